using System;
using System.Collections.Generic;
using System.Net;
using SRODL.ClassDefinition.Provas;
using SRODL.Interfaces.Engine;

namespace SafetyEngine
{
    /// <summary>
    /// The race engine, one per process: in server mode it drives the race's modems (one IModemEngine per
    /// config_modem row) and the GPRS server, queues the outputs the screens push and stores what the units
    /// send; in monitor mode it opens nothing. Screens and workers use it from several threads at once.
    /// </summary>
    public class ProvaEngine
    {
        #region Fields
        private static readonly object pInstanceLock = new object();
        private static ProvaEngine pInstance;
        private static volatile bool pIniciada;

        private readonly IProva pProva;
        private IEtapa pEtapa;
        private readonly bool pServidor;
        private bool pLevantamentoEnabled;
        private bool pGPRSServerEnabled;
        private IPAddress pIP;
        private ushort pPorta;
        private IGPRSEngine pGPRSEngine;
        private readonly List<IModemEngine> pModemCollection = new List<IModemEngine>();
        #endregion

        #region Constructors
        private ProvaEngine(IProva prova, IEtapa etapa, bool servidor)
        {
            pProva = prova;
            pEtapa = etapa;
            pServidor = servidor;
        }
        #endregion

        #region Instance
        /// <summary>The current engine, or null when none was created.</summary>
        public static ProvaEngine GetInstance()
        {
            lock (pInstanceLock)
                return pInstance;
        }

        /// <summary>
        /// Creates the engine of a race stage (replacing an engine that is not running).
        /// servidor = true: server mode (modems and GPRS); false: monitor mode (only reads the database).
        /// </summary>
        public static ProvaEngine GetInstance(IProva prova, IEtapa etapa, bool servidor)
        {
            lock (pInstanceLock)
            {
                if (pIniciada)
                    throw new InvalidOperationException("Já se encontra uma prova a decorrer.");
                pInstance = new ProvaEngine(prova, etapa, servidor);
                return pInstance;
            }
        }

        /// <summary>True while a race is running (between IniciarProva and PausarProva/TerminarProva).</summary>
        public static bool Iniciada
        {
            get { return pIniciada; }
        }
        #endregion

        #region Properties
        /// <summary>True in server mode.</summary>
        public bool Servidor { get { return pServidor; } }
        /// <summary>The race.</summary>
        public IProva Prova { get { return pProva; } }
        /// <summary>The stage.</summary>
        public IEtapa Etapa { get { return pEtapa; } }
        /// <summary>True when the race was started in survey mode (IniciarProva(true)).</summary>
        public bool LevantamentoEnabled { get { return pLevantamentoEnabled; } }
        /// <summary>Whether PreIniciarProva starts the GPRS server on IP:Porta.</summary>
        public bool GPRSServerEnabled { get { return pGPRSServerEnabled; } set { pGPRSServerEnabled = value; } }
        /// <summary>Address the GPRS server listens on.</summary>
        public IPAddress IP { get { return pIP; } set { pIP = value; } }
        /// <summary>Port the GPRS server listens on.</summary>
        public ushort Porta { get { return pPorta; } set { pPorta = value; } }
        /// <summary>The GPRS server, after PreIniciarProva when GPRSServerEnabled.</summary>
        public IGPRSEngine GPRSEngine { get { return pGPRSEngine; } }
        /// <summary>The race's modems, filled by PreIniciarProva.</summary>
        public List<IModemEngine> ModemCollection { get { return pModemCollection; } }
        #endregion

        #region Queues
        /// <summary>Pending SMS/data outputs.</summary>
        public int QueueDataCount { get { throw EngineMissing(); } }
        /// <summary>Pending voice calls.</summary>
        public int QueueVoiceCount { get { throw EngineMissing(); } }
        /// <summary>Pending route extractions.</summary>
        public int QueueRotasCount { get { throw EngineMissing(); } }
        /// <summary>Pending GPRS outputs.</summary>
        public int QueueGPRSCount { get { throw EngineMissing(); } }
        /// <summary>Pending unit configurations.</summary>
        public int QueueConfigsCount { get { throw EngineMissing(); } }

        public void ClearQueueData() { throw EngineMissing(); }
        public void ClearQueueVoice() { throw EngineMissing(); }
        public void ClearQueueRotas() { throw EngineMissing(); }
        public void ClearQueueGPRS() { throw EngineMissing(); }
        public void ClearQueueConfigs() { throw EngineMissing(); }

        /// <summary>Queues one output; it is sent (and logged) later on its channel.</summary>
        public void Push(IOutputComunication output) { throw EngineMissing(); }

        /// <summary>Queues a unit's whole configuration as one batch; gprsExterno = sent by external GPRS.</summary>
        public void PushConfig(List<IOutputComunication> outputs, bool gprsExterno) { throw EngineMissing(); }
        #endregion

        #region Race control
        /// <summary>Opens the modems and creates the GPRS server (server mode).</summary>
        public void PreIniciarProva() { throw EngineMissing(); }
        /// <summary>Starts the race (sets Iniciada); levantamento = survey mode.</summary>
        public void IniciarProva(bool levantamento) { throw EngineMissing(); }
        /// <summary>Starts a stage (receives a clone of it).</summary>
        public void IniciarEtapa(IEtapa etapa) { throw EngineMissing(); }
        /// <summary>Ends the current stage.</summary>
        public void TerminarEtapa() { throw EngineMissing(); }
        /// <summary>Pauses the race (Iniciada becomes false).</summary>
        public void PausarProva() { throw EngineMissing(); }
        /// <summary>Ends the race and closes its devices.</summary>
        public void TerminarProva() { throw EngineMissing(); }
        #endregion

        private static Exception EngineMissing()
        {
            // The device side of the engine (modems, GPRS server, output queues) is written with the device stand-ins.
            return new NotImplementedException("The race engine's device side is not available yet.");
        }
    }
}
