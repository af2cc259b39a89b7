/*
 * Shows the vehicles of the running race, lets the user tick some and queue a get-position command
 * for them, and lists recent get-position communication records in a second tab. Participant data
 * is loaded on the bwFillData worker into dictionaries keyed by ID, and the participant list view
 * is built from them; the filter buttons rebuild only the list from the cached dictionaries. A
 * second worker, started at load and cancelled on closing, polls the communication log every five
 * seconds and marshals new rows and the pending-queue count onto the UI thread. List item names
 * and dicParticipants keys are both the vehicle ID as a string, which links a log entry or a
 * checked row back to its participation.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using log4net;
using CynoTro.Logger;
using CynoTro.Windows.Forms;
using CynoTro.Utilities.Win32API;
using SRODL.Interfaces;
using SRODL.Interfaces.Provas;
using SRODL.ClassDefinition.Provas;
using SRBL.Provas;
using SRODL.Interfaces.Piloto;
using SRBL.Pilotos;
using SRODL.ClassDefinition.Pilotos;
using SRODL.Interfaces.Dispositivos;
using SRBL.Dispositivos;
using SRODL.Interfaces.Protocolos;
using SRBL.Protocolos;
using SRODL.ClassDefinition.Dispositivos;
using SRODL.Enums;
using SRBL;
using SRODL.ClassDefinition.Logs;
using SRODL.ClassDefinition.RecursosHumanos;
using SRODL.ClassDefinition.Protocolos;
using System.Threading;
using System.ComponentModel;
using SafetyEngine;
using CynoTro.Races.Visualizer.Commands;
using System.Text.RegularExpressions;

namespace CynoTro.Races.GetPositions {
    public partial class SRGetPositions : LoadForm {
        /// <summary>
        /// DoWork handles both values the same way; the fillBoth argument decides whether the
        /// dictionaries are reloaded from the database.
        /// </summary>
        private enum GetPositionsDataFillType { All, Participants }
        /// <summary>
        /// Copied into DialogResult on closing when the form is shown modally.
        /// </summary>
        private DialogResult retValue = DialogResult.Cancel;
        /// <summary>
        /// Participations keyed by vehicle ID as a string, the same text used as the participant
        /// list item Name.
        /// </summary>
        private Dictionary<string, IParticipacaoProva> dicParticipants;
        private Dictionary<int, IVeiculo> dicVehicle;
        private Dictionary<int, IPiloto> dicPilots;
        private Dictionary<int, IEquipa> dicTeams;
        /// <summary>
        /// Safety boxes keyed by their PK_ID, which matches the participation's SafetyBoxID.
        /// </summary>
        private Dictionary<int, ISafetyBox> dicUnits;
        /// <summary>
        /// Protocols keyed by PK_ID, looked up through the unit's ProtocoloID rather than through
        /// the participation.
        /// </summary>
        private Dictionary<int, IProtocolo> dicUnitsProtocol;
        /// <summary>
        /// Per vehicle ID, the latest DataInicio already added to the log list, so each poll only
        /// adds newer records.
        /// </summary>
        private Dictionary<string, DateTime> inLog;
        private GetPositionsDataFillType fillType;
        /// <summary>
        /// 0 means no filter; 1 to 5 select a participant column, one more than the filter combo
        /// index.
        /// </summary>
        private int iFilterColumn;
        /// <summary>
        /// First communication ID requested by the refresh loop, set to the last ID minus 200.
        /// </summary>
        private int iLastComID;
        /// <summary>
        /// Taken by AddComLogItem and tsbtnClearLog_Click around changes to the log list.
        /// </summary>
        private object oComLock;
        
        // Logger
        private ISRLog log = SRLogManager.GetCommonLogger();

        /// <summary>
        /// Only builds the empty caches and settings; no data is read until the Load event.
        /// </summary>
        public SRGetPositions() {

            InitializeComponent();

            dicParticipants = new Dictionary<string, IParticipacaoProva>();
            dicVehicle = new Dictionary<int, IVeiculo>();
            dicPilots = new Dictionary<int, IPiloto>();
            dicTeams = new Dictionary<int, IEquipa>();
            dicUnits = new Dictionary<int, ISafetyBox>();
            dicUnitsProtocol = new Dictionary<int, IProtocolo>();
            retValue = DialogResult.Cancel;
            // One sorter per participant column in display order: vehicle IDs sort as 64-bit
            // integers, unit, protocol, pilot and team as logical strings.
            listViewSortManager1.Sorters = new Type[] { typeof(Windows.Forms.ListViews.Sorter.Sorters.ListViewInt64Sorter),
                                                        typeof(Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                                                        typeof(Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                                                        typeof(Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                                                        typeof(Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort)};
            
            // -1 marks that no log query has run yet.
            iLastComID = -1;
            oComLock = new object();
            inLog = new Dictionary<string, DateTime>();
            iFilterColumn = 0;
        }

        /// <summary>
        /// Full refresh: reload everything from the database and show it unfiltered.
        /// </summary>
        protected override void FillData() {
            FillData(0, true, GetPositionsDataFillType.All);
        }

        /// <summary>
        /// Stores the fill type and filter column in fields read by bwFillData_DoWork, then starts
        /// that worker with fillBoth as its argument; the loading form opened here is closed in
        /// bwFillData_RunWorkerCompleted. Calling this while the worker is still busy makes
        /// RunWorkerAsync throw.
        /// </summary>
        private void FillData(int iFilterColumn, bool fillBoth, GetPositionsDataFillType fillType) {
            log.DebugFormat("iFilterColumn = {0}, fillBoth = {1}, fillType = {2}", iFilterColumn, fillBoth, Enum.GetName(fillType.GetType(), fillType));
            
            this.fillType = fillType;
            this.iFilterColumn = iFilterColumn;
            bwFillData.RunWorkerAsync(fillBoth);
            ShowLoadingForm(fillBoth ? "A obter dados..." : "A aplicar o filtro especificado...");
        }

        /// <summary>
        /// Shows the engine's queued-command count; if reading it throws, the label shows 0
        /// instead.
        /// </summary>
        private void RefreshStatusBar() {
            try {
                tsslblPending.Text = ProvaEngine.GetInstance().QueueDataCount.ToString();
            } catch (Exception) {
                tsslblPending.Text = "0";
            }
        }

        /// <summary>
        /// Adds one communication record at the top of the log list, keeping at most 200 rows by
        /// dropping the bottom (oldest) row first. When the record succeeded and its vehicle has a
        /// participant row, that row is unchecked so the next send skips it.
        /// </summary>
        private void AddComLogItem(TipoComunicacaoEnum tipoCom, DateTime dateInit, bool bDateEnd, DateTime dateEnd, string phone, string vehicle, TipoComandoEnum commandType, string commandSent, string commandReceived, bool success) {
            lock (oComLock) {
                if (lvGetPositionsLog.Items.Count >= 200) {
                    lvGetPositionsLog.Items.RemoveAt(lvGetPositionsLog.Items.Count - 1);
                }
                ListViewItem item = new ListViewItem(vehicle);
                item.SubItems.Add(phone);
                item.SubItems.Add(dateInit.ToString());
                item.SubItems.Add(bDateEnd ? dateEnd.ToString() : "");
                // Elapsed time in seconds, e.g. a start at 10:00:00 and end at 10:00:03.5 gives
                // "3.5s"; empty when there is no end date.
                item.SubItems.Add(bDateEnd ? string.Format("{0}s", (dateEnd - dateInit).TotalSeconds) : "");
                item.SubItems.Add(Enum.GetName(tipoCom.GetType(), tipoCom));
                item.SubItems.Add(Enum.GetName(commandType.GetType(), commandType));
                item.SubItems.Add(commandSent);
                item.SubItems.Add(commandReceived);
                item.SubItems.Add(success ? "Sim" : "Não");
                lvGetPositionsLog.Items.Insert(0, item);
                if (lvParticipants.Items.ContainsKey(vehicle)) {
                    if (success) {
                        lvParticipants.Items[vehicle].Checked = false;
                    }
                }
            }
        }

        /// <summary>
        /// The form is only usable when a race is started and this engine runs as server; otherwise
        /// the matching warning is shown and the form closes. If the engine throws, res becomes
        /// false and the default no-race message is shown.
        /// </summary>
        private void SRGetPositions_Load(object sender, EventArgs e) {
            bool res = true; string msg = "Não foi encontrada nenhuma prova iniciada.";
            try {
                ProvaEngine engine = ProvaEngine.GetInstance();
                res = ProvaEngine.Iniciada && engine.Servidor;
                msg = (!ProvaEngine.Iniciada) ? "Não foi encontrada nenhuma prova iniciada." : 
                      (!engine.Servidor) ? "Só em modo de servidor é que pode obter posições." : "";
                // GPRS mode can only be chosen when the engine has its GPRS server enabled.
                tsbtnGPRSSendMode.Enabled = engine.GPRSServerEnabled;
            } catch (Exception) {
                res = false;
            }

            if (!res) {
                MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
            } else {
                // Data is the default send mode.
                tsbtnDataSendMode.Checked = true;
                FillData(0, true, GetPositionsDataFillType.All);
                listViewSortManager1.Sort(0);
                // The filter combo lists the participant columns in order, so its index plus one
                // equals the filter case in bwFillData_DoWork.
                foreach (ColumnHeader c in lvParticipants.Columns) {
                    tscbFilterBy.Items.Add(c.Text);
                }
                tscbFilterBy.SelectedIndex = 0;
                // Starts the polling loop that runs until FormClosing cancels it.
                bwRefreshStatus.RunWorkerAsync();
            }
        }

        private void SRGetPositions_FormClosing(object sender, FormClosingEventArgs e) {
            // DialogResult is set only when shown modally.
            if (Modal) {
                DialogResult = retValue;
            }
            if (bwRefreshStatus.IsBusy) {
                bwRefreshStatus.CancelAsync();
            }
        }

        /// <summary>
        /// Selecting data mode clears GPRS mode; the two buttons behave as a pair.
        /// </summary>
        private void tsbtnDataSendMode_Click(object sender, EventArgs e) {
            tsbtnDataSendMode.Checked = true;
            tsbtnGPRSSendMode.Checked = !tsbtnDataSendMode.Checked;
        }

        private void tsbtnGRPSSendMode_Click(object sender, EventArgs e) {
            tsbtnGPRSSendMode.Checked = true;
            tsbtnDataSendMode.Checked = !tsbtnGPRSSendMode.Checked;
        }

        /// <summary>
        /// External GPRS clears both other modes; when neither Data nor GPRS is checked, sending
        /// uses CommandSendMode.WebService.
        /// </summary>
        private void tsbtnGPRSExternSendMode_Click(object sender, EventArgs e) {
            tsbtnGPRSExternSendMode.Checked = true;
            tsbtnDataSendMode.Checked = !tsbtnGPRSExternSendMode.Checked;
            tsbtnGPRSSendMode.Checked = !tsbtnGPRSExternSendMode.Checked;
        }

        /// <summary>
        /// Sends a GetPosition command for every checked participant, looked up in dicParticipants
        /// by item Name. The high bit 0x8000 of GetAsyncKeyState is set while Shift is held now;
        /// with Shift down the sender receives false as its last argument, otherwise true.
        /// </summary>
        private void tsbtnGetPositions_Click(object sender, EventArgs e) {
            bool bSendNow = (User32.GetAsyncKeyState(Keys.ShiftKey) & 0x8000) == 0x8000;
            if (lvParticipants.CheckedItems.Count > 0) {
                try {
                    SRCommandBuilderSender commandSender = new SRCommandBuilderSender();
                    ArrayList commandList = new ArrayList();

                    foreach (ListViewItem item in lvParticipants.CheckedItems) {
                        commandList.Add(dicParticipants[item.Name]);
                    }

                    // Data wins over GPRS, and anything else falls through to WebService.
                    CommandSendMode sendMode = tsbtnDataSendMode.Checked ? CommandSendMode.Data :
                                               tsbtnGPRSSendMode.Checked ? CommandSendMode.GPRS :
                                               CommandSendMode.WebService;

                    commandSender.SendCommands(commandList, CommandType.GetPosition, sendMode, !bSendNow);
                    // Updates the pending count at once instead of waiting for the next poll.
                    RefreshStatusBar();
                } catch (Exception ex) {
                    log.Error("Unable to send getposition command.", ex);
                    ExceptionMessageBox.Show(this, "Não foi posivel enviar o comando de obter posição.", ex);
                }
            } else {
                MessageBox.Show(this, "Necessita de escolher quais os participantes a obter a posição.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Asks for confirmation only when the queue holds something; any exception from the engine
        /// is ignored and nothing changes.
        /// </summary>
        private void tsbtnClearPending_Click(object sender, EventArgs e) {
            try {
                if (ProvaEngine.GetInstance().QueueDataCount > 0 && MessageBox.Show(this, "Tem a certeza que deseja limpar a lista de pendentes?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    ProvaEngine.GetInstance().ClearQueueData();
                    RefreshStatusBar();
                }
            } catch (Exception) { }
        }

        /// <summary>
        /// Copies the checked state from whichever control raised the click to the other, so the
        /// toolbar button and menu item stay in step.
        /// </summary>
        private void tsbtnAutoScrollLog_Click(object sender, EventArgs e) {
            if (sender is ToolStripButton) {
                tsmiAutoScroll.Checked = tsbtnAutoScrollLog.Checked;
            } else if (sender is ToolStripMenuItem) {
                tsbtnAutoScrollLog.Checked = tsmiAutoScroll.Checked;
            }
        }

        private void tsbtnClearLog_Click(object sender, EventArgs e) {
            lock (oComLock) {
                lvGetPositionsLog.Items.Clear();
            }
        }

        /// <summary>
        /// An empty or whitespace filter is rejected before any work starts.
        /// </summary>
        private void tsbtnFilter_Click(object sender, EventArgs e) {
            if (tstxtFilter.Text.Trim().Length == 0) {
                MessageBox.Show(this, "Precisa de especificar o filtro a aplicar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Rebuilds only the list from cached data; e.g. combo index 3 (Piloto) gives filter
            // column 4, which matches on the pilot's name.
            FillData(tscbFilterBy.SelectedIndex + 1, false, GetPositionsDataFillType.Participants);
        }

        private void tsbtnClearFilter_Click(object sender, EventArgs e) {
            // Column 0 shows every cached participant without reloading from the database.
            FillData(0, false, GetPositionsDataFillType.Participants);
        }

        #region Background Workers and related methods

        /// <summary>
        /// When RunOnFormThread returns true, this call stops immediately; the rest of the body
        /// reads tstxtFilter and edits lvParticipants.
        /// </summary>
        private void bwFillData_DoWork(object sender, DoWorkEventArgs e) {
            if (RunOnFormThread(bwFillData_DoWork, sender, e)) return;
            BackgroundWorker bw = sender as BackgroundWorker;
            bool fillBoth = (bool)e.Argument;
            if (bw.CancellationPending) {
                e.Cancel = true;
            } else {
                try {
                    try {
                        if (fillType == GetPositionsDataFillType.All || fillType == GetPositionsDataFillType.Participants) {
                            // Reload from the database only on full refreshes; filter requests
                            // reuse the dictionaries.
                            if (fillBoth) {
                                IProva prova = ProvaEngine.GetInstance().Prova;
                                IBLParticipacaoProva blParticipacaoProva = new BLParticipacaoProva();
                                IBLPiloto blPiloto = new BLPiloto();
                                IBLEquipa blEquipa = new BLEquipa();
                                IBLSafetyBox blSafetyBox = new BLSafetyBox();
                                IBLProtocolo blProtocolo = new BLProtocolo();
                                IBLVeiculo blVeiculo = new BLVeiculo();

                                // Only participations whose state is Participando are shown.
                                ArrayList listParti = blParticipacaoProva.GetParticipacaoProvaByEstadoParticipacao(prova.PK_ID, EstadoParticipacaoEnum.Participando);

                                dicParticipants.Clear();
                                dicPilots.Clear();
                                dicTeams.Clear();
                                dicUnits.Clear();
                                dicUnitsProtocol.Clear();
                                dicVehicle.Clear();

                                // Each related record is fetched once per ID; IDs of zero or less
                                // mean none and are shown as "Não definido". A second
                                // participation with the same vehicle ID makes dicParticipants.Add
                                // throw, which ends in the generic catch below.
                                foreach (IParticipacaoProva item in listParti) {
                                    dicParticipants.Add(item.VeiculoID.ToString(), item);
                                    if (item.PilotoID > 0 && !dicPilots.ContainsKey(item.PilotoID)) {
                                        IPiloto pilot = blPiloto.GetPilotoByID(item.PilotoID); 
                                        dicPilots.Add(pilot.PK_ID, pilot);
                                    }
                                    if (item.EquipaID > 0 && !dicTeams.ContainsKey(item.EquipaID)) {
                                        IEquipa team = blEquipa.GetEquipaByID(item.EquipaID); 
                                        dicTeams.Add(team.PK_ID, team);
                                    }
                                    if (item.SafetyBoxID > 0 && !dicUnits.ContainsKey(item.SafetyBoxID)) {
                                        ISafetyBox unit = blSafetyBox.GetSafetyBoxByID(item.SafetyBoxID);
                                        dicUnits.Add(unit.PK_ID, unit);
                                    }
                                    // Must follow the unit lookup above, because the protocol ID
                                    // is read from the cached unit.
                                    if (item.SafetyBoxID > 0 && !dicUnitsProtocol.ContainsKey(dicUnits[item.SafetyBoxID].ProtocoloID)) {
                                        IProtocolo proto = blProtocolo.GetProtocoloByID(dicUnits[item.SafetyBoxID].ProtocoloID);
                                        dicUnitsProtocol.Add(proto.PK_ID, proto);
                                    }
                                    if (!dicVehicle.ContainsKey(item.VeiculoID)) {
                                        IVeiculo veh = blVeiculo.GetVeiculoByID(item.VeiculoID);
                                        dicVehicle.Add(veh.PK_ID, veh);
                                    }
                                }

                                log.DebugFormat("Added {0} participants filling getpositions data.", dicParticipants.Count);
                                log.DebugFormat("Added {0} Pilots filling getpositions data.", dicPilots.Count);
                                log.DebugFormat("Added {0} Teams filling getpositions data.", dicTeams.Count);
                                log.DebugFormat("Added {0} Units filling getpositions data.", dicUnits.Count);
                                log.DebugFormat("Added {0} Units Protocols filling v data.", dicUnitsProtocol.Count);
                                log.DebugFormat("Added {0} Vehicle filling getpositions data.", dicVehicle.Count);
                            }
                        
                            // The list is emptied for both full and filtered fills, and rows are
                            // added inside BeginUpdate; the finally block calls EndUpdate.
                            lvParticipants.Items.Clear();
                            lvParticipants.BeginUpdate();
                            foreach (KeyValuePair<string, IParticipacaoProva> item in dicParticipants) {
                                bool add = false;
                                // The filter text is used as a case-insensitive regular
                                // expression, so "^1" matches vehicles 1, 12 or 150; r is null
                                // only for column 0, where it is not used.
                                Regex r = iFilterColumn == 0 ? null : new Regex(tstxtFilter.Text, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                switch (iFilterColumn) {
                                    case 0:
                                        add = true;
                                        break;
                                    case 1:
                                        add = r.IsMatch(item.Value.VeiculoID.ToString());
                                        break;
                                    case 2:
                                        // Participants without a unit are matched against the "Não
                                        // definido" placeholder, so filtering on that text finds
                                        // them.
                                        add = r.IsMatch(item.Value.SafetyBoxID > 0 ? dicUnits[item.Value.SafetyBoxID].Designacao : "Não definido");
                                        break;
                                    case 3:
                                        add = r.IsMatch(item.Value.SafetyBoxID > 0 ? dicUnitsProtocol[dicUnits[item.Value.SafetyBoxID].ProtocoloID].Designacao : "Não definido");
                                        break;
                                    case 4:
                                        add = r.IsMatch(item.Value.PilotoID > 0 ? dicPilots[item.Value.PilotoID].Nome : "Não definido");
                                        break;
                                    case 5:
                                        add = r.IsMatch(item.Value.EquipaID > 0 ? dicTeams[item.Value.EquipaID].Nome : "Não definido");
                                        break;
                                }
                                if (add) {
                                    ListViewItem participant = new ListViewItem(dicVehicle[item.Value.VeiculoID].PK_ID.ToString());
                                    // The Name key is what AddComLogItem and
                                    // tsbtnGetPositions_Click use to find this row.
                                    participant.Name = item.Value.VeiculoID.ToString();
                                    participant.SubItems.Add(item.Value.SafetyBoxID > 0 ? dicUnits[item.Value.SafetyBoxID].Designacao : "Não definido");
                                    participant.SubItems.Add(item.Value.SafetyBoxID > 0 ? dicUnitsProtocol[dicUnits[item.Value.SafetyBoxID].ProtocoloID].Designacao : "Não definido");
                                    participant.SubItems.Add(item.Value.PilotoID > 0 ? dicPilots[item.Value.PilotoID].Nome : "Não definido");
                                    participant.SubItems.Add(item.Value.EquipaID > 0 ? dicTeams[item.Value.EquipaID].Nome : "Não definido");
                                    lvParticipants.Items.Add(participant);
                                }
                            }
                        }
                    } catch (SRODL.Exceptions.DAL.CannotConnectException ex) {
                        log.Error("Unable to connect to the database.", ex);
                        MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    } catch (Exception ex) {
                        log.Error("Unknown exception caught filling getpositions data.", ex);
                        // The loading form is closed here before the error dialog;
                        // RunWorkerCompleted closes it again afterwards.
                        CloseLoadingForm();
                        ExceptionMessageBox.Show(this, "Unknown exception caught filling getpositions data.", this.Text, ex);
                    }
                } finally {
                    lvParticipants.EndUpdate();
                }
            }
        }

        private void bwFillData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            CloseLoadingForm();
        }

        /// <summary>
        /// Loops until cancellation: refreshes the pending count, fetches up to 200 recent
        /// GetPosition records for the current race stage, adds the new ones to the log list, then
        /// sleeps five seconds. An exception before the sleep is logged and the next pass starts
        /// straight away.
        /// </summary>
        private void bwRefreshStatus_DoWork(object sender, DoWorkEventArgs e) {
            BackgroundWorker bw = (BackgroundWorker)sender;
            while (!bw.CancellationPending) {
                try {
                    // The labels and lists are changed on the UI thread: GDI+ used by two threads at once crashes under Mono.
                    Invoke(new MethodInvoker(RefreshStatusBar));

                    IBLLogComunicacao blLogCom = new BLLogComunicacao();
                    ProvaEngine engine = ProvaEngine.GetInstance();
                    // Starts the window 200 IDs before the last one; e.g. a last ID of 350
                    // requests from 150, while a last ID of 120 gives -80, which is clamped to 0
                    // below.
                    iLastComID = blLogCom.GetLastIDLogComunicacaoByTipo(engine.Prova.PK_ID, engine.Etapa.EtapaID, TipoComandoEnum.GetPosition) - 200;
                    ArrayList data = blLogCom.GetLogComunicacaoByTipo(engine.Prova.PK_ID, engine.Etapa.EtapaID, iLastComID < 0 ? 0 : iLastComID, 200, TipoComandoEnum.GetPosition);
                    foreach (ILogComunicacao item in data) {
                        try {
                            string vehicle = item.VeiculoID.ToString();
                            // Adds a record only when its vehicle has no earlier entry or this one
                            // started later, so a record already shown is not added again on the
                            // next poll.
                            if (!inLog.ContainsKey(vehicle) || (inLog.ContainsKey(vehicle) && inLog[vehicle] < item.DataInicio)) {
                                if (inLog.ContainsKey(vehicle)) {
                                    inLog[vehicle] = item.DataInicio;
                                } else {
                                    inLog.Add(vehicle, item.DataInicio);
                                }
                                // Invoke blocks until AddComLogItem has run on the UI thread, so
                                // the captured item and vehicle are still current.
                                Invoke((MethodInvoker)delegate { AddComLogItem((TipoComunicacaoEnum)item.TipoComunicacaoID, item.DataInicio, item.DataFim != DateTime.MinValue, item.DataFim, item.NumTelefone, vehicle, (TipoComandoEnum)item.TipoComandoID, item.ComandoEnviado, item.ComandoRecebido, item.Sucesso); });
                            }
                        } catch (Exception comEx) {
                            // A record whose fields fail to convert is logged with all its values
                            // and skipped; the rest of the batch continues.
                            log.Error(String.Format("Exception casting this data -> TipoComunicacaoID={0}, DataInicio={1}, DataFim={2}, NumTelefone={3}, VeiculoID={4}, TipoComandoID={5}, ComandoEnviado={6}, ComandoRecebido={7} e Sucesso={8}", item.TipoComunicacaoID, item.DataInicio, item.DataFim, item.NumTelefone, item.VeiculoID, item.TipoComandoID, item.ComandoEnviado, item.ComandoRecebido, item.Sucesso), comEx);
                        }
                    }

                    Thread.Sleep(5000);
                } catch (Exception ex) {
                    log.Error("Exception caught filling getpositions log Data", ex);
                }
            }
        }

        #endregion
    }
}
