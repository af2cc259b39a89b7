using System;

namespace SRODL.ClassDefinition.RecursosHumanos
{
    /// <summary>
    /// Common data of a pilot or employee (row of table pessoa).
    /// </summary>
    public abstract class Pessoa : IPessoa
    {
        #region Fields
        private int pPK_ID = int.MinValue;
        private string pNome = "";
        private string pBI = "";
        private string pContribuinte = "";
        private string pMorada = "";
        private string pTelefone = "";
        #endregion

        #region Properties
        /// <summary>Id of the person; &lt;= 0 while not saved.</summary>
        public int PK_ID { get { return pPK_ID; } set { pPK_ID = value; } }
        public string Nome { get { return pNome; } set { pNome = value; } }
        public string BI { get { return pBI; } set { pBI = value; } }
        public string Contribuinte { get { return pContribuinte; } set { pContribuinte = value; } }
        public string Morada { get { return pMorada; } set { pMorada = value; } }
        public string Telefone { get { return pTelefone; } set { pTelefone = value; } }
        #endregion

        #region ICloneable
        /// <summary>An independent copy (all fields are values or immutable strings).</summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
        #endregion
    }
}
