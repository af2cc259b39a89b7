/*
 * Holds the settings of one GSM modem: the fields shared by all devices plus IMEI, COM port, baud
 * rate and handler. New instances start active with baud rate "9600" and handler 0.
 */
using System;

namespace SRODL.ClassDefinition.Dispositivos
{
    /// <summary>
    /// A GSM modem of the control room.
    /// </summary>
    public class Modem : IModem
    {
        #region Fields
        private int pPK_ID = int.MinValue;
        private string pDesignacao = "";
        private int pMarcaID = int.MinValue;
        private bool pActivo = true;
        private string pIMEI = "";
        private string pPortaCOM = "";
        /// <summary>
        /// The baud rate is a string here, unlike SafetyBox.Baudrate, which is an int. A value read
        /// from one cannot be assigned to the other without converting it.
        /// </summary>
        private string pBaudrate = "9600";
        /// <summary>
        /// Without an initialiser this is 0, so a new modem uses whichever handler value 0 denotes
        /// until one is set.
        /// </summary>
        private int pHandler;
        #endregion

        #region Constructors
        public Modem() { }
        #endregion

        #region Properties
        public int PK_ID { get { return pPK_ID; } set { pPK_ID = value; } }
        public string Designacao { get { return pDesignacao; } set { pDesignacao = value; } }
        public int MarcaID { get { return pMarcaID; } set { pMarcaID = value; } }
        public bool Activo { get { return pActivo; } set { pActivo = value; } }
        public string IMEI { get { return pIMEI; } set { pIMEI = value; } }
        public string PortaCOM { get { return pPortaCOM; } set { pPortaCOM = value; } }
        public string Baudrate { get { return pBaudrate; } set { pBaudrate = value; } }
        public int Handler { get { return pHandler; } set { pHandler = value; } }
        #endregion

        #region ICloneable
        /// <summary>
        /// All fields are ints, bools or strings, so the clone can be edited without touching the
        /// original.
        /// </summary>
        public object Clone() { return MemberwiseClone(); }
        #endregion
    }
}
