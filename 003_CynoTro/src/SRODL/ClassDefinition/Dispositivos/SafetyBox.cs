/*
 * Holds a GPS unit's configuration: device fields, unit id, password, protocol and route and baud
 * options. The parameterless constructor gives an active unit at 9600 baud with both flags false.
 * The nine-argument constructor sets every field except ApagarPosicoes.
 */
using System;

namespace SRODL.ClassDefinition.Dispositivos
{
    /// <summary>
    /// A GPS unit (safety box) carried by a vehicle.
    /// </summary>
    public class SafetyBox : ISafetyBox
    {
        #region Fields
        /// <summary>
        /// The id, maker and protocol start at int.MinValue, meaning "not set".
        /// </summary>
        private int pPK_ID = int.MinValue;
        private string pDesignacao = "";
        private int pMarcaID = int.MinValue;
        private bool pActivo = true;
        private string pUnitID = "";
        private string pPassword = "";
        private int pProtocoloID = int.MinValue;
        /// <summary>
        /// UnirRota and ApagarPosicoes default to false.
        /// </summary>
        private bool pUnirRota;
        private bool pApagarPosicoes;
        /// <summary>
        /// The baud rate is an int, unlike Modem.Baudrate, which is a string.
        /// </summary>
        private int pBaudrate = 9600;
        #endregion

        #region Constructors
        public SafetyBox() { }

        /// <summary>
        /// ApagarPosicoes is not a parameter, so it stays false after this constructor and must be
        /// set afterwards if needed. Note that activo comes after protocoloID in the argument list.
        /// </summary>
        public SafetyBox(int pkID, string designacao, int marcaID, string unitID, int protocoloID, bool activo, string password, bool unirRota, int baudrate)
        {
            pPK_ID = pkID;
            pDesignacao = designacao;
            pMarcaID = marcaID;
            pUnitID = unitID;
            pProtocoloID = protocoloID;
            pActivo = activo;
            pPassword = password;
            pUnirRota = unirRota;
            pBaudrate = baudrate;
        }
        #endregion

        #region Properties
        public int PK_ID { get { return pPK_ID; } set { pPK_ID = value; } }
        public string Designacao { get { return pDesignacao; } set { pDesignacao = value; } }
        public int MarcaID { get { return pMarcaID; } set { pMarcaID = value; } }
        public bool Activo { get { return pActivo; } set { pActivo = value; } }
        public string UnitID { get { return pUnitID; } set { pUnitID = value; } }
        public string Password { get { return pPassword; } set { pPassword = value; } }
        public int ProtocoloID { get { return pProtocoloID; } set { pProtocoloID = value; } }
        public bool UnirRota { get { return pUnirRota; } set { pUnirRota = value; } }
        public bool ApagarPosicoes { get { return pApagarPosicoes; } set { pApagarPosicoes = value; } }
        public int Baudrate { get { return pBaudrate; } set { pBaudrate = value; } }
        #endregion

        #region ICloneable
        /// <summary>
        /// Every field is a value type or string, so the copy is independent of the original.
        /// </summary>
        public object Clone() { return MemberwiseClone(); }
        #endregion
    }
}
