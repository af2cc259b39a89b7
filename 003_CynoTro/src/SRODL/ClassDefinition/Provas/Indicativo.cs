using System;

namespace SRODL.ClassDefinition.Provas
{
    /// <summary>
    /// A country dialling code (digits without "+", e.g. "351") and its country.
    /// </summary>
    public class Indicativo : IIndicativo
    {
        #region Fields
        private int pPK_ID;
        private string pCodigo = "";
        private string pPais = "";
        #endregion

        #region Constructors
        /// <summary>An empty instance, filled by the caller or the DAL.</summary>
        public Indicativo() { }
        #endregion

        #region Properties
        public int PK_ID { get { return pPK_ID; } set { pPK_ID = value; } }
        public string Codigo { get { return pCodigo; } set { pCodigo = value; } }
        public string Pais { get { return pPais; } set { pPais = value; } }
        #endregion
    }
}
