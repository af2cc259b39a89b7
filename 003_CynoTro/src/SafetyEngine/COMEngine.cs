using System;
using log4net;
using SRODL.Enums;
using SRODL.Interfaces.Engine;
using SRODL.Interfaces.SafetyProtocols;

namespace SafetyEngine
{
    /// <summary>
    /// A serial cable to one unit (the "Ligação por Cabo" windows). Settings are assigned before IniciaServico.
    /// Lines from the unit are decoded with each of ProtocolsUsed and stored for ProvaID/EtapaID (as ProvaEngine
    /// does); every output pushed is written as one line and logged when its reply comes (or not).
    /// CommandSent carries the commands written, DataReceived the raw lines, CommandReceived the decoded messages.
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
        private PortaSerie pPorta;
        private RegistoProva pRegisto;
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
        public void IniciaServico()
        {
            pRegisto = new RegistoProva(pProvaID, pEtapaID, -1, pProtocolsUsed);
            pPorta = new PortaSerie(pPortaCOM, pBaudrate, Linha);
            try { pPorta.Abrir(); }
            catch (Exception)
            {
                pRegisto.Dispose();
                throw;
            }
        }

        public void TerminaServico()
        {
            if (pPorta != null)
                pPorta.Dispose();
            if (pRegisto != null)
                pRegisto.Dispose();
        }

        public void Push(IOutputComunication output)
        {
            RegistoProva.Troca t = pRegisto.Iniciar(output, TipoComunicacaoEnum.COM);
            try
            {
                pPorta.Escrever(output.Comando + "\r\n");
                if (pLog != null)
                    pLog.InfoFormat("{0} -> {1}", pPortaCOM, output.Comando);
                OnCommandSent(output.Comando);
                pRegisto.Aguardar(t);
            }
            catch (Exception ex)
            {
                pRegisto.Terminar(t, false, ex.Message);
                throw;
            }
        }

        private void Linha(string linha)
        {
            if (pLog != null)
                pLog.InfoFormat("{0} <- {1}", pPortaCOM, linha);
            OnDataReceived(linha);
            pRegisto.Receber(linha, TipoComunicacaoEnum.COM, this);
        }
        #endregion
    }
}
