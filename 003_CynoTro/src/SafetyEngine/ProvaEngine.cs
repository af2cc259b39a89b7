using System;
using System.Collections.Generic;
using System.Net;
using CynoTro.Logger;
using SRBL.Dispositivos;
using SRBL.Provas;
using SRODL.ClassDefinition.Provas;
using SRODL.Enums;
using SRODL.Interfaces.Engine;

namespace SafetyEngine
{
    /// <summary>
    /// The race engine, one per process: in server mode it drives the race's modems (one IModemEngine per
    /// config_modem row) and the GPRS server, queues the outputs the screens push and stores what the units
    /// send; in monitor mode it opens nothing and writes nothing. Screens and workers use it from several threads at
    /// once. In server mode the race and stage states are kept in the database: IniciarProva/IniciarEtapa set them in
    /// progress, TerminarEtapa ends the stage, TerminarProva ends stage and race; PausarProva only stops the devices.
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
        private readonly FilaSaidas pFila = new FilaSaidas();
        private RegistoProva pRegisto;
        private readonly ISRLog pLog = SRLogManager.GetCommonLogger();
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
        /// <summary>The pending outputs (for the modem and GPRS engines).</summary>
        internal FilaSaidas Fila { get { return pFila; } }
        /// <summary>The stage's units, exchanges and storage (server mode, after PreIniciarProva).</summary>
        internal RegistoProva Registo { get { return pRegisto; } }
        #endregion

        #region Queues
        /// <summary>Pending SMS/data outputs.</summary>
        public int QueueDataCount { get { return pFila.Contar(FilaSaidas.DADOS); } }
        /// <summary>Pending voice calls.</summary>
        public int QueueVoiceCount { get { return pFila.Contar(FilaSaidas.VOZ); } }
        /// <summary>Pending route extractions.</summary>
        public int QueueRotasCount { get { return pFila.Contar(FilaSaidas.ROTAS); } }
        /// <summary>Pending GPRS outputs.</summary>
        public int QueueGPRSCount { get { return pFila.Contar(FilaSaidas.GPRS); } }
        /// <summary>Pending unit configurations.</summary>
        public int QueueConfigsCount { get { return pFila.Contar(FilaSaidas.CONFIGS); } }

        public void ClearQueueData() { pFila.Limpar(FilaSaidas.DADOS); }
        public void ClearQueueVoice() { pFila.Limpar(FilaSaidas.VOZ); }
        public void ClearQueueRotas() { pFila.Limpar(FilaSaidas.ROTAS); }
        public void ClearQueueGPRS() { pFila.Limpar(FilaSaidas.GPRS); }
        public void ClearQueueConfigs() { pFila.Limpar(FilaSaidas.CONFIGS); }

        /// <summary>
        /// Queues one output; it is sent (and logged) later on its channel: SMS, data and voice by a modem whose
        /// operating mode serves it, GPRS by the GPRS server. An output no engine of this race can send (GPRS with the
        /// server off, COM) is logged as failed at once.
        /// </summary>
        public void Push(IOutputComunication output)
        {
            PushConfig(new List<IOutputComunication>(new IOutputComunication[] { output }), false);
        }

        /// <summary>Queues a unit's whole configuration as one batch, sent in order; gprsExterno = asked for by external
        /// GPRS (the outputs' own mode says so).</summary>
        public void PushConfig(List<IOutputComunication> outputs, bool gprsExterno)
        {
            if (outputs == null || outputs.Count == 0)
                return;
            OutputMode modo = outputs[0].Modo;
            if (pRegisto != null && (modo == OutputMode.COM || ((modo == OutputMode.GPRS || modo == OutputMode.GPRS_EXTERNAL) && pGPRSEngine == null)))
            {
                foreach (IOutputComunication o in outputs)
                    pRegisto.Terminar(pRegisto.Iniciar(o, RegistoProva.CanalDe(o.Modo)), false, "Nenhum serviço da prova envia por este meio.");
                return;
            }
            pFila.Colocar(outputs.Count > 1 || outputs[0].TipoComando == TipoComandoEnum.CONFIGURACAO ? FilaSaidas.CONFIGS : FilaSaidas.FilaDe(outputs[0]),
                new List<IOutputComunication>(outputs));
        }
        #endregion

        #region Race control
        /// <summary>
        /// Server mode: opens the race's modems (one per config_modem row; each must answer) and starts the GPRS server
        /// when enabled. Throws, with everything closed again, when a modem or the server cannot be started.
        /// </summary>
        public void PreIniciarProva()
        {
            if (!pServidor)
                return;
            pRegisto = new RegistoProva(pProva.PK_ID, pEtapa.EtapaID, pProva.GrupoOperadorID, ProtocolFactory.Factory.GetProtocolArray());
            try
            {
                foreach (IConfigModem cm in new BLConfigModem().GetConfigModemByProvaID(pProva.PK_ID))
                {
                    ModemEngine modem = new ModemEngine(new BLModem().GetModemByID(cm.DispositivoID), cm.ModoID, this);
                    modem.Abrir();
                    pModemCollection.Add(modem);
                }
                if (pGPRSServerEnabled)
                {
                    GPRSEngine gprs = new GPRSEngine(pIP, pPorta, this);
                    gprs.Iniciar();
                    pGPRSEngine = gprs;
                }
            }
            catch (Exception ex)
            {
                pLog.Error("Unable to start the race's devices.", ex);
                Parar();
                throw;
            }
        }

        /// <summary>Starts the race (sets Iniciada; in server mode the race is in progress); levantamento = survey mode.</summary>
        public void IniciarProva(bool levantamento)
        {
            pLevantamentoEnabled = levantamento;
            if (pServidor)
            {
                pRegisto.Levantamento = levantamento;
                pProva.EstadoProvaID = (int)EstadoEtapaProvaEnum.EmCurso;
                try { new BLProva(pProva).Update(); }
                catch (Exception) { Parar(); throw; }
            }
            pIniciada = true;
        }

        /// <summary>Starts a stage (receives a clone of it); in server mode it is in progress from now.</summary>
        public void IniciarEtapa(IEtapa etapa)
        {
            pEtapa = etapa;
            if (!pServidor)
                return;
            etapa.EstadoEtapaID = (int)EstadoEtapaProvaEnum.EmCurso;
            if (etapa.Inicio == DateTime.MinValue)
                etapa.Inicio = DateTime.Now;
            try { new BLEtapa(etapa).Update(); }
            catch (Exception) { PausarProva(); throw; }
            pRegisto.EtapaID = etapa.EtapaID;
        }

        /// <summary>Ends the current stage (server mode).</summary>
        public void TerminarEtapa()
        {
            if (!pServidor)
                return;
            pEtapa.EstadoEtapaID = (int)EstadoEtapaProvaEnum.Terminada;
            new BLEtapa(pEtapa).Update();
        }

        /// <summary>Pauses the race: closes its devices, Iniciada becomes false and GetInstance() gives no engine.</summary>
        public void PausarProva()
        {
            Parar();
            lock (pInstanceLock)
            {
                pIniciada = false;
                if (pInstance == this)
                    pInstance = null;
            }
        }

        /// <summary>Ends the race (and its stage, in server mode) and closes its devices.</summary>
        public void TerminarProva()
        {
            try
            {
                if (pServidor)
                {
                    TerminarEtapa();
                    pProva.EstadoProvaID = (int)EstadoEtapaProvaEnum.Terminada;
                    new BLProva(pProva).Update();
                }
            }
            finally
            {
                PausarProva();
            }
        }

        /// <summary>Closes the modems and the GPRS server, ends the exchanges still waiting and empties the queues.</summary>
        private void Parar()
        {
            foreach (IModemEngine m in pModemCollection)
                ((ModemEngine)m).Fechar();
            if (pGPRSEngine != null)
                ((GPRSEngine)pGPRSEngine).Parar();
            if (pRegisto != null)
                pRegisto.Dispose();
            foreach (int f in new int[] { FilaSaidas.DADOS, FilaSaidas.VOZ, FilaSaidas.ROTAS, FilaSaidas.GPRS, FilaSaidas.CONFIGS })
                pFila.Limpar(f);
        }
        #endregion
    }
}
