namespace SRODL.ClassDefinition.RecursosHumanos
{
    /// <summary>
    /// A function (role) with its access level (table funcao).
    /// </summary>
    public class Funcao : IFuncao
    {
        #region Fields
        private int pPK_ID = int.MinValue;
        private string pFuncaoDescr = "";
        private int pNivelAcesso;
        #endregion

        #region Constructors
        public Funcao() { }
        #endregion

        #region Properties
        public int PK_ID { get { return pPK_ID; } set { pPK_ID = value; } }
        /// <summary>Description of the function.</summary>
        public string FuncaoDescr { get { return pFuncaoDescr; } set { pFuncaoDescr = value; } }
        public int NivelAcesso { get { return pNivelAcesso; } set { pNivelAcesso = value; } }
        #endregion
    }
}
