/*
 * Holds one contact of a person: its kind (TipoID), the owning person (PessoaID) and its text
 * value. Ids start at int.MinValue until loaded, and Clone returns a copy that shares nothing
 * mutable.
 */
namespace SRODL.ClassDefinition.RecursosHumanos
{
    /// <summary>
    /// A contact of a person (table contacto).
    /// </summary>
    public class Contacto : IContacto
    {
        #region Fields
        private int pPK_ID = int.MinValue;
        private int pPessoaID = int.MinValue;
        private int pTipoID = int.MinValue;
        private string pValor = "";
        #endregion

        #region Constructors
        public Contacto() { }
        #endregion

        #region Properties
        public int PK_ID { get { return pPK_ID; } set { pPK_ID = value; } }
        public int PessoaID { get { return pPessoaID; } set { pPessoaID = value; } }
        public int TipoID { get { return pTipoID; } set { pTipoID = value; } }
        public string Valor { get { return pValor; } set { pValor = value; } }
        #endregion

        #region ICloneable
        /// <summary>
        /// MemberwiseClone is enough because every field is an int or an immutable string.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
        #endregion
    }
}
