using System;
using log4net;
using SRODL.Interfaces.Engine;
using SRODL.Interfaces.SafetyProtocols;

namespace SafetyEngine
{
    /// <summary>
    /// A serial cable to one unit (the "Ligação por Cabo" windows). Settings are assigned before IniciaServico.
    /// </summary>
    public class COMEngine : EngineBase, ICOMEngine
    {
        #region Fields
        private int pProvaID;
        private int pEtapaID;
        private string pPortaCOM;
        private int pBaudrate;
        private ILog pLog;
        private IProtocolHandler[] pProtocolsUsed;
        #endregion

        #region Constructors
        /// <summary>An engine with no port open yet.</summary>
        public COMEngine() { }
        #endregion

        #region Properties
        public int ProvaID { get { return pProvaID; } set { pProvaID = value; } }
        public int EtapaID { get { return pEtapaID; } set { pEtapaID = value; } }
        public string PortaCOM { get { return pPortaCOM; } set { pPortaCOM = value; } }
        public int Baudrate { get { return pBaudrate; } set { pBaudrate = value; } }
        public ILog Log { get { return pLog; } set { pLog = value; } }
        public IProtocolHandler[] ProtocolsUsed { get { return pProtocolsUsed; } set { pProtocolsUsed = value; } }
        #endregion

        #region Service
        // The serial link itself is written with the device stand-ins (issue 12).
        public void IniciaServico() { throw new NotImplementedException("The cable link is not available yet."); }
        public void TerminaServico() { throw new NotImplementedException("The cable link is not available yet."); }
        public void Push(IOutputComunication output) { throw new NotImplementedException("The cable link is not available yet."); }
        #endregion
    }
}
