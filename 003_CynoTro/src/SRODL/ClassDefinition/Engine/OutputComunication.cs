using SRODL.Enums;
using SRODL.Interfaces.Engine;
using SRODL.Interfaces.SafetyProtocols;

namespace SRODL.ClassDefinition.Engine
{
    /// <summary>
    /// One ready-to-send output: channel, command type, encoded text, destination and the protocol handler.
    /// Immutable, so it can be queued and read by the engine threads.
    /// </summary>
    public class OutputComunication : IOutputComunication
    {
        #region Fields
        private readonly OutputMode pModo;
        private readonly TipoComandoEnum pTipoComando;
        private readonly string pComando;
        private readonly string pDestino;
        private readonly IProtocolHandler pHandler;
        #endregion

        #region Constructors
        /// <param name="modo">Channel.</param>
        /// <param name="tipoComando">Command type, for the communication log.</param>
        /// <param name="comando">Encoded command ("" for a voice call).</param>
        /// <param name="destino">Number without "+" or the unit's UnitID (GPRS, GPRS_EXTERNAL, COM).</param>
        /// <param name="handler">Protocol handler; null for a voice call.</param>
        public OutputComunication(OutputMode modo, TipoComandoEnum tipoComando, string comando, string destino, IProtocolHandler handler)
        {
            pModo = modo;
            pTipoComando = tipoComando;
            pComando = comando ?? "";
            pDestino = destino;
            pHandler = handler;
        }
        #endregion

        #region Properties
        public OutputMode Modo { get { return pModo; } }
        public TipoComandoEnum TipoComando { get { return pTipoComando; } }
        public string Comando { get { return pComando; } }
        public string Destino { get { return pDestino; } }
        public IProtocolHandler Handler { get { return pHandler; } }
        #endregion
    }
}
