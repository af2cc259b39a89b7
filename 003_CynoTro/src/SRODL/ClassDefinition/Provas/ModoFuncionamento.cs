using System;

namespace SRODL.ClassDefinition.Provas
{
    /// <summary>
    /// An operating mode of a race modem (lookup).
    /// </summary>
    public class ModoFuncionamento : IModoFuncionamento
    {
        #region Fields
        private int pPK_ID;
        private string pModo = "";
        #endregion

        #region Constructors
        /// <summary>An empty instance, filled by the caller or the DAL.</summary>
        public ModoFuncionamento() { }

        /// <summary>A mode with its id and name.</summary>
        public ModoFuncionamento(int id, string modo)
        {
            pPK_ID = id;
            pModo = modo;
        }
        #endregion

        #region Properties
        public int PK_ID { get { return pPK_ID; } set { pPK_ID = value; } }
        public string Modo { get { return pModo; } set { pModo = value; } }
        #endregion
    }
}
