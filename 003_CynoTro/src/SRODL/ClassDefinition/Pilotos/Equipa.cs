/*
 * Holds one team row: id, name and company, set through the constructor or the properties.
 */
namespace SRODL.ClassDefinition.Pilotos
{
    /// <summary>
    /// A team (table equipa).
    /// </summary>
    public class Equipa : IEquipa
    {
        #region Fields
        private int pPK_ID = int.MinValue;
        private string pNome = "";
        private string pEmpresa = "";
        #endregion

        #region Constructors
        public Equipa() { }

        /// <summary>
        /// Stores the arguments unchecked, so a null name or company replaces the empty-string
        /// default.
        /// </summary>
        public Equipa(int pkID, string nome, string empresa)
        {
            pPK_ID = pkID;
            pNome = nome;
            pEmpresa = empresa;
        }
        #endregion

        #region Properties
        public int PK_ID { get { return pPK_ID; } set { pPK_ID = value; } }
        public string Nome { get { return pNome; } set { pNome = value; } }
        public string Empresa { get { return pEmpresa; } set { pEmpresa = value; } }
        #endregion

        #region ICloneable
        public object Clone()
        {
            // A field-by-field copy. The fields are an int and strings, so edits to the copy do
            // not reach the original.
            return MemberwiseClone();
        }
        #endregion
    }
}
