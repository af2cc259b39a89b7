/*
 * Lets a race server operator pick participants waiting for the start and queue unit configuration
 * commands for them over one of four send modes, while a background loop mirrors the send-config
 * communication log. Loading starts bwFillData, which caches participants, vehicles, pilots,
 * teams, units, protocols and configurations in dictionaries and builds the checkable participant
 * list from them; filtering later rebuilds that list from the same caches without new queries.
 * Sending checks the selected participants for a unit and a configuration before handing them to
 * SRCommandBuilderSender. bwRefreshStatus polls every five seconds, updating the pending-queue
 * count and adding new log rows on the UI thread, and a successful row unchecks its participant.
 * Participant rows, dicParticipants keys and log rows all use the vehicle ID as text, which is how
 * these pieces find each other.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using log4net;

using SRODL.ClassDefinition;
using SRODL.ClassDefinition.Cartoes;
using SRODL.ClassDefinition.Dispositivos;
using SRODL.ClassDefinition.Logs;
using SRODL.ClassDefinition.Pilotos;
using SRODL.ClassDefinition.Protocolos;
using SRODL.ClassDefinition.RecursosHumanos;
using SRODL.ClassDefinition.Provas;

using SRODL.Interfaces;
using SRODL.Interfaces.Cartoes;
using SRODL.Interfaces.Dispositivos;
using SRODL.Interfaces.Piloto;
using SRODL.Interfaces.Protocolos;
using SRODL.Interfaces.Provas;

using SRODL.Enums;

using SRBL;
using SRBL.Cartoes;
using SRBL.Dispositivos;
using SRBL.Pilotos;
using SRBL.Protocolos;
using SRBL.Provas;

using SafetyEngine;

using CynoTro.Base;
using CynoTro.Logger;
using CynoTro.Properties;
using CynoTro.Races.Visualizer;
using CynoTro.Races.Visualizer.Commands;
using CynoTro.Windows.Forms;

namespace CynoTro.Races.SendUnitConfig {
    public partial class SRSendUnitConfig : SRBaseForm {

        #region Private Constants

        /// <summary>
        /// Types on how to fill data source.
        /// </summary>
        private enum SendConfigDataFillType : int {
            /// <summary>
            /// Both values send bwFillData_DoWork down the same branch; whether data is reloaded is
            /// decided by the fillBoth argument, not by this value.
            /// </summary>
            All = 0,
            Participants = 1
        }

        #endregion

        #region Private Fields

        /// <summary>
        /// Shared logger; inside the poll loop of bwRefreshStatus_DoWork a loop variable also named
        /// log hides this field, so it is reached there as this.log.
        /// </summary>
        private ISRLog log = SRLogManager.GetCommonLogger();

        /// <summary>
        /// Set to Cancel in the constructor and copied to DialogResult on closing when the form is
        /// shown modally.
        /// </summary>
        private DialogResult retValue;

        /// <summary>
        /// Participants keyed by vehicle ID as a string, the same text used as each list item's
        /// Name, so checked rows and log rows map back to their participant. A second participant
        /// with the same vehicle makes Add throw during loading.
        /// </summary>
        private Dictionary<string, IParticipacaoProva> dicParticipants;
        /// <summary>
        /// These caches are keyed by the referenced record's ID and refilled only on a full load;
        /// filtering and clearing the filter reuse them.
        /// </summary>
        private Dictionary<int, IVeiculo> dicVehicle;
        private Dictionary<int, IPiloto> dicPilots;
        private Dictionary<int, IEquipa> dicTeams;
        private Dictionary<int, ISafetyBox> dicUnits;
        /// <summary>
        /// Protocols are keyed by the unit's ProtocoloID, so units sharing a protocol share one
        /// entry.
        /// </summary>
        private Dictionary<int, IProtocolo> dicUnitsProtocol;
        /// <summary>
        /// Keyed by unit ID; the value may be null, and a null entry or a ListaID of zero or less
        /// both mean the unit has no configuration.
        /// </summary>
        private Dictionary<int, ICartaoGrupo> dicUnitGroupConfigs;
        /// <summary>
        /// Configuration lists keyed by ListaID, reached through the unit's group entry.
        /// </summary>
        private Dictionary<int, IListaConfiguracoes> dicUnitConfigs;

        // Declare a secondary log controller to use in the context
        Dictionary<string, DateTime> inLog;
        /// <summary>
        /// Set by FillData before the worker starts, because bwFillData_DoWork reads these fields
        /// rather than receiving them as arguments.
        /// </summary>
        SendConfigDataFillType fillType;
        /// <summary>
        /// 0 means no filter; 1 to 6 select the participant list column whose text the filter regex
        /// must match. Reset to 0 by the worker when the regex is invalid.
        /// </summary>
        int iFilterColumn;

        /// <summary>
        /// Start ID of the last polled window of log records; recomputed on every pass of the
        /// refresh loop.
        /// </summary>
        int iLastComID = -1;
        /// <summary>
        /// Taken both when a log row is added and when the log is cleared, so a clear and an
        /// insertion never interleave on lvSendConfigLog.
        /// </summary>
        object oComLock = new object();

        #endregion

        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SRSendUnitConfig"/> class.
        /// </summary>
        public SRSendUnitConfig() {
            // Must run first: the sort manager and every control used below are created here.
            InitializeComponent();

            this.dicParticipants = new Dictionary<string, IParticipacaoProva>();
            this.dicVehicle = new Dictionary<int, IVeiculo>();
            this.dicPilots = new Dictionary<int, IPiloto>();
            this.dicTeams = new Dictionary<int, IEquipa>();
            this.dicUnits = new Dictionary<int, ISafetyBox>();
            this.dicUnitsProtocol = new Dictionary<int, IProtocolo>();
            this.dicUnitGroupConfigs = new Dictionary<int, ICartaoGrupo>();
            this.dicUnitConfigs = new Dictionary<int, IListaConfiguracoes>();

            retValue = DialogResult.Cancel;

            // Set the sorters for this list.
            listViewSortManager1.Sorters = new System.Type[] {
                        typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewInt64Sorter),               // 0 Veiculo
                        typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),         // 1 Unidade
                        typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),         // 2 Protocolo
                        typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),         // 3 Configuracao unidade
                        typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),         // 4 Piloto
                        typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),         // 5 Equipa
                        typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewDataTimeSort),              // 6 Data de Inicio
                        typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewDataTimeSort)               // 7 Data de Fim
                        };

            // inLog remembers, per vehicle ID, the newest DataInicio already shown in the log tab.
            iLastComID = -1;
            inLog = new Dictionary<string, DateTime>();
            iFilterColumn = 0;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Stores the filter column and fill type in fields, then starts bwFillData with fillBoth
        /// as its argument: true reloads every cache from the business layer, false only rebuilds
        /// the participant list from the existing caches. BackgroundWorker.RunWorkerAsync throws
        /// InvalidOperationException if the worker is still busy, so a second call before the first
        /// completes fails.
        /// </summary>
        private void FillData(int iFilterColumn, bool fillBoth, SendConfigDataFillType fillType) {
            log.DebugFormat("iFilterColumn = {0}, fillBoth = {1}, fillType = {2}",iFilterColumn,fillBoth, Enum.GetName(fillType.GetType(),fillType));
            this.fillType = fillType;
            this.iFilterColumn = iFilterColumn;
            bwFillData.RunWorkerAsync(fillBoth);

           // Shown after the worker starts; bwFillData_RunWorkerCompleted closes it.
           base.ShowLoadingForm(fillBoth ? "A obter dados..." : "A aplicar o filtro especificado...");
        }

        /// <summary>
        /// Must run on the UI thread, which is why the poll loop calls it through Invoke. Any
        /// exception while reading the engine's queue count shows 0 instead.
        /// </summary>
        private void RefreshStatusBar() {
            try {
                this.tsslblPendingExtract.Text = ProvaEngine.GetInstance().QueueConfigsCount.ToString();
            } catch (Exception) {
                this.tsslblPendingExtract.Text = "0";
            }
        }

        /// <summary>
        /// Prepends one communication record to the log tab. Without an end date (bDateEnd false)
        /// the end and elapsed columns stay blank; otherwise elapsed is the difference in seconds,
        /// so a start at 10:00:00 and an end at 10:00:07.5 shows 7.5s, written with the current
        /// culture's decimal separator.
        /// </summary>
        private void AddComLogItem(
                    TipoComunicacaoEnum tipoCom,
                    DateTime dateInit,
                    bool bDateEnd,
                    DateTime dateEnd,
                    string phone,
                    string vehicle,
                    TipoComandoEnum commandType,
                    string commandSent,
                    string commandReceived,
                    bool success) {
            lock(oComLock) {
                // New rows go to index 0, so the bottom row is the oldest; removing it before
                // inserting keeps the list at no more than 200 rows.
                if(this.lvSendConfigLog.Items.Count >= 200) {
                    this.lvSendConfigLog.Items.RemoveAt(this.lvSendConfigLog.Items.Count - 1);
                }

                ListViewItem lviRoute = new ListViewItem(vehicle);
                lviRoute.SubItems.Add(phone);
                lviRoute.SubItems.Add(dateInit.ToString());
                lviRoute.SubItems.Add(bDateEnd ? dateEnd.ToString() : "");
                lviRoute.SubItems.Add(bDateEnd ? String.Format("{0}s", (dateEnd - dateInit).TotalSeconds) : "");
                lviRoute.SubItems.Add(Enum.GetName(tipoCom.GetType(), tipoCom));
                lviRoute.SubItems.Add(Enum.GetName(commandType.GetType(), commandType));
                lviRoute.SubItems.Add(commandSent);
                lviRoute.SubItems.Add(commandReceived);
                lviRoute.SubItems.Add(success ? "Sim" : "Não");

                this.lvSendConfigLog.Items.Insert(0, lviRoute);

                // If it's successful we remove the ckeckbox
                if(this.lvParticipants.Items.ContainsKey(vehicle)) {
                    if(success) {
                        this.lvParticipants.Items[vehicle].Checked = false;
                    }
                }
            }
        }
        #endregion

        #region SRSendUnitConfig Event Handlers

        /// <summary>
        /// Opens only when a race is started and this instance is the server; otherwise the reason
        /// is shown and the form closes before any data load. An exception from the engine leaves
        /// the default no-race message.
        /// </summary>
        private void SRSendUnitConfig_Load(object sender, EventArgs e) {
            bool bRaceStarted = true;
            string sMessage = "Não foi encontrada nenhuma prova iniciada.";
            try {
                ProvaEngine pEng = ProvaEngine.GetInstance();
                bRaceStarted = ProvaEngine.Iniciada && pEng.Servidor;
                sMessage =
                   (!ProvaEngine.Iniciada)
                     ? "Não foi encontrada nenhuma prova iniciada."
                     : !pEng.Servidor ? "Só em modo de servidor é que pode enviar configurações." : "";

                // The GPRS server mode can be chosen only when the engine has its GPRS server
                // enabled; the external GPRS mode is not gated here.
                this.tsbtnGPRSSendMode.Enabled = pEng.GPRSServerEnabled;
            } catch (Exception) {
                bRaceStarted = false;
            }

            if(!bRaceStarted) {
                // We close after showing the exception.
                MessageBox.Show(sMessage, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
                return;
            }

            // Data mode is the default send mode.
            this.tsbtnDataSendMode.Checked = true;
            // Full load of all caches with no filter.
            this.FillData(0,true, SendConfigDataFillType.All);

            listViewSortManager1.Sort(0);

            // The filter combo lists the six participant columns in order, so its SelectedIndex
            // plus one is the filter column number used by the worker.
            foreach(ColumnHeader col in this.lvParticipants.Columns) {
                tscbFilterBy.Items.Add(col.Text);
            }

            this.tscbFilterBy.SelectedIndex = 0;

            // Starts the five-second poll that runs until the form closes.
            this.bwRefreshStatus.RunWorkerAsync();
        }

        private void SRSendUnitConfig_FormClosing(object sender, FormClosingEventArgs e) {
            // So we can get the value of OK.
            if(this.Modal)
                base.DialogResult = retValue;

            // The poll loop checks cancellation only at the top of each pass, so it may finish a
            // pass or a five-second sleep before it stops.
            if(this.bwRefreshStatus.IsBusy)
                this.bwRefreshStatus.CancelAsync();
        }

        #region ToolStrip Event Handlers
        /// <summary>
        /// The four mode buttons act as a radio group: each handler checks its own button and
        /// unchecks the other three, so one mode stays checked from load onwards.
        /// </summary>
        private void tsbtnSMSSendMode_Click(object sender, EventArgs e) {
            this.tsbtnSMSSendMode.Checked = true;
            this.tsbtnDataSendMode.Checked = !this.tsbtnSMSSendMode.Checked;
            this.tsbtnGPRSSendMode.Checked = !this.tsbtnSMSSendMode.Checked;
            this.tsbtnGPRSExternSendMode.Checked = !this.tsbtnSMSSendMode.Checked;
        }

        private void tsbtnDataSendMode_Click(object sender, EventArgs e) { 
            this.tsbtnDataSendMode.Checked = true;
            this.tsbtnSMSSendMode.Checked = !this.tsbtnDataSendMode.Checked;
            this.tsbtnGPRSSendMode.Checked = !this.tsbtnDataSendMode.Checked;
            this.tsbtnGPRSExternSendMode.Checked = !this.tsbtnDataSendMode.Checked;
        }

        private void tsbtnGRPSSendMode_Click(object sender, EventArgs e) { 
            this.tsbtnGPRSSendMode.Checked = true;
            this.tsbtnSMSSendMode.Checked = !this.tsbtnGPRSSendMode.Checked;
            this.tsbtnDataSendMode.Checked = !this.tsbtnGPRSSendMode.Checked;
            this.tsbtnGPRSExternSendMode.Checked = !this.tsbtnGPRSSendMode.Checked;
        }

        private void tsbtnGPRSExternSendMode_Click(object sender,EventArgs e) {
            this.tsbtnGPRSExternSendMode.Checked = true;
            this.tsbtnDataSendMode.Checked = !this.tsbtnGPRSExternSendMode.Checked;
            this.tsbtnGPRSSendMode.Checked = !this.tsbtnGPRSExternSendMode.Checked;
            this.tsbtnSMSSendMode.Checked = !this.tsbtnGPRSExternSendMode.Checked;
        }

        /// <summary>
        /// Validates the checked participants before sending anything: the first one without a unit
        /// or without a configuration shows a message and aborts the whole send. Then the checked
        /// mode button selects the CommandSendMode, the participant records go to
        /// SRCommandBuilderSender, and the status bar is refreshed to show the new queue size.
        /// </summary>
        private void tsbtnSendConfig_Click(object sender, EventArgs e) {
            if(this.lvParticipants.CheckedItems.Count > 0) {
                try {
                    SRCommandBuilderSender csbSender = new SRCommandBuilderSender();
                    ArrayList alParticipants = new ArrayList();

                    foreach(ListViewItem item in this.lvParticipants.CheckedItems) {
                        // A SafetyBoxID of zero or less means no unit is assigned.
                        if(this.dicParticipants[item.Name].SafetyBoxID <= 0) {
                            MessageBox.Show(this, String.Format("O participante com o veículo {0} não possui nenhuma unidade associada, só pode enviar configurações a veículos com as unidades associadas.", this.dicParticipants[item.Name].VeiculoID), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                        // The group entry comes from the cache filled at load; a null entry or a
                        // ListaID of zero or less means the unit has no configuration.
                        if(this.dicParticipants[item.Name].SafetyBoxID > 0 && (this.dicUnitGroupConfigs[this.dicParticipants[item.Name].SafetyBoxID] == null || this.dicUnitGroupConfigs[this.dicParticipants[item.Name].SafetyBoxID].ListaID <= 0)) {
                            MessageBox.Show(this, String.Format("O participante com o veículo {0} não possui nenhuma configuração associada, só pode enviar configurações a unidades com as configurações associadas.", this.dicParticipants[item.Name].VeiculoID), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                        alParticipants.Add(this.dicParticipants[item.Name]);
                    }
                    // Falls through to GPRS_SERVER_EXT when none of the first three buttons is
                    // checked.
                    CommandSendMode cbsm = this.tsbtnSMSSendMode.Checked ? CommandSendMode.GSM :
                                            this.tsbtnDataSendMode.Checked ? CommandSendMode.DATA : 
                                            this.tsbtnGPRSSendMode.Checked ? CommandSendMode.GPRS_SERVER : 
                                            CommandSendMode.GPRS_SERVER_EXT;

                    csbSender.SendCommandsConfig(alParticipants, cbsm);

                    RefreshStatusBar();
                } catch (Exception ex) {
                    log.Error("Unable to send config.",ex);
                    ExceptionMessageBox.Show(this, "Não foi posivel enviar a configuração.", ex);
                }
            } else
                MessageBox.Show(this, "Necessita de escolher quais os participantes a enviar a configuração.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Asks for confirmation only when the queue is not empty; any exception from the engine is
        /// swallowed and the count on screen stays as it was.
        /// </summary>
        private void tsbtnClearPendingSendConfig_Click(object sender, EventArgs e) {
            try {
                if(ProvaEngine.GetInstance().QueueConfigsCount > 0 && 
                    MessageBox.Show(this, "Tem a certeza que deseja limpar a lista de pendentes?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    ProvaEngine.GetInstance().ClearQueueConfigs();

                    RefreshStatusBar();
                }
            } catch (Exception) { 
                // Do nothing
            }
        }

        /// <summary>
        /// Keeps the toolbar button and the context menu item in step; both use CheckOnClick, so
        /// the clicked one has already toggled and its state is copied to the other.
        /// </summary>
        private void tsbtnAutoScrollLog_Click(object sender,EventArgs e) {
            if(sender is ToolStripButton) {
                this.tsmiAutoScroll.Checked = this.tsbtnAutoScrollLog.Checked;
            } else if(sender is ToolStripMenuItem) {
                this.tsbtnAutoScrollLog.Checked = this.tsmiAutoScroll.Checked;
            }
        }

        /// <summary>
        /// Clears rows only; inLog keeps its per-vehicle dates, so a cleared record reappears only
        /// when that vehicle has a newer send attempt.
        /// </summary>
        private void tsbtnClearLog_Click(object sender,EventArgs e) {
            lock(this.oComLock) {
                this.lvSendConfigLog.Items.Clear();
            }
        }

        /// <summary>
        /// Whitespace-only filter text is refused. The text itself is read later by the worker when
        /// it builds the regex.
        /// </summary>
        private void tsbtnFilter_Click(object sender,EventArgs e) {
            if(this.tstxtFilter.Text.Trim().Length == 0) {
                MessageBox.Show(this, "Precisa de especificar o filtro a aplicar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            this.FillData(tscbFilterBy.SelectedIndex + 1, false, SendConfigDataFillType.Participants);
        }

        /// <summary>
        /// Rebuilds the list unfiltered from the cached data; the filter text box keeps its text.
        /// </summary>
        private void tsbtnClearFilter_Click(object sender,EventArgs e) {
            this.FillData(0, false, SendConfigDataFillType.Participants);
        }

        #endregion

        #region BackGround Worker Event Handlers
        /// <summary>
        /// Rebuilds lvParticipants and, on a full load, first refills all caches for the current
        /// race's participants waiting for the start. Per participant, each related record is
        /// fetched only when its ID is positive and not yet cached, so a vehicle, pilot, team,
        /// unit, protocol or configuration shared by several participants is queried once.
        /// </summary>
        private void bwFillData_DoWork(object sender, DoWorkEventArgs e) {
            // When RunOnFormThread returns true the handler returns at once; the code below reads
            // the filter text box, rewrites lvParticipants and shows message boxes.
            if (RunOnFormThread(bwFillData_DoWork, sender, e)) return;
            BackgroundWorker worker = sender as BackgroundWorker;

            if(worker.CancellationPending) {
                e.Cancel = true;
                return;
            }

            bool bFillBoth = (bool)e.Argument;

            try {
                if(this.fillType == SendConfigDataFillType.All || this.fillType == SendConfigDataFillType.Participants) {
                    if(bFillBoth) {
                        IProva pCurrentProva = SafetyEngine.ProvaEngine.GetInstance().Prova;

                        IBLParticipacaoProva bl = new BLParticipacaoProva();
                        IBLVeiculo blv = new BLVeiculo();
                        IBLPiloto blpil = new BLPiloto();
                        IBLEquipa ble = new BLEquipa();
                        IBLSafetyBox blsb = new BLSafetyBox();
                        IBLProtocolo blpro = new BLProtocolo();
                        IBLCartaoGrupo blcg = new BLCartaoGrupo();
                        IBLListaConfiguracoes blls = new BLListaConfiguracoes();

                        // Only participants in the A_AGUARDAR_PARTIDA state are loaded.
                        ArrayList arrayLista = bl.GetParticipacaoProvaByEstadoParticipacao(pCurrentProva.PK_ID, EstadoParticipacaoEnum.A_AGUARDAR_PARTIDA);

                        // Caches are cleared only here, right before refilling, so filtering
                        // between full loads always works on the same snapshot.
                        this.dicParticipants.Clear();
                        this.dicPilots.Clear();
                        this.dicTeams.Clear();
                        this.dicUnits.Clear();
                        this.dicUnitsProtocol.Clear();
                        this.dicUnitGroupConfigs.Clear();
                        this.dicUnitConfigs.Clear();
                        this.dicVehicle.Clear();

                        foreach (IParticipacaoProva part in arrayLista) {
                            this.dicParticipants.Add(part.VeiculoID.ToString(), part);

                            // The vehicle is fetched for every participant, with no positive-ID
                            // check as the other lookups have.
                            if(!this.dicVehicle.ContainsKey(part.VeiculoID)) {
                                IVeiculo v = blv.GetVeiculoByID(part.VeiculoID);
                                this.dicVehicle.Add(v.PK_ID, v);
                            }

                            if(part.PilotoID > 0 && !this.dicPilots.ContainsKey(part.PilotoID)) {
                                IPiloto pil = blpil.GetPilotoByID(part.PilotoID);
                                this.dicPilots.Add(pil.PK_ID, pil);
                            }

                            if(part.EquipaID > 0 && !this.dicTeams.ContainsKey(part.EquipaID)) {
                                IEquipa eq = ble.GetEquipaByID(part.EquipaID);
                                this.dicTeams.Add(eq.PK_ID, eq);
                            }

                            if(part.SafetyBoxID > 0 && !this.dicUnits.ContainsKey(part.SafetyBoxID)) {
                                ISafetyBox sb = blsb.GetSafetyBoxByID(part.SafetyBoxID);
                                this.dicUnits.Add(sb.PK_ID, sb);
                            }

                            // Relies on dicUnits already holding this unit, which the step above
                            // ensures for a positive SafetyBoxID.
                            if(part.SafetyBoxID > 0 && !this.dicUnitsProtocol.ContainsKey(this.dicUnits[part.SafetyBoxID].ProtocoloID)) {
                                IProtocolo pro = blpro.GetProtocoloByID(this.dicUnits[part.SafetyBoxID].ProtocoloID);
                                this.dicUnitsProtocol.Add(pro.PK_ID, pro);
                            }

                            // Looked up by unit and the race's operator group; the result is
                            // stored even when null, so every later read checks for null.
                            if(part.SafetyBoxID > 0 && !this.dicUnitGroupConfigs.ContainsKey(part.SafetyBoxID)) {
                                ICartaoGrupo cg = blcg.GetCartaoGrupoByIDAndGrupo(part.SafetyBoxID, pCurrentProva.GrupoOperadorID);
                                this.dicUnitGroupConfigs.Add(part.SafetyBoxID, cg);
                            }

                            // Only a non-null group entry with a positive ListaID leads to a
                            // configuration list, fetched with that entry's ProtocoloID.
                            if(part.SafetyBoxID > 0 && 
                                this.dicUnitGroupConfigs[part.SafetyBoxID] != null && this.dicUnitGroupConfigs[part.SafetyBoxID].ListaID > 0 && 
                                !this.dicUnitConfigs.ContainsKey(this.dicUnitGroupConfigs[part.SafetyBoxID].ListaID)) {
                                IListaConfiguracoes lc = blls.GetListaConfiguracoesByID(this.dicUnitGroupConfigs[part.SafetyBoxID].ListaID, this.dicUnitGroupConfigs[part.SafetyBoxID].ProtocoloID);
                                this.dicUnitConfigs.Add(lc.ListaID, lc);
                            }
                        }

                        log.DebugFormat("Added {0} participants filling sendconfig data.",this.dicParticipants.Count);
                        log.DebugFormat("Added {0} Vehicles filling sendconfig data.",this.dicVehicle.Count);
                        log.DebugFormat("Added {0} Pilots filling sendconfig data.",this.dicPilots.Count);
                        log.DebugFormat("Added {0} Teams filling sendconfig data.",this.dicTeams.Count);
                        log.DebugFormat("Added {0} Units filling sendconfig data.",this.dicUnits.Count);
                        log.DebugFormat("Added {0} Units Protocols filling sendconfig data.",this.dicUnitsProtocol.Count);
                        log.DebugFormat("Added {0} UnitGroupConfigs filling sendconfig data.",this.dicUnitGroupConfigs.Count);
                        log.DebugFormat("Added {0} UnitConfigs filling sendconfig data.",this.dicUnitConfigs.Count);
                    }

                    // The list is rebuilt on both full and filter-only loads.
                    this.lvParticipants.Items.Clear();
                    this.lvParticipants.BeginUpdate();
                    int iCurrentProvaGMT = SafetyEngine.ProvaEngine.GetInstance().Prova.GMT;

                    foreach(KeyValuePair<string, IParticipacaoProva> keyPart in this.dicParticipants) {
                        bool bAddItem = false;
                        Regex regex = null;

                        // When filtering, the regex is built for each participant; if the text is
                        // not a valid pattern the error is shown and iFilterColumn drops to 0, so
                        // later participants are added unfiltered and the message appears once.
                        try {
                            if(iFilterColumn > 0)
                                regex = new Regex(this.tstxtFilter.Text, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        } catch(ArgumentException argEx) {
                            log.Error("The specified filter is invalid.", argEx);
                            MessageBox.Show(this, "O filtro especificado não é válido, o filtro não será aplicado.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.iFilterColumn = 0;
                        }

                        // Each case matches the same text shown in that column, placeholders
                        // included, so filtering on Unidade with não matches participants without
                        // a unit. IsMatch is unanchored and case-insensitive: a filter of 12 on
                        // Veículo matches vehicles 12, 112 and 120.
                        switch(this.iFilterColumn) {
                            case 0: // No filtering
                                bAddItem = true;
                                break;
                            case 1: // Filtering for vehicle
                                bAddItem = regex.IsMatch(keyPart.Value.VeiculoID.ToString());
                                break;
                            case 2: // Filtering for unit
                                bAddItem = regex.IsMatch(keyPart.Value.SafetyBoxID > 0 ? this.dicUnits[keyPart.Value.SafetyBoxID].Designacao : "Não definida");
                                break;
                            case 3: // Filtering for protocol
                                bAddItem = regex.IsMatch(keyPart.Value.SafetyBoxID > 0 ? this.dicUnitsProtocol[this.dicUnits[keyPart.Value.SafetyBoxID].ProtocoloID].Designacao : "Não definido");
                                break;
                            case 4: // Filtering for configuration
                                bAddItem = regex.IsMatch(keyPart.Value.SafetyBoxID > 0 ? (this.dicUnitGroupConfigs[keyPart.Value.SafetyBoxID] != null && this.dicUnitGroupConfigs[keyPart.Value.SafetyBoxID].ListaID > 0 ? this.dicUnitConfigs[this.dicUnitGroupConfigs[keyPart.Value.SafetyBoxID].ListaID].Nome : "Não definida") : "Unidade não atribuida");
                                break;
                            case 5: // Filtering for pilot
                                bAddItem = regex.IsMatch(keyPart.Value.PilotoID > 0 ? this.dicPilots[keyPart.Value.PilotoID].Nome : "Não definido");
                                break;
                            case 6: // Filtering for team
                                bAddItem = regex.IsMatch(keyPart.Value.EquipaID > 0 ? this.dicTeams[keyPart.Value.EquipaID].Nome : "Não definida");
                                break;
                        }

                        if(bAddItem) {
                            // Item text is the vehicle ID and Name holds the same ID as a string,
                            // the key shared with dicParticipants and AddComLogItem.
                            ListViewItem lvi = new ListViewItem((this.dicVehicle[keyPart.Value.VeiculoID].PK_ID).ToString());
                            lvi.Name = keyPart.Value.VeiculoID.ToString();
                            lvi.SubItems.Add(keyPart.Value.SafetyBoxID > 0 ? this.dicUnits[keyPart.Value.SafetyBoxID].Designacao : "Não definida");
                            lvi.SubItems.Add(keyPart.Value.SafetyBoxID > 0 ? this.dicUnitsProtocol[this.dicUnits[keyPart.Value.SafetyBoxID].ProtocoloID].Designacao : "Não definido");
                            lvi.SubItems.Add(keyPart.Value.SafetyBoxID > 0 ? (this.dicUnitGroupConfigs[keyPart.Value.SafetyBoxID] != null && this.dicUnitGroupConfigs[keyPart.Value.SafetyBoxID].ListaID > 0 ? this.dicUnitConfigs[this.dicUnitGroupConfigs[keyPart.Value.SafetyBoxID].ListaID].Nome : "Não definida") : "Unidade não atribuida");
                            lvi.SubItems.Add(keyPart.Value.PilotoID > 0 ? this.dicPilots[keyPart.Value.PilotoID].Nome : "Não definido");
                            lvi.SubItems.Add(keyPart.Value.EquipaID > 0 ? this.dicTeams[keyPart.Value.EquipaID].Nome : "Não definida");
                            this.lvParticipants.Items.Add(lvi);
                        }
                    }
                }
            } catch (SRODL.Exceptions.DAL.CannotConnectException cce) {
                // A database connection failure only logs and shows a message; RunWorkerCompleted
                // then closes the loading form.
                log.Error("Unable to connect to the database.",cce);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            } catch (Exception ex) {
                // Any other exception, such as a duplicate vehicle key in dicParticipants, closes
                // the loading form before the error is shown.
                log.Error("Unknown exception caught filling sendconfig data.", ex);
                base.CloseLoadingForm();
                ExceptionMessageBox.Show(this,"Unknown exception caught filling sendconfig data.",this.Text, ex);
            } finally {
                // Runs on every exit, so the list is repainted even after an error.
                this.lvParticipants.EndUpdate();
            }
        }

        private void bwFillData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            // Runs after DoWork ends, whether it succeeded or threw, closing the loading form
            // opened by FillData.
            base.CloseLoadingForm();
        }

        /// <summary>
        /// Loops until cancellation. Each pass refreshes the pending count on the UI thread, reads
        /// a window of up to 200 SEND_CONFIG communication records for the current race and stage,
        /// and adds a log row for each record that started later than the last one shown for its
        /// vehicle.
        /// </summary>
        private void bwRefreshStatus_DoWork(object sender,DoWorkEventArgs e) {
            BackgroundWorker worker = (BackgroundWorker)sender;

            while (!worker.CancellationPending) {
                try {
                    // The labels and lists are changed on the UI thread: GDI+ used by two threads at once crashes under Mono.
                    Invoke(new MethodInvoker(RefreshStatusBar));

                    IBLLogComunicacao logCommunication = new BLLogComunicacao();
                    ProvaEngine pe = ProvaEngine.GetInstance();

                    // The window starts 200 below the newest record ID, so a newest ID of 1350
                    // gives 1150; a negative result such as 120 - 200 is clamped to 0 in the next
                    // call.
                    iLastComID = logCommunication.GetLastIDLogComunicacaoByTipo(pe.Prova.PK_ID, pe.Etapa.EtapaID, TipoComandoEnum.SEND_CONFIG) - 200;

                    ArrayList arrayList = logCommunication.GetLogComunicacaoByTipo(pe.Prova.PK_ID, pe.Etapa.EtapaID, (iLastComID) < 0 ? 0 : iLastComID, 200, TipoComandoEnum.SEND_CONFIG);

                    foreach(ILogComunicacao log in arrayList) {
                        try {
                            // We will only show the last itens sent directly to unit in the race menu.
                            string veiculoId = log.VeiculoID.ToString();

                            // Records that started at the same time as, or earlier than, the
                            // newest one shown for that vehicle are skipped, so rereading the
                            // overlapping window on every pass adds no duplicate rows.
                            if(!inLog.ContainsKey(veiculoId) || (inLog.ContainsKey(veiculoId) && inLog[veiculoId] < log.DataInicio)) {
                                // If the log already exists, change the datetime in the inLog dictionary else add it to the dictionary
                                if(inLog.ContainsKey(veiculoId))
                                    inLog[veiculoId] = log.DataInicio;
                                else
                                    inLog.Add(veiculoId,log.DataInicio);

                                // Create the log item and insert it
                                Invoke((MethodInvoker)delegate { AddComLogItem((TipoComunicacaoEnum)log.TipoComunicacaoID,
                                            log.DataInicio,
                                            (log.DataFim == DateTime.MinValue) ? false : true,
                                            log.DataFim,
                                            log.NumTelefone,
                                            veiculoId,
                                            (TipoComandoEnum)log.TipoComandoID,
                                            log.ComandoEnviado,
                                            log.ComandoRecebido,
                                            log.Sucesso); });
                            }
                        } catch(Exception ex) {
                            // Inside this loop log is the communication record, hence this.log for
                            // the logger; a record that fails is logged and the rest of the batch
                            // continues.
                            this.log.Error(String.Format("Exception casting this data -> TipoComunicacaoID={0}, DataInicio={1}, DataFim={2}, NumTelefone={3}, VeiculoID={4}, TipoComandoID={5}, ComandoEnviado={6}, ComandoRecebido={7} e Sucesso={8}", 
                                            log.TipoComunicacaoID, log.DataInicio, log.DataFim, log.NumTelefone, log.VeiculoID, log.TipoComandoID, log.ComandoEnviado, log.ComandoRecebido,log.Sucesso), ex);
                        }
                    }

                    // Poll interval between successful passes.
                    System.Threading.Thread.Sleep(5000);
                } catch (Exception ex) {
                    // Outside the foreach, log again names the logger field.
                    log.Error("Exception caught filling sendconfig log Data", ex);
                    // A failed pass (no race left after Terminar Prova, say) waits its interval too.
                    System.Threading.Thread.Sleep(5000);
                }
            }
        }
        #endregion
        #endregion
    }
}
