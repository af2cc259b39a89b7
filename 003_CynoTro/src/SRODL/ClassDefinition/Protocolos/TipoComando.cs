/*
 * Holds one command type as an id and a name that are fixed once built, since neither property has
 * a setter.
 */
namespace SRODL.ClassDefinition.Protocolos
{
    /// <summary>
    /// A command type (row of tipo_comando).
    /// </summary>
    public class TipoComando : ITipoComando
    {
        #region Fields
        private int pPK_ID;
        private string pDesignacao = "";
        #endregion

        #region Constructors
        /// <summary>
        /// Leaves the id at 0 and the name empty.
        /// </summary>
        public TipoComando() { }

        public TipoComando(int pkID, string designacao)
        {
            pPK_ID = pkID;
            pDesignacao = designacao;
        }
        #endregion

        #region Properties
        public int PK_ID { get { return pPK_ID; } }
        public string Designacao { get { return pDesignacao; } }
        #endregion
    }
}
