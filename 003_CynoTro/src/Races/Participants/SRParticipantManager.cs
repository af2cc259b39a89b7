/*
 * Shows and manages the participations of one race in a list view. A full load fetches each
 * participation with its vehicle, pilot, team, unit, unit protocol and status through
 * business-layer objects and caches them in dictionaries keyed by ID. Each row's Name is the
 * participation's vehicle ID key. Loading, regex filtering and deletion run in BackgroundWorker
 * handlers that first pass through RunOnFormThread; a loading form is shown when work starts and
 * closed on completion. Any successful insert, modify or delete sets retValue to OK, which a modal
 * form returns as its DialogResult.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;

using System.ComponentModel;
using System.Windows.Forms;

using CynoTro.Logger;
using CynoTro.Windows.Forms.ListViews.Sorter;

namespace CynoTro.Races.Participants
{
    public class SRParticipantManager : CynoTro.Base.SRBaseForm
    {
        /// <summary>
        /// Shared logger from SRLogManager, used for the debug trace of fill requests, the load
        /// counts and the errors caught below.
        /// </summary>
        private readonly ISRLog log = SRLogManager.GetCommonLogger();

        /// <summary>
        /// Result handed back as DialogResult when a modal form closes. It starts as Cancel and
        /// becomes OK after any insert, modify or delete succeeds, and nothing sets it back to
        /// Cancel.
        /// </summary>
        private DialogResult retValue;
        /// <summary>
        /// Filter column read by bwFillParticipants_DoWork: 0 means no filter, and 1 to 6 pick list
        /// column 0 to 5 to match the pattern against. It persists between fills, so insert and
        /// modify reloads keep the last filter column, and an invalid pattern resets it to 0.
        /// </summary>
        private int iFilterColumn;
        
        /// <summary>
        /// The race whose participations are listed; its PK_ID selects them and its Nome titles the
        /// printed report.
        /// </summary>
        private SRODL.ClassDefinition.Provas.IProva pRace;

        /// <summary>
        /// Every participation of the race, whether or not it passes the filter, keyed by its
        /// VeiculoID as a string. The same string is each row's Name, which is how Modify, Remove
        /// and Print get from a row back to its data.
        /// </summary>
        private Dictionary<string, SRODL.ClassDefinition.Provas.IParticipacaoProva> dicRaceParticipants;
        /// <summary>
        /// Lookup caches keyed by PK_ID, filled during a full load so each referenced record is
        /// fetched once; the list, the filter and the report then read names from memory.
        /// </summary>
        private Dictionary<int, SRODL.ClassDefinition.Pilotos.IPiloto> dicPilots;
        private Dictionary<int, SRODL.ClassDefinition.Pilotos.IEquipa> dicTeams;
        private Dictionary<int, SRODL.ClassDefinition.Dispositivos.ISafetyBox> dicUnits;
        /// <summary>
        /// Keyed by protocol ID, which is reached through the cached unit's ProtocoloID rather than
        /// from the participation itself.
        /// </summary>
        private Dictionary<int, SRODL.ClassDefinition.Protocolos.IProtocolo> dicUnitProtocols;
        private Dictionary<int, SRODL.ClassDefinition.Pilotos.IVeiculo> dicVehicle;
        private Dictionary<int, SRODL.ClassDefinition.Provas.IEstadoParticipacao> dicStatus;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripContainer tscParticipants;
        private System.Windows.Forms.ToolStrip tsParticipants;
        private System.Windows.Forms.ToolStripButton tsbtnInsertParticipant;
        private System.Windows.Forms.ToolStripButton tsbtnModifyParticipant;
        private System.Windows.Forms.ToolStripButton tsbtnRemoverParticipant;
        private System.Windows.Forms.ToolStrip tsParticipantFilter;
        private System.Windows.Forms.ToolStripTextBox tstxtFilter;
        private System.Windows.Forms.ToolStripLabel tslblFilterBy;
        private System.Windows.Forms.ToolStripComboBox tscbFilterBy;
        private System.Windows.Forms.ToolStripSeparator tsFilterSep1;
        private System.Windows.Forms.ToolStripButton tsbtnFilter;
        private System.Windows.Forms.ToolStripButton tsbtnClearFilter;
        private System.Windows.Forms.GroupBox gbParticipants;
        private System.Windows.Forms.ListView lvParticipants;
        private System.Windows.Forms.ContextMenuStrip cmsParticipants;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        /// <summary>
        /// Runs the list fill; its bool argument says whether to reload from the business layer
        /// before rebuilding the rows.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bwFillParticipants;
        /// <summary>
        /// Deletes the selected participations; both workers share bw_RunWorkerCompleted to close
        /// the loading form.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bwRemoveParticipants;
        private System.Windows.Forms.ToolStripSeparator tsSep1;
        private System.Windows.Forms.ToolStripButton tsbtnHelp;
        private System.Windows.Forms.ColumnHeader chPilot;
        private System.Windows.Forms.ColumnHeader chPilotTeam;
        private System.Windows.Forms.ColumnHeader chAssignedUnit;
        private System.Windows.Forms.ColumnHeader chVehicle;
        private System.Windows.Forms.ColumnHeader chStatus;
        private System.Windows.Forms.ToolStripMenuItem tsmiInsertParticipant;
        private System.Windows.Forms.ToolStripMenuItem tsmiModifyParticipant;
        private System.Windows.Forms.ToolStripMenuItem tsmiRemoverParticipant;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager1;
        private System.Windows.Forms.ColumnHeader chUnitProtocol;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tsmiPrint;
        private System.Windows.Forms.ToolStripButton tsbtnPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;

        /// <summary>
        /// Only prepares empty caches and sorting; the race is not read until the Load event starts
        /// the first fill.
        /// </summary>
        public SRParticipantManager(SRODL.ClassDefinition.Provas.IProva race)
        {
            InitializeComponent();

#region Instance Initializers
            dicRaceParticipants = new Dictionary<string, SRODL.ClassDefinition.Provas.IParticipacaoProva>();
            dicPilots = new Dictionary<int, SRODL.ClassDefinition.Pilotos.IPiloto>();
            dicTeams = new Dictionary<int, SRODL.ClassDefinition.Pilotos.IEquipa>();
            dicUnits = new Dictionary<int, SRODL.ClassDefinition.Dispositivos.ISafetyBox>();
            dicUnitProtocols = new Dictionary<int, SRODL.ClassDefinition.Protocolos.IProtocolo>();
            dicVehicle = new Dictionary<int, SRODL.ClassDefinition.Pilotos.IVeiculo>();
            dicStatus = new Dictionary<int, SRODL.ClassDefinition.Provas.IEstadoParticipacao>();
#endregion

            pRace = race;
            
            // Stays Cancel until something changes, so closing without edits reports no change to
            // the caller.
            retValue = DialogResult.Cancel;

            // Sorter types for the sort manager. The first, an Int32 sorter, goes with the vehicle
            // ID column that Load sorts by, and the rest are string logical sorters for the text
            // columns.
            listViewSortManager1.Sorters = new Type[] { typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewInt32Sorter), 
                                                        typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort), 
                                                        typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                                                        typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                                                        typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort) };
        }

        /// <summary>
        /// Starts a fill. filterColumn is stored in iFilterColumn because the worker reads the
        /// field, not an argument. fillBoth becomes the worker argument: true reloads everything
        /// from the business layer, and false only rebuilds rows from the cached dictionaries.
        /// </summary>
        private void FillParticipantsData(int filterColumn, bool fillBoth)
        {
            log.DebugFormat("filterColumn={0} & fillBoth={1}", filterColumn, fillBoth);
            
            iFilterColumn = filterColumn;

            // BackgroundWorker.RunWorkerAsync throws InvalidOperationException if this worker is
            // still busy with an earlier fill.
            bwFillParticipants.RunWorkerAsync(fillBoth);
            // The loading form is closed by bw_RunWorkerCompleted, or earlier by the worker's
            // catch-all handler.
            this.ShowLoadingForm(fillBoth ? "A preencher a lista de participantes..." : "A filtrar a lista de participantes...");
        }
        
       
        /// <summary>
        /// Lists the column headers in the filter combo in column order, so combo index i names
        /// list column i. It then runs the first full, unfiltered load and sorts by the vehicle
        /// column.
        /// </summary>
        private void SRParticipantManager_Load(object sender, EventArgs e)
        {
            log.Info("Calling SRParticipantManager.");

            foreach (ColumnHeader c in lvParticipants.Columns) 
            {
                tscbFilterBy.Items.Add(c.Text);
            }
            // Preselects column 0 (vehicle) so the filter button has a valid index from the start.
            tscbFilterBy.SelectedIndex = 0;

            FillParticipantsData(0, true);
            listViewSortManager1.Sort(0);
        }
        
        /// <summary>
        /// Only a modal form returns retValue as its DialogResult; a modeless one leaves
        /// DialogResult untouched.
        /// </summary>
        private void SRParticipantManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Modal)
            {
                DialogResult = retValue;
            }
        }       

        private void tsbtnInsertParticipant_Click(object sender, EventArgs e)
        {
            // The dialog gets only the race; on OK the whole set is reloaded and the current
            // filter column is kept.
            using (SRParticipant p = new SRParticipant(pRace))
            {
                if (p.ShowDialog() == DialogResult.OK)
                {
                    retValue = DialogResult.OK;
                    FillParticipantsData(iFilterColumn, true);                    
                }
            }
        }

        private void tsbtnModifyParticipant_Click(object sender, EventArgs e)
        {
            if (lvParticipants.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar a participaçao a modificar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Collects the participations behind every selected row, using each row's Name as the
            // dictionary key.
            SRODL.ClassDefinition.Provas.IParticipacaoProva[] gp = new SRODL.ClassDefinition.Provas.IParticipacaoProva[lvParticipants.SelectedItems.Count];
            for (int i = 0; i < lvParticipants.SelectedItems.Count; i++)
            {
                gp[i] = dicRaceParticipants[lvParticipants.SelectedItems[i].Name];
            }
            // One selected row opens the dialog in Details mode and more than one in Batch mode;
            // for example, three selected rows give a three-element array and Batch.
            using (SRParticipant p = new SRParticipant(pRace, gp, false, true, (gp.Length == 1 ? SRParticipant.ParticipantFormOpenType.Details : SRParticipant.ParticipantFormOpenType.Batch)))
            {
                if (p.ShowDialog() == DialogResult.OK)
                {
                    retValue = DialogResult.OK;
                    FillParticipantsData(iFilterColumn, true);
                }
            }
        }

        private void tsbtnRemoverParticipant_Click(object sender, EventArgs e)
        {
            if (lvParticipants.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar a(s) participação(ões) a apagar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The deletion in bwRemoveParticipants_DoWork walks the rows that are selected when it
            // runs.
            bwRemoveParticipants.RunWorkerAsync();
            this.ShowLoadingForm("A remover a(s) participação(ões)...");
        }

        private void tsbtnHelp_Click(object sender, EventArgs e)
        {

        }

        private void tsbtnFilter_Click(object sender, EventArgs e)
        {
            // The combo index i is column i, which the fill's switch takes as case i + 1.
            FillParticipantsData(tscbFilterBy.SelectedIndex + 1, false);
        }

        private void tsbtnClearFilter_Click(object sender, EventArgs e)
        {
            // Column 0 shows every cached participation again without a reload from the business
            // layer.
            FillParticipantsData(0, false);
        }

        /// <summary>
        /// Rebuilds the list, first reloading the participations and their lookups when the
        /// argument is true. RunOnFormThread is handed this same handler and its arguments; when it
        /// returns true, this call stops and does nothing more.
        /// </summary>
        private void bwFillParticipants_DoWork(object sender, DoWorkEventArgs e)
        {
            if (RunOnFormThread(bwFillParticipants_DoWork, sender, e)) return;
            BackgroundWorker bw = sender as BackgroundWorker;

            if (bw.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            bool fillData = (bool)e.Argument;

            try
            {
                if (fillData)
                {
                    log.Info("Filling Participant data.");

                    SRODL.Interfaces.Provas.IBLParticipacaoProva blPart = new SRBL.Provas.BLParticipacaoProva();
                    SRODL.Interfaces.Piloto.IBLPiloto blPilot = new SRBL.Pilotos.BLPiloto();
                    SRODL.Interfaces.Piloto.IBLEquipa blTeam = new SRBL.Pilotos.BLEquipa();
                    SRODL.Interfaces.Dispositivos.IBLSafetyBox blUnits = new SRBL.Dispositivos.BLSafetyBox();
                    SRODL.Interfaces.Protocolos.IBLProtocolo blUnitProtocol = new SRBL.Protocolos.BLProtocolo();
                    SRBL.BLListaConfiguracoes blCF = new SRBL.BLListaConfiguracoes();
                    SRODL.Interfaces.Piloto.IBLVeiculo blVehicle = new SRBL.Pilotos.BLVeiculo();
                    SRODL.Interfaces.Provas.IBLEstadoParticipacao blStatus = new SRBL.Provas.BLEstadoParticipacao();
                    
                    // Fetches all participations of the race; the loop below uses the
                    // business-layer objects created above to fetch each lookup.
                    ArrayList participations = blPart.GetParticipacaoProvaByProvaID(pRace.PK_ID);

                    // Empties the caches before the reload. dicPilots is not cleared here, so
                    // pilots fetched by an earlier load stay cached and are not fetched again.
                    dicRaceParticipants.Clear();
                    dicTeams.Clear();
                    dicUnits.Clear();
                    dicUnitProtocols.Clear();
                    dicVehicle.Clear();
                    dicStatus.Clear();

                    // For each participation, every referenced record not yet cached is fetched
                    // once; for example, five participations sharing team 7 cause a single
                    // GetEquipaByID(7) call. Two participations with the same vehicle ID would
                    // make the Add throw, which the catch-all below reports.
                    foreach (SRODL.ClassDefinition.Provas.IParticipacaoProva partition in participations)
                    {
                        //Regist all, not only passed filter.
                        dicRaceParticipants.Add(partition.VeiculoID.ToString(), partition);

                        // The vehicle is fetched with no > 0 check, because column 0 and the
                        // vehicle filter read dicVehicle for every row.
                        if (!dicVehicle.ContainsKey(partition.VeiculoID))
                        {
                            SRODL.ClassDefinition.Pilotos.IVeiculo lVehicle = blVehicle.GetVeiculoByID(partition.VeiculoID);
                            dicVehicle.Add(lVehicle.PK_ID, lVehicle);
                        }

                        // A pilot, team or unit ID of 0 or less means none is set; such rows show
                        // placeholder text and no lookup is done.
                        if (partition.PilotoID > 0 && !dicPilots.ContainsKey(partition.PilotoID))
                        {
                            SRODL.ClassDefinition.Pilotos.IPiloto lPilot = blPilot.GetPilotoByID(partition.PilotoID);
                            dicPilots.Add(lPilot.PK_ID, lPilot);
                        }

                        if (partition.EquipaID > 0 && !dicTeams.ContainsKey(partition.EquipaID))
                        {
                            SRODL.ClassDefinition.Pilotos.IEquipa lTeam = blTeam.GetEquipaByID(partition.EquipaID);
                            dicTeams.Add(lTeam.PK_ID, lTeam);
                        }

                        if (partition.SafetyBoxID > 0 && !dicUnits.ContainsKey(partition.SafetyBoxID))
                        {
                            SRODL.ClassDefinition.Dispositivos.ISafetyBox lUnit = blUnits.GetSafetyBoxByID(partition.SafetyBoxID);
                            dicUnits.Add(lUnit.PK_ID, lUnit);
                        }
                        
                        // Must come after the unit step, since the protocol ID is read from the
                        // cached unit; participations without a unit get no protocol lookup.
                        if (partition.SafetyBoxID > 0 && !dicUnitProtocols.ContainsKey(dicUnits[partition.SafetyBoxID].ProtocoloID))
                        {
                            SRODL.ClassDefinition.Protocolos.IProtocolo lUnitProtocol = blUnitProtocol.GetProtocoloByID(dicUnits[partition.SafetyBoxID].ProtocoloID);
                            dicUnitProtocols.Add(lUnitProtocol.PK_ID, lUnitProtocol);
                        }

                        // Status is fetched for every participation, since column 5 and filter
                        // case 6 read it unconditionally.
                        if (!dicStatus.ContainsKey(partition.EstadoParticiacaoID))
                        {
                            SRODL.ClassDefinition.Provas.IEstadoParticipacao status = blStatus.GetEstadoParticipacaoByID(partition.EstadoParticiacaoID);
                            dicStatus.Add(status.PK_ID, status);
                        }
                    }

                    log.DebugFormat("Added {0} Participants filling Participants data.", dicRaceParticipants.Count);
                    log.DebugFormat("Added {0} Vehicle filling Participants data.", dicVehicle.Count);
                    log.DebugFormat("Added {0} Pilots filling Participants data.", dicPilots.Count);
                    log.DebugFormat("Added {0} Teams filling Participants data.", dicTeams.Count);
                    log.DebugFormat("Added {0} Units filling Participants data.", dicUnits.Count);
                    log.DebugFormat("Added {0} UnitProtocols filling Participants data.", dicUnitProtocols.Count);
                    log.DebugFormat("Added {0} Status filling Participants data.", dicStatus.Count);
                }

                // Rows are rebuilt from the full cache on every fill, so a filter is applied to
                // all participations, not just the rows an earlier filter left.
                lvParticipants.Items.Clear();
                lvParticipants.BeginUpdate();
                
                foreach (KeyValuePair<string, SRODL.ClassDefinition.Provas.IParticipacaoProva> kvp in dicRaceParticipants)
                {
                    bool pass = false;
                    Regex filter = null;

                    // Builds a case-insensitive pattern from the filter text for each
                    // participation. If the text is not a valid pattern, the error is shown once:
                    // iFilterColumn drops to 0, so this and every later participation skip the
                    // pattern and pass.
                    try
                    {
                        if (iFilterColumn > 0)
                        {
                            filter = new Regex(tstxtFilter.Text, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        }
                    }
                    catch (ArgumentException ae)
                    {
                        log.Error("The specified filter is invalid.", ae);
                        MessageBox.Show(this, "O filtro especificado não é válido, o filtro não será aplicado.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                        iFilterColumn = 0;
                    }
                    
                    // Case n tests the text shown in column n - 1, placeholders included, and
                    // IsMatch is unanchored. For example, case 1 with pattern 1 keeps vehicles 1,
                    // 10 and 21, and case 2 with pattern definid keeps rows with no pilot.
                    switch (iFilterColumn)
                    {
                        case 0:
                            pass = true;
                            break;

                        case 1:
                            pass = filter.IsMatch(dicVehicle[kvp.Value.VeiculoID].PK_ID.ToString());
                            break;

                        case 2:
                            pass = filter.IsMatch(kvp.Value.PilotoID > 0 ? dicPilots[kvp.Value.PilotoID].Nome : "Não definido");
                            break;

                        case 3:
                            pass = filter.IsMatch(kvp.Value.EquipaID > 0 ? dicTeams[kvp.Value.EquipaID].Nome : "Não definida");
                            break;

                        case 4:
                            pass = filter.IsMatch(kvp.Value.SafetyBoxID > 0 ? dicUnits[kvp.Value.SafetyBoxID].Designacao : "Não definida");
                            break;

                        case 5:
                            pass = filter.IsMatch(kvp.Value.SafetyBoxID > 0 ? dicUnitProtocols[dicUnits[kvp.Value.SafetyBoxID].ProtocoloID].Designacao : "Unidade não atribuida");
                            break;

                        case 6:
                            pass = filter.IsMatch(dicStatus[kvp.Value.EstadoParticiacaoID].Estado);
                            break;

                        default:
                            break;
                    }

                    if (pass)
                    {
                        // The row text mirrors the filter cases: vehicle ID, then pilot, team,
                        // unit, protocol and status.
                        ListViewItem lvi = new ListViewItem(dicVehicle[kvp.Value.VeiculoID].PK_ID.ToString());
                        // Name carries the dictionary key that Modify, Remove and Print use to get
                        // back to the participation.
                        lvi.Name = kvp.Key;
                        lvi.SubItems.Add(kvp.Value.PilotoID > 0 ? dicPilots[kvp.Value.PilotoID].Nome : "Não definido");
                        lvi.SubItems.Add(kvp.Value.EquipaID > 0 ? dicTeams[kvp.Value.EquipaID].Nome : "Não definida");
                        lvi.SubItems.Add(kvp.Value.SafetyBoxID > 0 ? dicUnits[kvp.Value.SafetyBoxID].Designacao : "Não definida");
                        lvi.SubItems.Add(kvp.Value.SafetyBoxID > 0 ? dicUnitProtocols[dicUnits[kvp.Value.SafetyBoxID].ProtocoloID].Designacao : "Unidade não atribuida");
                        lvi.SubItems.Add(dicStatus[kvp.Value.EstadoParticiacaoID].Estado);

                        lvParticipants.Items.Add(lvi);
                    }
                }
            }
            catch (SRODL.Exceptions.DAL.CannotConnectException cce)
            {
                // A lost connection is reported here; the loading form is left for
                // bw_RunWorkerCompleted to close.
                log.Error("Unable to connect to the database.", cce);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                log.Error("Unknown exception caught filling Participants data.", ex);
                // Closes the loading form before showing the exception box, unlike the connection
                // case above.
                this.CloseLoadingForm();
                CynoTro.Windows.Forms.ExceptionMessageBox.Show(this, "Unknown exception caught filling Participants data.", this.Text, ex);
            }
            finally
            {
                // EndUpdate runs whether or not the fill failed, so the list is redrawn.
                lvParticipants.EndUpdate();
            }
        }

        /// <summary>
        /// Deletes each selected participation through a business-layer object built around it,
        /// then drops it from the cache and the list. A failed delete is reported and the loop goes
        /// on to the next row. A lost connection is the exception: it is rethrown and stops the
        /// loop.
        /// </summary>
        private void bwRemoveParticipants_DoWork(object sender, DoWorkEventArgs e)
        {
            if (RunOnFormThread(bwRemoveParticipants_DoWork, sender, e)) return;
            try
            {
                lvParticipants.BeginUpdate();
                SRODL.Interfaces.Provas.IBLParticipacaoProva blPart = null;
                foreach (ListViewItem item in lvParticipants.SelectedItems)
                {
                    try
                    {
                        blPart = new SRBL.Provas.BLParticipacaoProva(dicRaceParticipants[item.Name]);
                        blPart.Delete();

                        // The cache entry is removed only after Delete succeeds, so the
                        // NotDeletedException message below can still read the participation's
                        // pilot.
                        dicRaceParticipants.Remove(item.Name);
                        lvParticipants.Items.Remove(item);

                        // One successful deletion is enough for the caller to be told that
                        // something changed.
                        retValue = DialogResult.OK;
                    }
                    catch (SRODL.Exceptions.DAL.CannotConnectException)
                    {
                        // Rethrown so the outer catch reports it once and the remaining deletions
                        // are not tried.
                        throw;
                    }
                    catch (SRODL.Exceptions.DAL.NotDeletedException ndex)
                    {
                        log.Error("Unable to delete participant.", ndex);
                        // Names the participant by pilot, or by the same placeholder the list
                        // shows when no pilot is set.
                        MessageBox.Show(this, string.Format("Não foi possivel remover o participante '{0}', verifique se o participante não está a ser usado.", dicRaceParticipants[item.Name].PilotoID > 0 ? dicPilots[dicRaceParticipants[item.Name].PilotoID].Nome : "Não definido"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (SRODL.Exceptions.DAL.DBException dbe)
                    {
                        log.Error(string.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", dbe.Message), dbe);
                        // Passes the database's own message through to the log and the user.
                        MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", dbe.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (Exception ex)
                    {
                        log.Error("Unknown exception caught removing participant.", ex);
                        this.CloseLoadingForm();
                        CynoTro.Windows.Forms.ExceptionMessageBox.Show(this, "Unknown exception caught removing participant.", this.Text, ex);
                    }
                }
            }
            catch (SRODL.Exceptions.DAL.CannotConnectException cce)
            {
                log.Error("Unable to connect to the database.", cce);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                lvParticipants.EndUpdate();
            }
        }

        /// <summary>
        /// Shared completion handler of both workers. RunWorkerCompleted fires after DoWork
        /// returns, so this runs even when DoWork stopped early or handled an error itself.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.CloseLoadingForm();
        }

        

        /// <summary>
        /// Prints the selected rows, or every row shown when none is selected, so an active filter
        /// limits the report to the filtered rows.
        /// </summary>
        private void tsbtnPrint_Click(object sender, EventArgs e)
        {
            IList listView;

            listView = lvParticipants.SelectedItems;
            if (listView.Count == 0)
            {
                listView = lvParticipants.Items;
            }

            if (listView.Count == 0)
            {
                MessageBox.Show(this, "Não foram encontrados dados para enviar para o relatório.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            List<object> Datarows = new List<object>();
            foreach (ListViewItem item in listView)
            {
                // Each report row repeats the list's text from the cached dictionaries, with the
                // same placeholders for a missing pilot, team, unit or protocol.
                Datarows.Add(new SRAnalysis.Reports.TiposDados.ReportParticipantesProva( dicRaceParticipants[item.Name].VeiculoID.ToString(),
                                                     dicRaceParticipants[item.Name].PilotoID > 0 ? dicPilots[dicRaceParticipants[item.Name].PilotoID].Nome : "Não definido",
                                                     dicRaceParticipants[item.Name].EquipaID > 0 ? dicTeams[dicRaceParticipants[item.Name].EquipaID].Nome : "Não definida",
                                                     dicRaceParticipants[item.Name].SafetyBoxID > 0 ? dicUnits[dicRaceParticipants[item.Name].SafetyBoxID].Designacao : "Não definida",
                                                     dicRaceParticipants[item.Name].SafetyBoxID > 0 ? dicUnitProtocols[dicUnits[dicRaceParticipants[item.Name].SafetyBoxID].ProtocoloID].Designacao : "Unidade não atribuida",
                                                     dicStatus[dicRaceParticipants[item.Name].EstadoParticiacaoID].Estado));
            }



            // Shown modeless with this form as owner and titled by the race name.
            SRAnalysis.Reports.FrmGlobalReports report = new SRAnalysis.Reports.FrmGlobalReports(pRace.Nome, SRAnalysis.Reports.ReportFactory.ReportFiles.ParticipantesProva, Datarows);
            report.Show(this);
        }

        /// <summary>
        /// Disposes the components container created in InitializeComponent before the base form
        /// cleanup.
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
        /// Builds the layout and event wiring. The six columns are added as vehicle, pilot, team,
        /// unit, protocol and status, and Load copies that order into the filter combo. The filter
        /// cases are fixed to those fields, so reordering the columns would put the combo labels
        /// out of step with what each case compares. Context menu items reuse the toolbar click
        /// handlers, and both workers share bw_RunWorkerCompleted.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SRParticipantManager));
            this.tscParticipants = new System.Windows.Forms.ToolStripContainer();
            this.gbParticipants = new System.Windows.Forms.GroupBox();
            this.lvParticipants = new System.Windows.Forms.ListView();
            this.chVehicle = new System.Windows.Forms.ColumnHeader();
            this.chPilot = new System.Windows.Forms.ColumnHeader();
            this.chPilotTeam = new System.Windows.Forms.ColumnHeader();
            this.chAssignedUnit = new System.Windows.Forms.ColumnHeader();
            this.chUnitProtocol = new System.Windows.Forms.ColumnHeader();
            this.chStatus = new System.Windows.Forms.ColumnHeader();
            this.cmsParticipants = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiInsertParticipant = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiModifyParticipant = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRemoverParticipant = new System.Windows.Forms.ToolStripMenuItem();
            this.tsParticipants = new System.Windows.Forms.ToolStrip();
            this.tsbtnInsertParticipant = new System.Windows.Forms.ToolStripButton();
            this.tsbtnModifyParticipant = new System.Windows.Forms.ToolStripButton();
            this.tsbtnRemoverParticipant = new System.Windows.Forms.ToolStripButton();
            this.tsSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnHelp = new System.Windows.Forms.ToolStripButton();
            this.tsParticipantFilter = new System.Windows.Forms.ToolStrip();
            this.tstxtFilter = new System.Windows.Forms.ToolStripTextBox();
            this.tslblFilterBy = new System.Windows.Forms.ToolStripLabel();
            this.tscbFilterBy = new System.Windows.Forms.ToolStripComboBox();
            this.tsFilterSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnFilter = new System.Windows.Forms.ToolStripButton();
            this.tsbtnClearFilter = new System.Windows.Forms.ToolStripButton();
            this.bwFillParticipants = new System.ComponentModel.BackgroundWorker();
            this.bwRemoveParticipants = new System.ComponentModel.BackgroundWorker();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.listViewSortManager1 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tscParticipants.ContentPanel.SuspendLayout();
            this.tscParticipants.TopToolStripPanel.SuspendLayout();
            this.tscParticipants.SuspendLayout();
            this.gbParticipants.SuspendLayout();
            this.cmsParticipants.SuspendLayout();
            this.tsParticipants.SuspendLayout();
            this.tsParticipantFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // tscParticipants
            // 
            this.tscParticipants.BottomToolStripPanelVisible = false;
            this.tscParticipants.ContentPanel.Controls.Add(this.gbParticipants);
            this.tscParticipants.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.tscParticipants.ContentPanel.Size = new System.Drawing.Size(492, 302);
            this.tscParticipants.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tscParticipants.LeftToolStripPanelVisible = false;
            this.tscParticipants.Location = new System.Drawing.Point(0, 0);
            this.tscParticipants.Name = "tscParticipants";
            this.tscParticipants.RightToolStripPanelVisible = false;
            this.tscParticipants.Size = new System.Drawing.Size(492, 366);
            this.tscParticipants.TabIndex = 0;
            this.tscParticipants.Text = "toolStripContainer1";
            this.tscParticipants.TopToolStripPanel.Controls.Add(this.tsParticipants);
            this.tscParticipants.TopToolStripPanel.Controls.Add(this.tsParticipantFilter);
            // 
            // gbParticipants
            // 
            this.gbParticipants.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbParticipants.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
            this.gbParticipants.Controls.Add(this.lvParticipants);
            this.gbParticipants.Location = new System.Drawing.Point(12, 7);
            this.gbParticipants.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.gbParticipants.Name = "gbParticipants";
            this.controlRenderer1.SetRenderMode(this.gbParticipants, CynoTro.Windows.Forms.ControlRenderMode.Office2007);
            this.gbParticipants.Size = new System.Drawing.Size(468, 283);
            this.gbParticipants.TabIndex = 0;
            this.gbParticipants.TabStop = false;
            this.gbParticipants.Text = "Lista de Participantes";
            // 
            // lvParticipants
            // 
            this.lvParticipants.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvParticipants.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chVehicle,
            this.chPilot,
            this.chPilotTeam,
            this.chAssignedUnit,
            this.chUnitProtocol,
            this.chStatus});
            this.lvParticipants.ContextMenuStrip = this.cmsParticipants;
            this.lvParticipants.FullRowSelect = true;
            this.lvParticipants.GridLines = true;
            this.lvParticipants.Location = new System.Drawing.Point(6, 19);
            this.lvParticipants.Name = "lvParticipants";
            this.lvParticipants.Size = new System.Drawing.Size(456, 258);
            this.lvParticipants.TabIndex = 0;
            this.lvParticipants.UseCompatibleStateImageBehavior = false;
            this.lvParticipants.View = System.Windows.Forms.View.Details;
            // 
            // chVehicle
            // 
            this.chVehicle.Text = "Veiculo";
            this.chVehicle.Width = 70;
            // 
            // chPilot
            // 
            this.chPilot.Text = "Piloto";
            this.chPilot.Width = 150;
            // 
            // chPilotTeam
            // 
            this.chPilotTeam.Text = "Equipa";
            this.chPilotTeam.Width = 100;
            // 
            // chAssignedUnit
            // 
            this.chAssignedUnit.Text = "Unidade Atribuida";
            this.chAssignedUnit.Width = 100;
            // 
            // chUnitProtocol
            // 
            this.chUnitProtocol.Text = "Protocolo";
            this.chUnitProtocol.Width = 100;
            // 
            // chStatus
            // 
            this.chStatus.Text = "Estado";
            this.chStatus.Width = 100;
            // 
            // cmsParticipants
            // 
            this.cmsParticipants.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiInsertParticipant,
            this.tsmiModifyParticipant,
            this.tsmiRemoverParticipant,
            this.toolStripSeparator2,
            this.tsmiPrint});
            this.cmsParticipants.Name = "cmsParticipants";
            this.cmsParticipants.Size = new System.Drawing.Size(165, 98);
            // 
            // tsmiInsertParticipant
            // 
            this.tsmiInsertParticipant.Image = CynoTro.Properties.Resources.InserirParticipante;
            this.tsmiInsertParticipant.Name = "tsmiInsertParticipant";
            this.tsmiInsertParticipant.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.tsmiInsertParticipant.Size = new System.Drawing.Size(164, 22);
            this.tsmiInsertParticipant.Text = "&Inserir";
            this.tsmiInsertParticipant.Click += new System.EventHandler(this.tsbtnInsertParticipant_Click);
            // 
            // tsmiModifyParticipant
            // 
            this.tsmiModifyParticipant.Image = CynoTro.Properties.Resources.ModificarParticipante;
            this.tsmiModifyParticipant.Name = "tsmiModifyParticipant";
            this.tsmiModifyParticipant.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.tsmiModifyParticipant.Size = new System.Drawing.Size(164, 22);
            this.tsmiModifyParticipant.Text = "&Modificar";
            this.tsmiModifyParticipant.Click += new System.EventHandler(this.tsbtnModifyParticipant_Click);
            // 
            // tsmiRemoverParticipant
            // 
            this.tsmiRemoverParticipant.Image = CynoTro.Properties.Resources.ApagarParticipante;
            this.tsmiRemoverParticipant.Name = "tsmiRemoverParticipant";
            this.tsmiRemoverParticipant.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete)));
            this.tsmiRemoverParticipant.Size = new System.Drawing.Size(164, 22);
            this.tsmiRemoverParticipant.Text = "&Remover";
            this.tsmiRemoverParticipant.Click += new System.EventHandler(this.tsbtnRemoverParticipant_Click);
            // 
            // tsParticipants
            // 
            this.tsParticipants.Dock = System.Windows.Forms.DockStyle.None;
            this.tsParticipants.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsParticipants.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnInsertParticipant,
            this.tsbtnModifyParticipant,
            this.tsbtnRemoverParticipant,
            this.tsSep1,
            this.tsbtnPrint,
            this.toolStripSeparator1,
            this.tsbtnHelp});
            this.tsParticipants.Location = new System.Drawing.Point(3, 0);
            this.tsParticipants.Name = "tsParticipants";
            this.tsParticipants.Size = new System.Drawing.Size(249, 39);
            this.tsParticipants.TabIndex = 0;
            // 
            // tsbtnInsertParticipant
            // 
            this.tsbtnInsertParticipant.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnInsertParticipant.Image = CynoTro.Properties.Resources.InserirParticipante;
            this.tsbtnInsertParticipant.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnInsertParticipant.Name = "tsbtnInsertParticipant";
            this.tsbtnInsertParticipant.Size = new System.Drawing.Size(36, 36);
            this.tsbtnInsertParticipant.Text = "Inserir";
            this.tsbtnInsertParticipant.Click += new System.EventHandler(this.tsbtnInsertParticipant_Click);
            // 
            // tsbtnModifyParticipant
            // 
            this.tsbtnModifyParticipant.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnModifyParticipant.Image = CynoTro.Properties.Resources.ModificarParticipante;
            this.tsbtnModifyParticipant.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnModifyParticipant.Name = "tsbtnModifyParticipant";
            this.tsbtnModifyParticipant.Size = new System.Drawing.Size(36, 36);
            this.tsbtnModifyParticipant.Text = "Modificar";
            this.tsbtnModifyParticipant.Click += new System.EventHandler(this.tsbtnModifyParticipant_Click);
            // 
            // tsbtnRemoverParticipant
            // 
            this.tsbtnRemoverParticipant.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnRemoverParticipant.Image = CynoTro.Properties.Resources.ApagarParticipante;
            this.tsbtnRemoverParticipant.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnRemoverParticipant.Name = "tsbtnRemoverParticipant";
            this.tsbtnRemoverParticipant.Size = new System.Drawing.Size(36, 36);
            this.tsbtnRemoverParticipant.Text = "Remover";
            this.tsbtnRemoverParticipant.Click += new System.EventHandler(this.tsbtnRemoverParticipant_Click);
            // 
            // tsSep1
            // 
            this.tsSep1.Name = "tsSep1";
            this.tsSep1.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnHelp
            // 
            this.tsbtnHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnHelp.Image = CynoTro.Properties.Resources.Ajuda;
            this.tsbtnHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnHelp.Name = "tsbtnHelp";
            this.tsbtnHelp.Size = new System.Drawing.Size(36, 36);
            this.tsbtnHelp.Text = "Ajuda";
            this.tsbtnHelp.Click += new System.EventHandler(this.tsbtnHelp_Click);
            // 
            // tsParticipantFilter
            // 
            this.tsParticipantFilter.Dock = System.Windows.Forms.DockStyle.None;
            this.tsParticipantFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tstxtFilter,
            this.tslblFilterBy,
            this.tscbFilterBy,
            this.tsFilterSep1,
            this.tsbtnFilter,
            this.tsbtnClearFilter});
            this.tsParticipantFilter.Location = new System.Drawing.Point(3, 39);
            this.tsParticipantFilter.Name = "tsParticipantFilter";
            this.tsParticipantFilter.Size = new System.Drawing.Size(382, 25);
            this.tsParticipantFilter.TabIndex = 1;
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
            this.tslblFilterBy.Size = new System.Drawing.Size(58, 22);
            this.tslblFilterBy.Text = "Filtrar Por:";
            // 
            // tscbFilterBy
            // 
            this.tscbFilterBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscbFilterBy.Name = "tscbFilterBy";
            this.tscbFilterBy.Size = new System.Drawing.Size(121, 25);
            // 
            // tsFilterSep1
            // 
            this.tsFilterSep1.Name = "tsFilterSep1";
            this.tsFilterSep1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnFilter
            // 
            this.tsbtnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnFilter.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnFilter.Image")));
            this.tsbtnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnFilter.Name = "tsbtnFilter";
            this.tsbtnFilter.Size = new System.Drawing.Size(39, 22);
            this.tsbtnFilter.Text = "Filtrar";
            this.tsbtnFilter.Click += new System.EventHandler(this.tsbtnFilter_Click);
            // 
            // tsbtnClearFilter
            // 
            this.tsbtnClearFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnClearFilter.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnClearFilter.Image")));
            this.tsbtnClearFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnClearFilter.Name = "tsbtnClearFilter";
            this.tsbtnClearFilter.Size = new System.Drawing.Size(42, 22);
            this.tsbtnClearFilter.Text = "Limpar";
            this.tsbtnClearFilter.Click += new System.EventHandler(this.tsbtnClearFilter_Click);
            // 
            // bwFillParticipants
            // 
            this.bwFillParticipants.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillParticipants_DoWork);
            this.bwFillParticipants.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // bwRemoveParticipants
            // 
            this.bwRemoveParticipants.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwRemoveParticipants_DoWork);
            this.bwRemoveParticipants.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // listViewSortManager1
            // 
            this.listViewSortManager1.ListView = this.lvParticipants;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnPrint
            // 
            this.tsbtnPrint.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnPrint.Image")));
            this.tsbtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPrint.Name = "tsbtnPrint";
            this.tsbtnPrint.Size = new System.Drawing.Size(81, 36);
            this.tsbtnPrint.Text = "Imprimir";
            this.tsbtnPrint.Click += new System.EventHandler(this.tsbtnPrint_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(161, 6);
            // 
            // tsmiPrint
            // 
            this.tsmiPrint.Name = "tsmiPrint";
            this.tsmiPrint.Size = new System.Drawing.Size(164, 22);
            this.tsmiPrint.Text = "&Imprimir";
            this.tsmiPrint.Click += new System.EventHandler(this.tsbtnPrint_Click);
            // 
            // SRParticipantManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(492, 366);
            this.Controls.Add(this.tscParticipants);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "SRParticipantManager";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Office2007);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gestor de Participantes";
            this.Load += new System.EventHandler(this.SRParticipantManager_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SRParticipantManager_FormClosing);
            this.tscParticipants.ContentPanel.ResumeLayout(false);
            this.tscParticipants.TopToolStripPanel.ResumeLayout(false);
            this.tscParticipants.TopToolStripPanel.PerformLayout();
            this.tscParticipants.ResumeLayout(false);
            this.tscParticipants.PerformLayout();
            this.gbParticipants.ResumeLayout(false);
            this.cmsParticipants.ResumeLayout(false);
            this.tsParticipants.ResumeLayout(false);
            this.tsParticipants.PerformLayout();
            this.tsParticipantFilter.ResumeLayout(false);
            this.tsParticipantFilter.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
