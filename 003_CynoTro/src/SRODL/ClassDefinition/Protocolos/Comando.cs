/*
 * Holds one protocol command row, filled through its properties after the empty constructor.
 * CommandoID and ProtocoloID start at int.MinValue, TipoComando at 0 and the texts empty.
 */
using System;

namespace SRODL.ClassDefinition.Protocolos
{
    /// <summary>
    /// One command of a protocol.
    /// </summary>
    public class Comando : IComando
    {
        #region Fields
        private int pCommandoID = int.MinValue;
        private int pProtocoloID = int.MinValue;
        private int pTipoComando;
        private string pFriendlyName = "";
        private string pDesignacao = "";
        private string pCommandSTR = "";
        private string pExample = "";
        #endregion

        #region Constructors
        public Comando() { }
        #endregion

        #region Properties
        public int CommandoID { get { return pCommandoID; } set { pCommandoID = value; } }
        public int ProtocoloID { get { return pProtocoloID; } set { pProtocoloID = value; } }
        public int TipoComando { get { return pTipoComando; } set { pTipoComando = value; } }
        public string FriendlyName { get { return pFriendlyName; } set { pFriendlyName = value; } }
        public string Designacao { get { return pDesignacao; } set { pDesignacao = value; } }
        /// <summary>
        /// Kept exactly as set; this class does not check its placeholders against the command's
        /// parameters.
        /// </summary>
        public string CommandSTR { get { return pCommandSTR; } set { pCommandSTR = value; } }
        public string Example { get { return pExample; } set { pExample = value; } }
        #endregion

        #region ICloneable
        /// <summary>
        /// Copies every field. They are ints and strings, so changing the copy leaves the original
        /// as it was.
        /// </summary>
        public object Clone() { return MemberwiseClone(); }
        #endregion
    }
}
