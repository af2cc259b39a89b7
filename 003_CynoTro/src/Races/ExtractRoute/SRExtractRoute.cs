/*
 * Shows a window for picking race participants, giving each one an extraction time window, and
 * sending route-extraction commands to them, alongside a rolling log of extraction communications.
 * On load it checks that a race is started and the engine runs as server, then starts bwFillData.
 * That worker loads the available participations and their pilot, team, unit, protocol and vehicle
 * records into dictionaries, and builds or filters lvParticipants from them. Time windows live in
 * dicParticipantsTimePairs, keyed like the list items by the vehicle id text; they are stored with
 * the race GMT offset subtracted and shown with it added back. A second worker, bwRefreshStatus,
 * polls every five seconds for the pending-queue count and recent extraction log rows, and passes
 * every control update to the UI thread through Invoke, until FormClosing cancels it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using CynoTro.Base;
using CynoTro.Logger;
using CynoTro.Windows.Forms;
using SafetyEngine;
using CynoTro.Races.Visualizer.Commands;
using SRODL.ClassDefinition.Dispositivos;
using SRODL.ClassDefinition.Pilotos;
using SRODL.ClassDefinition.Protocolos;
using SRODL.ClassDefinition.Provas;
using SRODL.ClassDefinition.RecursosHumanos;
using SRODL.ClassDefinition.Logs;
using SRODL.Enums;
using SRODL.Exceptions.DAL;

namespace CynoTro.Races.ExtractRoute
{
    public class SRExtractRoute : SRBaseForm
    {
        #region Enums

        /// <summary>
        /// Picks what bwFillData_DoWork does. All and Participants rebuild lvParticipants from the
        /// caches, reloading them first when fillBoth is true. ExtractDates leaves the rows in
        /// place and only moves start times forward to the last stored route data.
        /// </summary>
        enum ExtractRouteDataFillType
        {
            All,
            Participants,
            ExtractDates
        }

        #endregion

        #region Declarations

        private ISRLog log = SRLogManager.GetCommonLogger();

        /// <summary>
        /// Copied into DialogResult on closing when the form is shown modally; only Cancel is ever
        /// assigned to it here.
        /// </summary>
        private DialogResult retValue = DialogResult.Cancel;
        /// <summary>
        /// Keyed by VeiculoID.ToString(), the same string used as each lvParticipants item's Name,
        /// so a checked row maps back to its participation.
        /// </summary>
        private Dictionary<string, IParticipacaoProva> dicParticipants;
        /// <summary>
        /// Same keys as dicParticipants; the times are held with the race GMT offset subtracted. It
        /// is passed by ref to SendCommandsExtractRoute, so the reference itself may be replaced by
        /// that call.
        /// </summary>
        private Dictionary<string, SRCommandBuilderSender.ExtractTimePair> dicParticipantsTimePairs;
        /// <summary>
        /// These caches are keyed by each record's PK_ID and are refilled only on a full reload
        /// (fillBoth true); the protocol cache is reached through a unit's ProtocoloID.
        /// </summary>
        private Dictionary<int, IVeiculo> dicVehicle;
        private Dictionary<int, IPiloto> dicPilots;
        private Dictionary<int, IEquipa> dicTeams;
        private Dictionary<int, ISafetyBox> dicUnits;
        private Dictionary<int, IProtocolo> dicUnitsProtocol;
        /// <summary>
        /// Latest DataInicio already shown in the log per vehicle id text, so each poll adds a row
        /// only for a vehicle whose communication is newer than the last one shown.
        /// </summary>
        private Dictionary<string, DateTime> inLog;
        /// <summary>
        /// Written by FillData just before the worker starts, and read by bwFillData_DoWork.
        /// </summary>
        private ExtractRouteDataFillType fillType;
        /// <summary>
        /// 0 means no filter; 1 to 7 is the filter combo index plus one, matching lvParticipants
        /// columns 0 to 6.
        /// </summary>
        private int iFilterColumn;
        /// <summary>
        /// Poll start id, set to 200 below the newest extract-measures log id on each pass.
        /// </summary>
        private int iLastComID;
        /// <summary>
        /// Serialises AddComLogItem and clearing of lvExtractLog so rows are not added and cleared
        /// at the same moment.
        /// </summary>
        private object oComLock;

        #endregion

        #region Contructors

        public SRExtractRoute()
        {
            InitializeComponent();

            this.dicParticipants = new Dictionary<string, IParticipacaoProva>();
            this.dicParticipantsTimePairs = new Dictionary<string, SRCommandBuilderSender.ExtractTimePair>();
            this.dicVehicle = new Dictionary<int, IVeiculo>();
            this.dicPilots = new Dictionary<int, IPiloto>();
            this.dicTeams = new Dictionary<int, IEquipa>();
            this.dicUnits = new Dictionary<int, ISafetyBox>();
            this.dicUnitsProtocol = new Dictionary<int, IProtocolo>();

            this.retValue = DialogResult.Cancel;
            // One sorter per lvParticipants column in column order: vehicle as a number, unit,
            // protocol, pilot and team as text, and the two extraction dates as dates.
            this.listViewSortManager1.Sorters = new Type[] { typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewInt64Sorter), typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                                                             typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort), typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                                                             typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort), typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewDataTimeSort),
                                                             typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewDataTimeSort)};

            this.iLastComID = -1;

            this.oComLock = new Object();

            this.inLog = new Dictionary<string, DateTime>();

            this.iFilterColumn = 0;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Stores the fill type and filter column in fields for the worker before starting it,
        /// because the worker receives only fillBoth as its argument. The loading form shown here
        /// is closed by bwFillData_RunWorkerCompleted.
        /// </summary>
        private void FillData(int iFilterColumn, bool fillBoth, ExtractRouteDataFillType fillType)
        {
            log.DebugFormat("iFilterColumn = {0}, fillBoth = {1}, fillType = {2}", iFilterColumn, fillBoth, Enum.GetName(fillType.GetType(), fillType));

            this.fillType = fillType;
            this.iFilterColumn = iFilterColumn;

            this.bwFillData.RunWorkerAsync(fillBoth);

            // Message chosen by case: ExtractDates gives the date-update text; otherwise fillBoth
            // true gives the loading text and false gives the filter text.
            this.ShowLoadingForm(fillType == ExtractRouteDataFillType.ExtractDates ? "A actualizar as datas de extracção..." : (fillBoth ? "A obter dados..." : "A aplicar o filtro especificado..."));
        }

        /// <summary>
        /// Shows the engine's pending route queue count. Any failure, including GetInstance
        /// returning null, leaves the label at "0".
        /// </summary>
        private void RefreshStatusBar()
        {
            try
            {
                this.tsslblPendingExtract.Text = ProvaEngine.GetInstance().QueueRotasCount.ToString();
            }
            catch (Exception)
            {
                this.tsslblPendingExtract.Text = "0";
            }
        }

        /// <summary>
        /// Inserts each new row at the top, so the list runs newest first. Before inserting, it
        /// removes the bottom (oldest) row once there are 200, keeping the log at 200 rows at most.
        /// </summary>
        private void AddComLogItem(TipoComunicacaoEnum tipoCom, DateTime dateInit, bool bDateEnd, DateTime dateEnd, string phone, string vehicle, TipoComandoEnum commandType, string commandSent, string commandReceived, bool success)
        {
            lock(oComLock)
            {
                if (this.lvExtractLog.Items.Count >= 200)
                {
                    this.lvExtractLog.Items.RemoveAt(this.lvExtractLog.Items.Count - 1);
                }

                ListViewItem item = new ListViewItem(vehicle);
                item.SubItems.Add(phone);
                item.SubItems.Add(dateInit.ToString());
                item.SubItems.Add(bDateEnd ? dateEnd.ToString() : "");
                // Elapsed time is end minus start in seconds; for example 10:00:00 to 10:00:12.5
                // gives "12.5s". A row with no end date leaves both cells blank.
                item.SubItems.Add(bDateEnd ? string.Format("{0}s", (dateEnd - dateInit).TotalSeconds) : "");
                item.SubItems.Add(Enum.GetName(tipoCom.GetType(), tipoCom));
                item.SubItems.Add(Enum.GetName(commandType.GetType(), commandType));
                item.SubItems.Add(commandSent);
                item.SubItems.Add(commandReceived);
                item.SubItems.Add(success ? "Sim" : "Não");

                this.lvExtractLog.Items.Insert(0, item);

                // Items.ContainsKey matches the item Name, which is the vehicle id text. A
                // successful communication unchecks that participant, dropping it from the
                // CheckedItems used by the next extraction.
                if (this.lvParticipants.Items.ContainsKey(vehicle))
                {
                    if(success)
                    {
                        this.lvParticipants.Items[vehicle].Checked = false;
                    }

                }
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Refuses to open unless a race is started and the engine is in server mode. Any exception
        /// while checking also closes the form, using the default "no race started" message.
        /// </summary>
        private void SRExtractRoute_Load(object sender, EventArgs e)
        {
            bool bOpen = true;
            string msg = "Não foi encontrada nenhuma prova iniciada.";

            try
            {
                ProvaEngine provaEngine = ProvaEngine.GetInstance();

                bOpen = ProvaEngine.Iniciada && provaEngine.Servidor;
                // The message depends on which check failed; it stays empty when both pass.
                msg = !ProvaEngine.Iniciada ? "Não foi encontrada nenhuma prova iniciada." : (!provaEngine.Servidor ? "Só em modo de servidor é que pode extrair rotas." : "");
                // GPRS send mode can be picked only when the engine reports its GPRS server
                // enabled.
                this.tsbtnGPRSSendMode.Enabled = provaEngine.GPRSServerEnabled;
            }
            catch (Exception) { bOpen = false; }

            if (!bOpen)
            {
                MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Close();
                return;
            }

            this.tsbtnDataSendMode.Checked = true;

            // Initial full load with no filter, then the list is sorted by the vehicle column.
            FillData(0, true, ExtractRouteDataFillType.All);
            this.listViewSortManager1.Sort(0);

            // The combo gets the column titles in column order, so combo index i means column i;
            // tsbtnFilter_Click passes i + 1 because 0 is reserved for "no filter".
            foreach(ColumnHeader column in lvParticipants.Columns)
            {
                this.tscbFilterBy.Items.Add(column.Text);
            }

            this.tscbFilterBy.SelectedIndex = 0;

            // The status poller runs until FormClosing cancels it or it closes the form itself.
            this.bwRefreshStatus.RunWorkerAsync();
        }

        /// <summary>
        /// Cancelling only sets CancellationPending; the poller sees it at the top of its next loop
        /// pass.
        /// </summary>
        private void SRExtractRoute_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.Modal)
            {
                this.DialogResult = retValue;
            }

            if (this.bwRefreshStatus.IsBusy)
            {
                this.bwRefreshStatus.CancelAsync();
            }
        }

        /// <summary>
        /// The three send-mode buttons act as one radio group: the clicked one is checked and the
        /// other two are cleared.
        /// </summary>
        private void tsbtnDataSendMode_Click(object sender, EventArgs e)
        {
            this.tsbtnDataSendMode.Checked = true;
            this.tsbtnGPRSSendMode.Checked = !this.tsbtnDataSendMode.Checked;
            this.tsbtnGPRSExternSendMode.Checked = !this.tsbtnDataSendMode.Checked;
        }

        private void tsbtnGRPSSendMode_Click(object sender, EventArgs e)
        {
            this.tsbtnGPRSSendMode.Checked = true;
            this.tsbtnDataSendMode.Checked = !this.tsbtnGPRSSendMode.Checked;
            this.tsbtnGPRSExternSendMode.Checked = !this.tsbtnGPRSSendMode.Checked;
        }

        private void tsbtnGPRSExternSendMode_Click(object sender, EventArgs e)
        {
            this.tsbtnGPRSExternSendMode.Checked = true;
            this.tsbtnGPRSSendMode.Checked = !this.tsbtnGPRSExternSendMode.Checked;
            this.tsbtnDataSendMode.Checked = !this.tsbtnGPRSExternSendMode.Checked;
        }

        /// <summary>
        /// Needs at least one checked row, and asks before overwriting when any checked row already
        /// has dates; the scan stops at the first such row.
        /// </summary>
        private void tsbtnSetExtractDates_Click(object sender, EventArgs e)
        {
            if (this.lvParticipants.CheckedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de escolher quais os participantes deseja definir a datas para extrair a rota.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            bool bContainsKey = false;

            for(int i = 0; i < this.lvParticipants.CheckedItems.Count && !bContainsKey; i++)
            {
                if(this.dicParticipantsTimePairs.ContainsKey(this.lvParticipants.CheckedItems[i].Name))
                {
                    bContainsKey = true;
                }
            }

            if (bContainsKey)
            {
                if (MessageBox.Show("Alguns dos participantes já possuem as datas de extração definidas, deseja substitui-las?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
            }

            using (SRExtractRouteDates dates = new SRExtractRouteDates())
            {
                if (dates.ShowDialog(this) == DialogResult.OK)
                {
                    // The dialog's times are stored with the GMT offset removed; for example, with
                    // GMT 1, a picked 14:00 is stored as 13:00. The list cells still show the
                    // times as picked.
                    int iGMT = SafetyEngine.ProvaEngine.GetInstance().Prova.GMT * -1;

                    DateTime start = dates.ExtractRouteStart.AddHours(iGMT);
                    DateTime end = dates.ExtractRouteEnd.AddHours(iGMT);

                    // Inserts or replaces the time pair for every checked row, then writes the
                    // picked times into columns 5 and 6.
                    foreach (ListViewItem item in this.lvParticipants.CheckedItems)
                    {
                        if (this.dicParticipantsTimePairs.ContainsKey(item.Name))
                        {
                            this.dicParticipantsTimePairs[item.Name] = new SRCommandBuilderSender.ExtractTimePair(start, end);
                        }
                        else
                        {
                            this.dicParticipantsTimePairs.Add(item.Name, new SRCommandBuilderSender.ExtractTimePair(start, end));
                        }

                        item.SubItems[5].Text = dates.ExtractRouteStart.ToString();
                        item.SubItems[6].Text = dates.ExtractRouteEnd.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Sends extraction commands for the checked rows, but only if every checked row has a time
        /// pair; the flag is set as soon as one lacks dates.
        /// </summary>
        private void tsbtnExtractRoute_Click(object sender, EventArgs e)
        {
            if (this.lvParticipants.CheckedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de escolher quais os participantes a extrair a rota.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            bool bContainsTimePair = false;

            for (int i = 0; i < this.lvParticipants.CheckedItems.Count && !bContainsTimePair; i++)
            {
                if (!this.dicParticipantsTimePairs.ContainsKey(this.lvParticipants.CheckedItems[i].Name))
                {
                    bContainsTimePair = true;
                }
            }

            if (bContainsTimePair)
            {
                MessageBox.Show("Alguns dos participantes não possuem as datas de extração definidas, não é possivel prosseguir com o pedido.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                ArrayList participants = new ArrayList();

                SRCommandBuilderSender cbSender = null;

                try
                {
                    cbSender = new SRCommandBuilderSender();

                    foreach (ListViewItem item in lvParticipants.CheckedItems)
                    {
                        participants.Add(this.dicParticipants[item.Name]);
                    }

                    // Data mode maps to ByteBlocked, GPRS to GPRS, and anything else to
                    // GPRSExtern.
                    CommandSendMode sendMode = this.tsbtnDataSendMode.Checked ? CommandSendMode.ByteBlocked : (this.tsbtnGPRSSendMode.Checked ? CommandSendMode.GPRS : CommandSendMode.GPRSExtern);

                    cbSender.SendCommandsExtractRoute(participants, sendMode, true, ref dicParticipantsTimePairs);
                }
                catch (Exception ex)
                {
                    log.Error("Unable to send extractroute command.", ex);
                    ExceptionMessageBox.Show(this, "Não foi posivel enviar o comando de extracção de rota.", ex);
                }
                finally
                {
                    RefreshStatusBar();

                    int iGMT = SafetyEngine.ProvaEngine.GetInstance().Prova.GMT;

                    foreach (IParticipacaoProva participant in participants)
                    {
                        // The lookup uses the vehicle id text, the same key as the item Name and
                        // the dictionary key.
                        ListViewItem item = this.lvParticipants.Items[participant.VeiculoID.ToString()];
                        item.SubItems[5].Text = this.dicParticipantsTimePairs[item.Name].StartExtractTime.AddHours(iGMT).ToString();
                        item.SubItems[6].Text = this.dicParticipantsTimePairs[item.Name].EndExtractTime.AddHours(iGMT).ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error("Unable to send extractroute command.", ex);
                ExceptionMessageBox.Show(this, "Não foi posivel enviar o comando de extracção de rota.", ex);
            }
        }

        /// <summary>
        /// Keeps the current filter column and does not reload the caches; it only advances start
        /// dates for the rows now listed.
        /// </summary>
        private void tsbtnUpdateExtractRouteDates_Click(object sender, EventArgs e)
        {
            FillData(iFilterColumn, false, ExtractRouteDataFillType.ExtractDates);
        }

        /// <summary>
        /// Asks only when something is queued; any failure is ignored and the label keeps its
        /// value.
        /// </summary>
        private void tsbtnClearPendingExtract_Click(object sender, EventArgs e)
        {
            try
            {
                if (SafetyEngine.ProvaEngine.GetInstance().QueueRotasCount > 0)
                {
                    if (MessageBox.Show(this, "Tem a certeza que deseja limpar a lista de pendentes?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        SafetyEngine.ProvaEngine.GetInstance().ClearQueueRotas();
                        this.RefreshStatusBar();
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Keeps the toolbar button and the context-menu item in the same checked state, working
        /// out the source from the sender's type.
        /// </summary>
        private void tsbtnAutoScrollLog_Click(object sender, EventArgs e)
        {
            if (sender is ToolStripButton)
            {
                this.tsmiAutoScroll.Checked = tsbtnAutoScrollLog.Checked;
            }
            else if (sender is ToolStripMenuItem)
            {
                this.tsbtnAutoScrollLog.Checked = tsmiAutoScroll.Checked;
            }
        }

        private void tsbtnClearLog_Click(object sender, EventArgs e)
        {
            lock (oComLock)
            {
                this.lvExtractLog.Items.Clear();
            }
        }

        /// <summary>
        /// Blank or whitespace-only filter text is rejected before any fill starts.
        /// </summary>
        private void tsbtnFilter_Click(object sender, EventArgs e)
        {
            if (this.tstxtFilter.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, "Precisa de especificar o filtro a aplicar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            FillData(this.tscbFilterBy.SelectedIndex + 1, false, ExtractRouteDataFillType.Participants);
        }

        /// <summary>
        /// Column 0 relists every cached participant without touching the database.
        /// </summary>
        private void tsbtnClearFilter_Click(object sender, EventArgs e)
        {
            this.FillData(0, false, ExtractRouteDataFillType.Participants);
        }

        #endregion

        #region BackGroundWorkers

        /// <summary>
        /// Runs on the form's thread and fills or filters lvParticipants from the cached
        /// dictionaries.
        /// </summary>
        private void bwFillData_DoWork(object sender, DoWorkEventArgs e)
        {
            // Everything below reads and writes controls such as lvParticipants and tstxtFilter
            // directly.
            if (RunOnFormThread(bwFillData_DoWork, sender, e)) return;
            BackgroundWorker worker = sender as BackgroundWorker;

            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            // True reloads every cache from the database; false only rebuilds the list from the
            // caches.
            bool fillBoth = (bool)e.Argument;

            try
            {
                if (this.fillType == ExtractRouteDataFillType.All || this.fillType == ExtractRouteDataFillType.Participants)
                {
                    // The reload takes only participations in state Disponivel for the loaded
                    // race. Clearing dicParticipantsTimePairs here drops every extraction window
                    // already defined.
                    if (fillBoth)
                    {
                        IProva provaLoaded = ProvaEngine.GetInstance().Prova;
                        SRODL.Interfaces.Provas.IBLParticipacaoProva blEtapa = new SRBL.Provas.BLParticipacaoProva();
                        SRODL.Interfaces.Piloto.IBLPiloto blPiloto = new SRBL.Pilotos.BLPiloto();
                        SRODL.Interfaces.Piloto.IBLEquipa blEquipa = new SRBL.Pilotos.BLEquipa();
                        SRODL.Interfaces.Dispositivos.IBLSafetyBox blSafetyBox = new SRBL.Dispositivos.BLSafetyBox();
                        SRODL.Interfaces.Protocolos.IBLProtocolo blProtocolo = new SRBL.Protocolos.BLProtocolo();
                        SRODL.Interfaces.Piloto.IBLVeiculo blVeiculo = new SRBL.Pilotos.BLVeiculo();
                        ArrayList al = blEtapa.GetParticipacaoProvaByEstadoParticipacao(provaLoaded.PK_ID, EstadoParticipacaoEnum.Disponivel);

                        this.dicParticipants.Clear();
                        this.dicParticipantsTimePairs.Clear();
                        this.dicPilots.Clear();
                        this.dicTeams.Clear();
                        this.dicUnits.Clear();
                        this.dicUnitsProtocol.Clear();
                        this.dicVehicle.Clear();

                        foreach (IParticipacaoProva participacao in al)
                        {
                            // Dictionary.Add throws on a repeated VeiculoID; the general catch
                            // below then logs it and shows the error.
                            this.dicParticipants.Add(participacao.VeiculoID.ToString(), participacao);

                            // An id greater than 0 counts as assigned; each record is fetched once
                            // per id and stored under the PK_ID it returns.
                            if (participacao.PilotoID > 0)
                            {
                                if (!this.dicPilots.ContainsKey(participacao.PilotoID))
                                {
                                    IPiloto piloto = blPiloto.GetPilotoByID(participacao.PilotoID);
                                    this.dicPilots.Add(piloto.PK_ID, piloto);
                                }
                            }

                            if (participacao.EquipaID > 0)
                            {
                                if (!this.dicTeams.ContainsKey(participacao.EquipaID))
                                {
                                    IEquipa equipa = blEquipa.GetEquipaByID(participacao.EquipaID);
                                    this.dicTeams.Add(equipa.PK_ID, equipa);
                                }
                            }

                            if (participacao.SafetyBoxID > 0)
                            {
                                if (!this.dicUnits.ContainsKey(participacao.SafetyBoxID))
                                {
                                    ISafetyBox safetyBox = blSafetyBox.GetSafetyBoxByID(participacao.SafetyBoxID);
                                    this.dicUnits.Add(safetyBox.PK_ID, safetyBox);
                                }
                            }

                            // The protocol id is read from the unit cached in the step just above,
                            // so the unit step has to come first.
                            if (participacao.SafetyBoxID > 0)
                            {
                                if (!this.dicUnitsProtocol.ContainsKey(this.dicUnits[participacao.SafetyBoxID].ProtocoloID))
                                {
                                    IProtocolo protocolo = blProtocolo.GetProtocoloByID(this.dicUnits[participacao.SafetyBoxID].ProtocoloID);
                                    this.dicUnitsProtocol.Add(protocolo.PK_ID, protocolo);
                                }
                            }

                            // The vehicle is fetched for every participation, with no
                            // greater-than-zero check.
                            if (!this.dicVehicle.ContainsKey(participacao.VeiculoID))
                            {
                                IVeiculo veiculo = blVeiculo.GetVeiculoByID(participacao.VeiculoID);
                                this.dicVehicle.Add(veiculo.PK_ID, veiculo);
                            }
                        }

                        this.log.DebugFormat("Added {0} participants filling extract route data.", this.dicParticipants.Count);
                        this.log.DebugFormat("Added {0} Pilots filling extract route data.", this.dicPilots.Count);
                        this.log.DebugFormat("Added {0} Teams filling extract route data.", this.dicTeams.Count);
                        this.log.DebugFormat("Added {0} Units filling extract route data.", this.dicUnits.Count);
                        this.log.DebugFormat("Added {0} Units Protocols filling extract route data.", this.dicUnitsProtocol.Count);
                        this.log.DebugFormat("Added {0} Vehicle filling extract route data.", this.dicVehicle.Count);
                    }

                    this.lvParticipants.Items.Clear();

                    this.lvParticipants.BeginUpdate();

                    // Dates are shown with GMT added, undoing the subtraction made when they were
                    // stored.
                    int iGMT = SafetyEngine.ProvaEngine.GetInstance().Prova.GMT;

                    foreach (KeyValuePair<string, IParticipacaoProva> keyPair in this.dicParticipants)
                    {
                        bool bShouldAdd = false;
                        // The filter text is a case-insensitive regular expression. With filter
                        // column 0 it is not built.
                        Regex regEx = this.iFilterColumn == 0 ? null : new Regex(this.tstxtFilter.Text, RegexOptions.IgnoreCase | RegexOptions.Singleline);

                        // Each case tests the same text the matching column shows, so a pattern
                        // matches what the user sees: "Não definido" for an unassigned id and ""
                        // for missing dates. For example, "^1" on column 1 keeps vehicles 12 and
                        // 105.
                        switch (this.iFilterColumn)
                        {
                            case 0:
                                bShouldAdd = true;
                                break;
                            case 1:
                                bShouldAdd = regEx.IsMatch(keyPair.Value.VeiculoID.ToString());
                                break;
                            case 2:
                                bShouldAdd = regEx.IsMatch((keyPair.Value.SafetyBoxID > 0) ? this.dicUnits[keyPair.Value.SafetyBoxID].Designacao : "Não definido");
                                break;
                            case 3:
                                bShouldAdd = regEx.IsMatch((keyPair.Value.SafetyBoxID > 0) ? this.dicUnitsProtocol[this.dicUnits[keyPair.Value.SafetyBoxID].ProtocoloID].Designacao : "Não definido");
                                break;
                            case 4:
                                bShouldAdd = regEx.IsMatch((keyPair.Value.PilotoID > 0) ? this.dicPilots[keyPair.Value.PilotoID].Nome : "Não definido");
                                break;
                            case 5:
                                bShouldAdd = regEx.IsMatch((keyPair.Value.EquipaID > 0) ? this.dicTeams[keyPair.Value.EquipaID].Nome : "Não definido");
                                break;
                            case 6:
                                bShouldAdd = regEx.IsMatch(this.dicParticipantsTimePairs.ContainsKey(keyPair.Key) ? this.dicParticipantsTimePairs[keyPair.Key].StartExtractTime.AddHours(iGMT).ToString() : "");
                                break;
                            case 7:
                                bShouldAdd = regEx.IsMatch(this.dicParticipantsTimePairs.ContainsKey(keyPair.Key) ? this.dicParticipantsTimePairs[keyPair.Key].EndExtractTime.AddHours(iGMT).ToString() : "");
                                break;
                        }

                        if (bShouldAdd)
                        {
                            // The first column shows the vehicle's PK_ID, while Name holds
                            // VeiculoID text; Name is the key the rest of the form uses.
                            ListViewItem lvItem = new ListViewItem(this.dicVehicle[keyPair.Value.VeiculoID].PK_ID.ToString());
                            lvItem.Name = keyPair.Value.VeiculoID.ToString();
                            lvItem.SubItems.Add((keyPair.Value.SafetyBoxID > 0) ? this.dicUnits[keyPair.Value.SafetyBoxID].Designacao : "Não definido");
                            lvItem.SubItems.Add((keyPair.Value.SafetyBoxID > 0) ? this.dicUnitsProtocol[this.dicUnits[keyPair.Value.SafetyBoxID].ProtocoloID].Designacao : "Não definido");
                            lvItem.SubItems.Add((keyPair.Value.PilotoID > 0) ? this.dicPilots[keyPair.Value.PilotoID].Nome : "Não definido");
                            lvItem.SubItems.Add((keyPair.Value.EquipaID > 0) ? this.dicTeams[keyPair.Value.EquipaID].Nome : "Não definido");
                            // Columns 5 and 6 hold start and end; other methods write these
                            // indexes directly.
                            lvItem.SubItems.Add(this.dicParticipantsTimePairs.ContainsKey(keyPair.Key) ? this.dicParticipantsTimePairs[keyPair.Key].StartExtractTime.AddHours(iGMT).ToString() : "");
                            lvItem.SubItems.Add(this.dicParticipantsTimePairs.ContainsKey(keyPair.Key) ? this.dicParticipantsTimePairs[keyPair.Key].EndExtractTime.AddHours(iGMT).ToString() : "");

                            this.lvParticipants.Items.Add(lvItem);
                        }
                    }
                }

                // For each listed row with a time pair, it reads the last stored route data time
                // for the race, stage and vehicle. A later value replaces the start, so data
                // already received is not asked for again. For example, start 10:00 and last data
                // 10:40 makes the start 10:40, shown as 10:40 plus GMT.
                if (this.fillType == ExtractRouteDataFillType.ExtractDates)
                {
                    SRODL.Interfaces.Rotas.IBLRotaGPS blRota = new SRBL.Rotas.BLRotaGPS();

                    int iGMT = SafetyEngine.ProvaEngine.GetInstance().Prova.GMT;

                    foreach (ListViewItem item in this.lvParticipants.Items)
                    {
                        if (this.dicParticipantsTimePairs.ContainsKey(item.Name))
                        {
                            DateTime lastData = blRota.GetLastDataByParticipante(SafetyEngine.ProvaEngine.GetInstance().Prova.PK_ID,
                                                SafetyEngine.ProvaEngine.GetInstance().Etapa.EtapaID, this.dicParticipants[item.Name].VeiculoID);

                            if (lastData > this.dicParticipantsTimePairs[item.Name].StartExtractTime)
                            {
                                this.dicParticipantsTimePairs[item.Name].StartExtractTime = lastData;
                                item.SubItems[5].Text = lastData.AddHours(iGMT).ToString();
                            }
                        }
                    }
                }
            }
            catch (CannotConnectException cce)
            {
                this.log.Error("Unable to connect to the database.", cce);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            catch (Exception ex)
            {
                this.log.Error("Unknown exception caught filling extractroute data.", ex);
                // The loading form is closed before the error box so the box is not hidden behind
                // it.
                this.CloseLoadingForm();
                ExceptionMessageBox.Show(this, "Unknown exception caught filling extractroute data.", this.Text, ex);
            }
            finally
            {
                // Pairs with BeginUpdate so the list redraws after the changes.
                this.lvParticipants.EndUpdate();
            }
        }

        /// <summary>
        /// Fires after every run, whether or not it failed, so the loading form opened by FillData
        /// always closes.
        /// </summary>
        private void bwFillData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.CloseLoadingForm();
        }

        /// <summary>
        /// Polls until cancelled. Each pass refreshes the queue count, closes the window if the
        /// engine is gone, fetches up to 200 recent extract-measures log rows, and adds the newer
        /// ones to the log list, then sleeps five seconds.
        /// </summary>
        private void bwRefreshStatus_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = (BackgroundWorker)sender;

            while (!worker.CancellationPending)
            {
                try
                {
                    // The labels and lists are changed on the UI thread: GDI+ used by two threads at once crashes under Mono.
                    this.Invoke(new MethodInvoker(this.RefreshStatusBar));

                    SRODL.Interfaces.IBLLogComunicacao blLogCom = new SRBL.BLLogComunicacao();
                    SafetyEngine.ProvaEngine prova = SafetyEngine.ProvaEngine.GetInstance();
                    // A race paused or ended leaves no engine: the window then says so and closes, as below.
                    if (prova == null)
                    {
                        this.Invoke((MethodInvoker)delegate {
                        MessageBox.Show("A prova/etapa foi terminada/pausada, a janela irá ser encerrada.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Close(); });
                        return;
                    }

                    // For example, a newest id of 1050 gives 850, and rows are read from there; a
                    // newest id of 120 gives -80, which the next call clamps to 0.
                    this.iLastComID = blLogCom.GetLastIDLogComunicacaoByTipo(prova.Prova.PK_ID, prova.Etapa.EtapaID, TipoComandoEnum.ExtractMeasures) - 200;

                    ArrayList al = blLogCom.GetLogComunicacaoByTipo(prova.Prova.PK_ID, prova.Etapa.EtapaID, (this.iLastComID < 0 ? 0 : this.iLastComID), 200, TipoComandoEnum.ExtractMeasures);
                    foreach (ILogComunicacao logCom in al)
                    {
                        try
                        {
                            string phone = logCom.VeiculoID.ToString();

                            // True for a vehicle not seen yet, or one whose communication started
                            // after the one last shown.
                            if (!this.inLog.ContainsKey(phone) || (this.inLog.ContainsKey(phone) && this.inLog[phone] < logCom.DataInicio))
                            {
                                if (this.inLog.ContainsKey(phone))
                                {
                                    this.inLog[phone] = logCom.DataInicio;
                                }
                                else
                                {
                                    this.inLog.Add(phone, logCom.DataInicio);
                                }

                                // DataFim equal to DateTime.MinValue means no end was recorded, so
                                // end and elapsed stay blank. The variable phone holds the vehicle
                                // id text, while NumTelefone goes in the phone column.
                                this.Invoke((MethodInvoker)delegate { this.AddComLogItem((TipoComunicacaoEnum)logCom.TipoComunicacaoID, logCom.DataInicio, (logCom.DataFim == DateTime.MinValue) ? false : true, logCom.DataFim,
                                                    logCom.NumTelefone, phone, (TipoComandoEnum)logCom.TipoComandoID, logCom.ComandoEnviado, logCom.ComandoRecebido, logCom.Sucesso); });
                            }

                        }
                        catch (Exception ex)
                        {
                            log.Error(string.Format("Exception casting this data -> TipoComunicacaoID={0}, DataInicio={1}, DataFim={2}, NumTelefone={3}, VeiculoID={4}, TipoComandoID={5}, ComandoEnviado={6}, ComandoRecebido={7} e Sucesso={8}",
                                                        logCom.TipoComunicacaoID, logCom.DataInicio, logCom.DataFim, logCom.NumTelefone, logCom.VeiculoID, logCom.TipoComandoID, logCom.ComandoEnviado, logCom.ComandoRecebido, logCom.Sucesso), ex);
                        }
                    }

                    // Invoke waits for Close, whose FormClosing handler cancels this worker, so
                    // the loop ends at its next check; there is no sleep on this branch.
                    if (!SafetyEngine.ProvaEngine.Iniciada)
                    {
                        this.Invoke((MethodInvoker)delegate {
                        MessageBox.Show("A prova/etapa foi terminada/pausada, a janela irá ser encerrada.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Close(); });
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(5000);
                    }
                }
                catch (Exception ex)
                {
                    log.Error("Exception caught filling RaceLog Data", ex);
                }
            }
        }

        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Frees the designer-built components, then lets the base form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the form. The lvParticipants column order here fixes the sorter array, the filter
        /// indexes and the 5 and 6 subitem indexes used for dates. Only bwRefreshStatus is given
        /// cancellation support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SRExtractRoute));
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.ssExtractRoute = new System.Windows.Forms.StatusStrip();
            this.tsslblSpring = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslblPendingExtract = new System.Windows.Forms.ToolStripStatusLabel();
            this.tcParticipants = new System.Windows.Forms.TabControl();
            this.tpParticipants = new System.Windows.Forms.TabPage();
            this.lvParticipants = new System.Windows.Forms.ListView();
            this.chParticipantVehicle = new System.Windows.Forms.ColumnHeader();
            this.chParticipantUnit = new System.Windows.Forms.ColumnHeader();
            this.chParticipantUnitProtocol = new System.Windows.Forms.ColumnHeader();
            this.chParticipantPilot = new System.Windows.Forms.ColumnHeader();
            this.chParticipantTeam = new System.Windows.Forms.ColumnHeader();
            this.chParticipantExtractStart = new System.Windows.Forms.ColumnHeader();
            this.chParticipantExtractEnd = new System.Windows.Forms.ColumnHeader();
            this.cmsExtractRoute = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiSetExtractRouteDates = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExtractRoute = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExtractRouteSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiUptateExtractRouteDates = new System.Windows.Forms.ToolStripMenuItem();
            this.tssExtractRouteSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiClearPendingExtract = new System.Windows.Forms.ToolStripMenuItem();
            this.tpLog = new System.Windows.Forms.TabPage();
            this.lvExtractLog = new System.Windows.Forms.ListView();
            this.chExtractLogVehicle = new System.Windows.Forms.ColumnHeader();
            this.chExtractLogPhone = new System.Windows.Forms.ColumnHeader();
            this.chExtractLogInitDate = new System.Windows.Forms.ColumnHeader();
            this.chExtractLogEndDate = new System.Windows.Forms.ColumnHeader();
            this.chExtractLogEllapsedTime = new System.Windows.Forms.ColumnHeader();
            this.chExtractLogComunicationType = new System.Windows.Forms.ColumnHeader();
            this.chExtractLogCommandType = new System.Windows.Forms.ColumnHeader();
            this.chExtractLogCommandSent = new System.Windows.Forms.ColumnHeader();
            this.chExtractLogCommandReceived = new System.Windows.Forms.ColumnHeader();
            this.chExtractLogComSuccess = new System.Windows.Forms.ColumnHeader();
            this.cmsLog = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiAutoScroll = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiClearLog = new System.Windows.Forms.ToolStripMenuItem();
            this.tsExtractRoute = new System.Windows.Forms.ToolStrip();
            this.tsbtnDataSendMode = new System.Windows.Forms.ToolStripButton();
            this.tsbtnGPRSSendMode = new System.Windows.Forms.ToolStripButton();
            this.tsbtnGPRSExternSendMode = new System.Windows.Forms.ToolStripButton();
            this.tsExtractRouteSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnSetExtractDates = new System.Windows.Forms.ToolStripButton();
            this.tsbtnExtractRoute = new System.Windows.Forms.ToolStripButton();
            this.tsExtractRouteSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnUpdateExtractRouteDates = new System.Windows.Forms.ToolStripButton();
            this.tsExtractRouteSep3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnClearPendingExtract = new System.Windows.Forms.ToolStripButton();
            this.tssExtractRouteSep4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnAutoScrollLog = new System.Windows.Forms.ToolStripButton();
            this.tsbtnClearLog = new System.Windows.Forms.ToolStripButton();
            this.tsFilter = new System.Windows.Forms.ToolStrip();
            this.tstxtFilter = new System.Windows.Forms.ToolStripTextBox();
            this.tslblFilterBy = new System.Windows.Forms.ToolStripLabel();
            this.tscbFilterBy = new System.Windows.Forms.ToolStripComboBox();
            this.tssFilterSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnFilter = new System.Windows.Forms.ToolStripButton();
            this.tsbtnClearFilter = new System.Windows.Forms.ToolStripButton();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.listViewSortManager1 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.bwFillData = new System.ComponentModel.BackgroundWorker();
            this.bwRefreshStatus = new System.ComponentModel.BackgroundWorker();
            this.bwRefreshParticipantTimes = new System.ComponentModel.BackgroundWorker();
            this.toolStripContainer1.BottomToolStripPanel.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.ssExtractRoute.SuspendLayout();
            this.tcParticipants.SuspendLayout();
            this.tpParticipants.SuspendLayout();
            this.cmsExtractRoute.SuspendLayout();
            this.tpLog.SuspendLayout();
            this.cmsLog.SuspendLayout();
            this.tsExtractRoute.SuspendLayout();
            this.tsFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.BottomToolStripPanel.Controls.Add(this.ssExtractRoute);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.tcParticipants);
            this.toolStripContainer1.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(632, 360);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.LeftToolStripPanelVisible = false;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.RightToolStripPanelVisible = false;
            this.toolStripContainer1.Size = new System.Drawing.Size(632, 446);
            this.toolStripContainer1.TabIndex = 0;
            this.toolStripContainer1.Text = "toolStripContainer1";
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.tsExtractRoute);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.tsFilter);
            // 
            // ssExtractRoute
            // 
            this.ssExtractRoute.Dock = System.Windows.Forms.DockStyle.None;
            this.ssExtractRoute.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslblSpring,
            this.tsslblPendingExtract});
            this.ssExtractRoute.Location = new System.Drawing.Point(0, 0);
            this.ssExtractRoute.Name = "ssExtractRoute";
            this.ssExtractRoute.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.ssExtractRoute.Size = new System.Drawing.Size(632, 22);
            this.ssExtractRoute.TabIndex = 2;
            // 
            // tsslblSpring
            // 
            this.tsslblSpring.Name = "tsslblSpring";
            this.tsslblSpring.Size = new System.Drawing.Size(604, 17);
            this.tsslblSpring.Spring = true;
            // 
            // tsslblPendingExtract
            // 
            this.tsslblPendingExtract.Name = "tsslblPendingExtract";
            this.tsslblPendingExtract.Size = new System.Drawing.Size(13, 17);
            this.tsslblPendingExtract.Text = "0";
            // 
            // tcParticipants
            // 
            this.tcParticipants.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tcParticipants.Controls.Add(this.tpParticipants);
            this.tcParticipants.Controls.Add(this.tpLog);
            this.tcParticipants.Location = new System.Drawing.Point(12, 16);
            this.tcParticipants.Name = "tcParticipants";
            this.tcParticipants.SelectedIndex = 0;
            this.tcParticipants.Size = new System.Drawing.Size(608, 332);
            this.tcParticipants.TabIndex = 1;
            // 
            // tpParticipants
            // 
            this.tpParticipants.Controls.Add(this.lvParticipants);
            this.tpParticipants.Location = new System.Drawing.Point(4, 22);
            this.tpParticipants.Name = "tpParticipants";
            this.tpParticipants.Padding = new System.Windows.Forms.Padding(3);
            this.tpParticipants.Size = new System.Drawing.Size(600, 306);
            this.tpParticipants.TabIndex = 0;
            this.tpParticipants.Text = "Participantes";
            this.tpParticipants.UseVisualStyleBackColor = true;
            // 
            // lvParticipants
            // 
            this.lvParticipants.CheckBoxes = true;
            this.lvParticipants.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chParticipantVehicle,
            this.chParticipantUnit,
            this.chParticipantUnitProtocol,
            this.chParticipantPilot,
            this.chParticipantTeam,
            this.chParticipantExtractStart,
            this.chParticipantExtractEnd});
            this.lvParticipants.ContextMenuStrip = this.cmsExtractRoute;
            this.lvParticipants.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvParticipants.FullRowSelect = true;
            this.lvParticipants.GridLines = true;
            this.lvParticipants.Location = new System.Drawing.Point(3, 3);
            this.lvParticipants.Name = "lvParticipants";
            this.lvParticipants.Size = new System.Drawing.Size(594, 300);
            this.lvParticipants.TabIndex = 0;
            this.lvParticipants.UseCompatibleStateImageBehavior = false;
            this.lvParticipants.View = System.Windows.Forms.View.Details;
            // 
            // chParticipantVehicle
            // 
            this.chParticipantVehicle.Text = "Veículo";
            this.chParticipantVehicle.Width = 100;
            // 
            // chParticipantUnit
            // 
            this.chParticipantUnit.Text = "Unidade";
            this.chParticipantUnit.Width = 100;
            // 
            // chParticipantUnitProtocol
            // 
            this.chParticipantUnitProtocol.Text = "Protocolo";
            this.chParticipantUnitProtocol.Width = 100;
            // 
            // chParticipantPilot
            // 
            this.chParticipantPilot.Text = "Piloto";
            this.chParticipantPilot.Width = 150;
            // 
            // chParticipantTeam
            // 
            this.chParticipantTeam.Text = "Equipa";
            this.chParticipantTeam.Width = 140;
            // 
            // chParticipantExtractStart
            // 
            this.chParticipantExtractStart.Text = "Inicio";
            this.chParticipantExtractStart.Width = 100;
            // 
            // chParticipantExtractEnd
            // 
            this.chParticipantExtractEnd.Text = "Fim";
            this.chParticipantExtractEnd.Width = 100;
            // 
            // cmsExtractRoute
            // 
            this.cmsExtractRoute.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSetExtractRouteDates,
            this.tsmiExtractRoute,
            this.tsmiExtractRouteSep1,
            this.tsmiUptateExtractRouteDates,
            this.tssExtractRouteSep2,
            this.tsmiClearPendingExtract});
            this.cmsExtractRoute.Name = "cmsExtractRoute";
            this.cmsExtractRoute.Size = new System.Drawing.Size(253, 104);
            // 
            // tsmiSetExtractRouteDates
            // 
            this.tsmiSetExtractRouteDates.Name = "tsmiSetExtractRouteDates";
            this.tsmiSetExtractRouteDates.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.tsmiSetExtractRouteDates.Size = new System.Drawing.Size(252, 22);
            this.tsmiSetExtractRouteDates.Text = "Definir Datas de Extracção";
            this.tsmiSetExtractRouteDates.Click += new System.EventHandler(this.tsbtnSetExtractDates_Click);
            // 
            // tsmiExtractRoute
            // 
            this.tsmiExtractRoute.Name = "tsmiExtractRoute";
            this.tsmiExtractRoute.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.tsmiExtractRoute.Size = new System.Drawing.Size(252, 22);
            this.tsmiExtractRoute.Text = "&Extrair Rota";
            this.tsmiExtractRoute.Click += new System.EventHandler(this.tsbtnExtractRoute_Click);
            // 
            // tsmiExtractRouteSep1
            // 
            this.tsmiExtractRouteSep1.Name = "tsmiExtractRouteSep1";
            this.tsmiExtractRouteSep1.Size = new System.Drawing.Size(249, 6);
            // 
            // tsmiUptateExtractRouteDates
            // 
            this.tsmiUptateExtractRouteDates.Name = "tsmiUptateExtractRouteDates";
            this.tsmiUptateExtractRouteDates.Size = new System.Drawing.Size(252, 22);
            this.tsmiUptateExtractRouteDates.Text = "&Actualizar Datas de Extracção";
            // 
            // tssExtractRouteSep2
            // 
            this.tssExtractRouteSep2.Name = "tssExtractRouteSep2";
            this.tssExtractRouteSep2.Size = new System.Drawing.Size(249, 6);
            // 
            // tsmiClearPendingExtract
            // 
            this.tsmiClearPendingExtract.Name = "tsmiClearPendingExtract";
            this.tsmiClearPendingExtract.Size = new System.Drawing.Size(252, 22);
            this.tsmiClearPendingExtract.Text = "Limpar &Pendentes";
            this.tsmiClearPendingExtract.Click += new System.EventHandler(this.tsbtnClearPendingExtract_Click);
            // 
            // tpLog
            // 
            this.tpLog.Controls.Add(this.lvExtractLog);
            this.tpLog.Location = new System.Drawing.Point(4, 22);
            this.tpLog.Name = "tpLog";
            this.tpLog.Padding = new System.Windows.Forms.Padding(3);
            this.tpLog.Size = new System.Drawing.Size(600, 304);
            this.tpLog.TabIndex = 1;
            this.tpLog.Text = "Log";
            this.tpLog.UseVisualStyleBackColor = true;
            // 
            // lvExtractLog
            // 
            this.lvExtractLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chExtractLogVehicle,
            this.chExtractLogPhone,
            this.chExtractLogInitDate,
            this.chExtractLogEndDate,
            this.chExtractLogEllapsedTime,
            this.chExtractLogComunicationType,
            this.chExtractLogCommandType,
            this.chExtractLogCommandSent,
            this.chExtractLogCommandReceived,
            this.chExtractLogComSuccess});
            this.lvExtractLog.ContextMenuStrip = this.cmsLog;
            this.lvExtractLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvExtractLog.FullRowSelect = true;
            this.lvExtractLog.GridLines = true;
            this.lvExtractLog.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvExtractLog.Location = new System.Drawing.Point(3, 3);
            this.lvExtractLog.Name = "lvExtractLog";
            this.lvExtractLog.Size = new System.Drawing.Size(594, 300);
            this.lvExtractLog.TabIndex = 0;
            this.lvExtractLog.UseCompatibleStateImageBehavior = false;
            this.lvExtractLog.View = System.Windows.Forms.View.Details;
            // 
            // chExtractLogVehicle
            // 
            this.chExtractLogVehicle.Text = "Veículo";
            // 
            // chExtractLogPhone
            // 
            this.chExtractLogPhone.Text = "Telefone";
            this.chExtractLogPhone.Width = 90;
            // 
            // chExtractLogInitDate
            // 
            this.chExtractLogInitDate.Text = "Data de Inicio";
            this.chExtractLogInitDate.Width = 90;
            // 
            // chExtractLogEndDate
            // 
            this.chExtractLogEndDate.Text = "Data de Fim";
            this.chExtractLogEndDate.Width = 90;
            // 
            // chExtractLogEllapsedTime
            // 
            this.chExtractLogEllapsedTime.Text = "Tempo Decorrido";
            this.chExtractLogEllapsedTime.Width = 90;
            // 
            // chExtractLogComunicationType
            // 
            this.chExtractLogComunicationType.Text = "Tipo de Comunicação";
            this.chExtractLogComunicationType.Width = 100;
            // 
            // chExtractLogCommandType
            // 
            this.chExtractLogCommandType.Text = "Tipo de Comando";
            this.chExtractLogCommandType.Width = 80;
            // 
            // chExtractLogCommandSent
            // 
            this.chExtractLogCommandSent.Text = "Comando Enviado";
            this.chExtractLogCommandSent.Width = 100;
            // 
            // chExtractLogCommandReceived
            // 
            this.chExtractLogCommandReceived.Text = "Comando Recebido";
            this.chExtractLogCommandReceived.Width = 100;
            // 
            // chExtractLogComSuccess
            // 
            this.chExtractLogComSuccess.Text = "Sucesso";
            this.chExtractLogComSuccess.Width = 80;
            // 
            // cmsLog
            // 
            this.cmsLog.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAutoScroll,
            this.tsmiClearLog});
            this.cmsLog.Name = "cmsLog";
            this.cmsLog.Size = new System.Drawing.Size(170, 48);
            // 
            // tsmiAutoScroll
            // 
            this.tsmiAutoScroll.Checked = true;
            this.tsmiAutoScroll.CheckOnClick = true;
            this.tsmiAutoScroll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiAutoScroll.Name = "tsmiAutoScroll";
            this.tsmiAutoScroll.Size = new System.Drawing.Size(169, 22);
            this.tsmiAutoScroll.Text = "&Scroll Automático";
            this.tsmiAutoScroll.Click += new System.EventHandler(this.tsbtnAutoScrollLog_Click);
            // 
            // tsmiClearLog
            // 
            this.tsmiClearLog.Image = CynoTro.Properties.Resources.Limpar;
            this.tsmiClearLog.Name = "tsmiClearLog";
            this.tsmiClearLog.Size = new System.Drawing.Size(169, 22);
            this.tsmiClearLog.Text = "&Limpar";
            this.tsmiClearLog.Click += new System.EventHandler(this.tsbtnClearLog_Click);
            // 
            // tsExtractRoute
            // 
            this.tsExtractRoute.Dock = System.Windows.Forms.DockStyle.None;
            this.tsExtractRoute.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsExtractRoute.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnDataSendMode,
            this.tsbtnGPRSSendMode,
            this.tsbtnGPRSExternSendMode,
            this.tsExtractRouteSep1,
            this.tsbtnSetExtractDates,
            this.tsbtnExtractRoute,
            this.tsExtractRouteSep2,
            this.tsbtnUpdateExtractRouteDates,
            this.tsExtractRouteSep3,
            this.tsbtnClearPendingExtract,
            this.tssExtractRouteSep4,
            this.tsbtnAutoScrollLog,
            this.tsbtnClearLog});
            this.tsExtractRoute.Location = new System.Drawing.Point(3, 0);
            this.tsExtractRoute.Name = "tsExtractRoute";
            this.tsExtractRoute.Size = new System.Drawing.Size(629, 39);
            this.tsExtractRoute.TabIndex = 0;
            // 
            // tsbtnDataSendMode
            // 
            this.tsbtnDataSendMode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnDataSendMode.Image = CynoTro.Properties.Resources.Dados;
            this.tsbtnDataSendMode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnDataSendMode.Name = "tsbtnDataSendMode";
            this.tsbtnDataSendMode.Size = new System.Drawing.Size(36, 36);
            this.tsbtnDataSendMode.Text = "Dados";
            this.tsbtnDataSendMode.Click += new System.EventHandler(this.tsbtnDataSendMode_Click);
            // 
            // tsbtnGPRSSendMode
            // 
            this.tsbtnGPRSSendMode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnGPRSSendMode.Image = CynoTro.Properties.Resources.GPRS;
            this.tsbtnGPRSSendMode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnGPRSSendMode.Name = "tsbtnGPRSSendMode";
            this.tsbtnGPRSSendMode.Size = new System.Drawing.Size(36, 36);
            this.tsbtnGPRSSendMode.Text = "GPRS";
            this.tsbtnGPRSSendMode.Click += new System.EventHandler(this.tsbtnGRPSSendMode_Click);
            // 
            // tsbtnGPRSExternSendMode
            // 
            this.tsbtnGPRSExternSendMode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnGPRSExternSendMode.Image = CynoTro.Properties.Resources.GPRS_EXT;
            this.tsbtnGPRSExternSendMode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnGPRSExternSendMode.Name = "tsbtnGPRSExternSendMode";
            this.tsbtnGPRSExternSendMode.Size = new System.Drawing.Size(36, 36);
            this.tsbtnGPRSExternSendMode.Text = "GPRS Externo";
            this.tsbtnGPRSExternSendMode.Click += new System.EventHandler(this.tsbtnGPRSExternSendMode_Click);
            // 
            // tsExtractRouteSep1
            // 
            this.tsExtractRouteSep1.Name = "tsExtractRouteSep1";
            this.tsExtractRouteSep1.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnSetExtractDates
            // 
            this.tsbtnSetExtractDates.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnSetExtractDates.Image")));
            this.tsbtnSetExtractDates.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSetExtractDates.Name = "tsbtnSetExtractDates";
            this.tsbtnSetExtractDates.Size = new System.Drawing.Size(179, 36);
            this.tsbtnSetExtractDates.Text = "Definir Datas de Extracção";
            this.tsbtnSetExtractDates.Click += new System.EventHandler(this.tsbtnSetExtractDates_Click);
            // 
            // tsbtnExtractRoute
            // 
            this.tsbtnExtractRoute.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnExtractRoute.Image")));
            this.tsbtnExtractRoute.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnExtractRoute.Name = "tsbtnExtractRoute";
            this.tsbtnExtractRoute.Size = new System.Drawing.Size(102, 36);
            this.tsbtnExtractRoute.Text = "Extrair Rota";
            this.tsbtnExtractRoute.Click += new System.EventHandler(this.tsbtnExtractRoute_Click);
            // 
            // tsExtractRouteSep2
            // 
            this.tsExtractRouteSep2.Name = "tsExtractRouteSep2";
            this.tsExtractRouteSep2.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnUpdateExtractRouteDates
            // 
            this.tsbtnUpdateExtractRouteDates.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnUpdateExtractRouteDates.Image")));
            this.tsbtnUpdateExtractRouteDates.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnUpdateExtractRouteDates.Name = "tsbtnUpdateExtractRouteDates";
            this.tsbtnUpdateExtractRouteDates.Size = new System.Drawing.Size(196, 36);
            this.tsbtnUpdateExtractRouteDates.Text = "Actualizar Datas de Extracção";
            this.tsbtnUpdateExtractRouteDates.Click += new System.EventHandler(this.tsbtnUpdateExtractRouteDates_Click);
            // 
            // tsExtractRouteSep3
            // 
            this.tsExtractRouteSep3.Name = "tsExtractRouteSep3";
            this.tsExtractRouteSep3.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnClearPendingExtract
            // 
            this.tsbtnClearPendingExtract.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnClearPendingExtract.Image")));
            this.tsbtnClearPendingExtract.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnClearPendingExtract.Name = "tsbtnClearPendingExtract";
            this.tsbtnClearPendingExtract.Size = new System.Drawing.Size(138, 36);
            this.tsbtnClearPendingExtract.Text = "Limpar Pendentes";
            this.tsbtnClearPendingExtract.Click += new System.EventHandler(this.tsbtnClearPendingExtract_Click);
            // 
            // tssExtractRouteSep4
            // 
            this.tssExtractRouteSep4.Name = "tssExtractRouteSep4";
            this.tssExtractRouteSep4.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnAutoScrollLog
            // 
            this.tsbtnAutoScrollLog.Checked = true;
            this.tsbtnAutoScrollLog.CheckOnClick = true;
            this.tsbtnAutoScrollLog.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsbtnAutoScrollLog.Enabled = false;
            this.tsbtnAutoScrollLog.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnAutoScrollLog.Image")));
            this.tsbtnAutoScrollLog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnAutoScrollLog.Name = "tsbtnAutoScrollLog";
            this.tsbtnAutoScrollLog.Size = new System.Drawing.Size(178, 36);
            this.tsbtnAutoScrollLog.Text = "Scroll Automático do Log";
            this.tsbtnAutoScrollLog.Visible = false;
            this.tsbtnAutoScrollLog.Click += new System.EventHandler(this.tsbtnAutoScrollLog_Click);
            // 
            // tsbtnClearLog
            // 
            this.tsbtnClearLog.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnClearLog.Image = CynoTro.Properties.Resources.Limpar;
            this.tsbtnClearLog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnClearLog.Name = "tsbtnClearLog";
            this.tsbtnClearLog.Size = new System.Drawing.Size(36, 36);
            this.tsbtnClearLog.Text = "Limpar Log";
            this.tsbtnClearLog.Click += new System.EventHandler(this.tsbtnClearLog_Click);
            // 
            // tsFilter
            // 
            this.tsFilter.Dock = System.Windows.Forms.DockStyle.None;
            this.tsFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tstxtFilter,
            this.tslblFilterBy,
            this.tscbFilterBy,
            this.tssFilterSep1,
            this.tsbtnFilter,
            this.tsbtnClearFilter});
            this.tsFilter.Location = new System.Drawing.Point(3, 39);
            this.tsFilter.Name = "tsFilter";
            this.tsFilter.Size = new System.Drawing.Size(393, 25);
            this.tsFilter.TabIndex = 1;
            // 
            // tstxtFilter
            // 
            this.tstxtFilter.Name = "tstxtFilter";
            this.tstxtFilter.Size = new System.Drawing.Size(100, 25);
            this.tstxtFilter.Control.MinimumSize = new System.Drawing.Size(100, 0);
            // 
            // tslblFilterBy
            // 
            this.tslblFilterBy.Name = "tslblFilterBy";
            this.tslblFilterBy.Size = new System.Drawing.Size(61, 22);
            this.tslblFilterBy.Text = "Filtrar Por:";
            // 
            // tscbFilterBy
            // 
            this.tscbFilterBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscbFilterBy.Name = "tscbFilterBy";
            this.tscbFilterBy.Size = new System.Drawing.Size(121, 25);
            // 
            // tssFilterSep1
            // 
            this.tssFilterSep1.Name = "tssFilterSep1";
            this.tssFilterSep1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnFilter
            // 
            this.tsbtnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnFilter.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnFilter.Image")));
            this.tsbtnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnFilter.Name = "tsbtnFilter";
            this.tsbtnFilter.Size = new System.Drawing.Size(41, 22);
            this.tsbtnFilter.Text = "Filtrar";
            this.tsbtnFilter.Click += new System.EventHandler(this.tsbtnFilter_Click);
            // 
            // tsbtnClearFilter
            // 
            this.tsbtnClearFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnClearFilter.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnClearFilter.Image")));
            this.tsbtnClearFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnClearFilter.Name = "tsbtnClearFilter";
            this.tsbtnClearFilter.Size = new System.Drawing.Size(48, 22);
            this.tsbtnClearFilter.Text = "Limpar";
            this.tsbtnClearFilter.Click += new System.EventHandler(this.tsbtnClearFilter_Click);
            // 
            // listViewSortManager1
            // 
            this.listViewSortManager1.ListView = this.lvParticipants;
            // 
            // bwFillData
            // 
            this.bwFillData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillData_DoWork);
            this.bwFillData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwFillData_RunWorkerCompleted);
            // 
            // bwRefreshStatus
            // 
            this.bwRefreshStatus.WorkerSupportsCancellation = true;
            this.bwRefreshStatus.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwRefreshStatus_DoWork);
            // 
            // SRExtractRoute
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(632, 446);
            this.Controls.Add(this.toolStripContainer1);
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "SRExtractRoute";
            this.controlRenderer1.SetRenderMode(this, (CynoTro.Windows.Forms.ControlRenderMode)4);
            this.SingletonBehavior = true;
            this.Text = "Extração de Rotas";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SRExtractRoute_FormClosing);
            this.Load += new System.EventHandler(this.SRExtractRoute_Load);
            this.toolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.BottomToolStripPanel.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.ssExtractRoute.ResumeLayout(false);
            this.ssExtractRoute.PerformLayout();
            this.tcParticipants.ResumeLayout(false);
            this.tpParticipants.ResumeLayout(false);
            this.cmsExtractRoute.ResumeLayout(false);
            this.tpLog.ResumeLayout(false);
            this.cmsLog.ResumeLayout(false);
            this.tsExtractRoute.ResumeLayout(false);
            this.tsExtractRoute.PerformLayout();
            this.tsFilter.ResumeLayout(false);
            this.tsFilter.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.ToolStrip tsExtractRoute;
        private System.Windows.Forms.ToolStripButton tsbtnExtractRoute;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager1;
        private System.Windows.Forms.TabControl tcParticipants;
        private System.Windows.Forms.TabPage tpParticipants;
        /// <summary>
        /// Checkbox list of participants; each item's Name is the vehicle id text, used as the key
        /// into the dictionaries.
        /// </summary>
        private System.Windows.Forms.ListView lvParticipants;
        private System.Windows.Forms.ColumnHeader chParticipantVehicle;
        private System.Windows.Forms.ColumnHeader chParticipantPilot;
        private System.Windows.Forms.ColumnHeader chParticipantTeam;
        private System.Windows.Forms.ColumnHeader chParticipantUnit;
        private System.Windows.Forms.TabPage tpLog;
        /// <summary>
        /// Communication log shown newest first and capped at 200 rows by AddComLogItem.
        /// </summary>
        private System.Windows.Forms.ListView lvExtractLog;
        private System.Windows.Forms.ColumnHeader chExtractLogComunicationType;
        private System.Windows.Forms.ContextMenuStrip cmsExtractRoute;
        private System.Windows.Forms.ToolStripMenuItem tsmiExtractRoute;
        /// <summary>
        /// Fills or filters the participant list; started only through FillData.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bwFillData;
        private System.Windows.Forms.ToolStripSeparator tsExtractRouteSep1;
        private System.Windows.Forms.ToolStripButton tsbtnAutoScrollLog;
        private System.Windows.Forms.ToolStripButton tsbtnClearLog;
        private System.Windows.Forms.ContextMenuStrip cmsLog;
        private System.Windows.Forms.ToolStripMenuItem tsmiAutoScroll;
        private System.Windows.Forms.ToolStripMenuItem tsmiClearLog;
        private System.Windows.Forms.StatusStrip ssExtractRoute;
        private System.Windows.Forms.ToolStripStatusLabel tsslblSpring;
        private System.Windows.Forms.ToolStripStatusLabel tsslblPendingExtract;
        private System.Windows.Forms.ToolStripSeparator tsmiExtractRouteSep1;
        private System.Windows.Forms.ToolStripMenuItem tsmiClearPendingExtract;
        private System.Windows.Forms.ToolStripButton tsbtnClearPendingExtract;
        private System.Windows.Forms.ToolStripSeparator tsExtractRouteSep2;
        /// <summary>
        /// Status and log poller started on load and cancelled on closing.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bwRefreshStatus;
        private System.Windows.Forms.ToolStripButton tsbtnDataSendMode;
        private System.Windows.Forms.ToolStripButton tsbtnGPRSSendMode;
        private System.Windows.Forms.ToolStripSeparator tsExtractRouteSep3;
        private System.Windows.Forms.ColumnHeader chExtractLogInitDate;
        private System.Windows.Forms.ColumnHeader chExtractLogEndDate;
        private System.Windows.Forms.ColumnHeader chExtractLogEllapsedTime;
        private System.Windows.Forms.ColumnHeader chExtractLogPhone;
        private System.Windows.Forms.ColumnHeader chExtractLogVehicle;
        private System.Windows.Forms.ColumnHeader chExtractLogCommandType;
        private System.Windows.Forms.ColumnHeader chExtractLogCommandSent;
        private System.Windows.Forms.ColumnHeader chExtractLogCommandReceived;
        private System.Windows.Forms.ColumnHeader chExtractLogComSuccess;
        private System.Windows.Forms.ToolStrip tsFilter;
        private System.Windows.Forms.ToolStripTextBox tstxtFilter;
        private System.Windows.Forms.ToolStripLabel tslblFilterBy;
        private System.Windows.Forms.ToolStripSeparator tssFilterSep1;
        private System.Windows.Forms.ToolStripButton tsbtnFilter;
        private System.Windows.Forms.ToolStripButton tsbtnClearFilter;
        private System.Windows.Forms.ToolStripComboBox tscbFilterBy;
        private System.Windows.Forms.ColumnHeader chParticipantUnitProtocol;
        private System.Windows.Forms.ToolStripButton tsbtnSetExtractDates;
        private System.Windows.Forms.ColumnHeader chParticipantExtractStart;
        private System.Windows.Forms.ColumnHeader chParticipantExtractEnd;
        private System.ComponentModel.BackgroundWorker bwRefreshParticipantTimes;
        private System.Windows.Forms.ToolStripMenuItem tsmiSetExtractRouteDates;
        private System.Windows.Forms.ToolStripMenuItem tsmiUptateExtractRouteDates;
        private System.Windows.Forms.ToolStripSeparator tssExtractRouteSep2;
        private System.Windows.Forms.ToolStripButton tsbtnUpdateExtractRouteDates;
        private System.Windows.Forms.ToolStripSeparator tssExtractRouteSep4;
        private System.Windows.Forms.ToolStripButton tsbtnGPRSExternSendMode;

        #endregion
    }
}
