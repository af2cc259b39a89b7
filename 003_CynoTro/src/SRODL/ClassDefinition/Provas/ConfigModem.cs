using System;

namespace SRODL.ClassDefinition.Provas
{
    /// <summary>
    /// A modem used in a race and its operating mode; its key is (ProvaID, DispositivoID).
    /// </summary>
    public class ConfigModem : IConfigModem
    {
        #region Fields
        private int pProvaID;
        private int pDispositivoID;
        private int pModoID;
        #endregion

        #region Constructors
        /// <summary>An empty instance, filled by the caller or the DAL.</summary>
        public ConfigModem() { }
        #endregion

        #region Properties
        public int ProvaID { get { return pProvaID; } set { pProvaID = value; } }
        public int DispositivoID { get { return pDispositivoID; } set { pDispositivoID = value; } }
        public int ModoID { get { return pModoID; } set { pModoID = value; } }
        #endregion

        #region ICloneable
        /// <summary>An independent copy (all fields are values).</summary>
        public object Clone() { return MemberwiseClone(); }
        #endregion
    }
}
