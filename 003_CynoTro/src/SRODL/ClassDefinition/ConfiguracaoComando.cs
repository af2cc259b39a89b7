/*
 * Names one command within a configuration list for a protocol. It can be built empty and filled
 * through setters, or given all three ids at once.
 */
using System;

namespace SRODL.ClassDefinition
{
    /// <summary>
    /// A command of a configuration list.
    /// </summary>
    public class ConfiguracaoComando : IConfiguracaoComando
    {
        #region Fields
        /// <summary>
        /// The ids default to int.MinValue when the parameterless constructor is used.
        /// </summary>
        private int pListaID = int.MinValue;
        private int pComandoID = int.MinValue;
        private int pProtocoloID = int.MinValue;
        #endregion

        #region Constructors
        public ConfiguracaoComando() { }

        /// <summary>
        /// The argument order is list, command, protocol, the same as the fields.
        /// </summary>
        public ConfiguracaoComando(int listaID, int comandoID, int protocoloID)
        {
            pListaID = listaID;
            pComandoID = comandoID;
            pProtocoloID = protocoloID;
        }
        #endregion

        #region Properties
        public int ListaID { get { return pListaID; } set { pListaID = value; } }
        public int ComandoID { get { return pComandoID; } set { pComandoID = value; } }
        public int ProtocoloID { get { return pProtocoloID; } set { pProtocoloID = value; } }
        #endregion

        #region ICloneable
        /// <summary>
        /// With only int fields, the memberwise copy is a full copy.
        /// </summary>
        public object Clone() { return MemberwiseClone(); }
        #endregion
    }
}
