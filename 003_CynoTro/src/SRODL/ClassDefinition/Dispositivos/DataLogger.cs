/*
 * Stores an offline data logger's id, name, maker, active flag and protocol as settable fields,
 * with Clone for editing copies.
 */
using System;

namespace SRODL.ClassDefinition.Dispositivos
{
    /// <summary>
    /// An offline data logger.
    /// </summary>
    public class DataLogger : IDataLogger
    {
        #region Fields
        /// <summary>
        /// int.MinValue is the "no id yet" value, as in the other device classes.
        /// </summary>
        private int pPK_ID = int.MinValue;
        private string pDesignacao = "";
        private int pMarcaID = int.MinValue;
        /// <summary>
        /// New loggers are active until turned off.
        /// </summary>
        private bool pActivo = true;
        private int pProtocoloID = int.MinValue;
        #endregion

        #region Constructors
        public DataLogger() { }
        #endregion

        #region Properties
        public int PK_ID { get { return pPK_ID; } set { pPK_ID = value; } }
        public string Designacao { get { return pDesignacao; } set { pDesignacao = value; } }
        public int MarcaID { get { return pMarcaID; } set { pMarcaID = value; } }
        public bool Activo { get { return pActivo; } set { pActivo = value; } }
        /// <summary>
        /// The protocol id also starts at int.MinValue until one is chosen.
        /// </summary>
        public int ProtocoloID { get { return pProtocoloID; } set { pProtocoloID = value; } }
        #endregion

        #region ICloneable
        /// <summary>
        /// Every field is a value type or string, so this shallow copy is independent.
        /// </summary>
        public object Clone() { return MemberwiseClone(); }
        #endregion
    }
}
