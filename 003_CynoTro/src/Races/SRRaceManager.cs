/*
 * Shows races in a list view that can be filtered by column and changed through insert, modify,
 * remove, print and per-race manager actions. FillRacesData stores the filter column, starts
 * bwFillRaces and shows a loading form; bw_RunWorkerCompleted closes that form. The worker can
 * reload the races and their lookup tables from the business layer, then rebuilds the list rows
 * that pass the filter. Each row's Name is the race's PK_ID as a string, which is also its key in
 * dicRaces, so every handler maps selected rows back to race objects through that dictionary.
 * retValue records whether any data changed and becomes the DialogResult when the form closes as a
 * modal dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using CynoTro.Base;

using odl = SRODL.ClassDefinition;
using sri = SRODL.Interfaces;

using drawing = System.Drawing;
using sr = CynoTro.Races;
using srfrm = CynoTro.Windows.Forms;
using srlog = CynoTro.Logger;
using srlvsort = CynoTro.Windows.Forms.ListViews.Sorter;
using srlvsortsort = CynoTro.Windows.Forms.ListViews.Sorter.Sorters;
using bl = SRBL;
using exceptions = SRODL.Exceptions.DAL;
using System.Text.RegularExpressions;
using CynoTro.Windows.Forms;


namespace CynoTro.Races
{
    public partial class SRRaceManager : CynoTro.Base.SRBaseForm
    {
        #region Logger Instance

        /// <summary>
        /// Shared logger, used for tracing load, filter and removal steps and for recording caught
        /// exceptions.
        /// </summary>
        private srlog.ISRLog log = srlog.SRLogManager.GetCommonLogger();

        #endregion

        #region Attributes

        /// <summary>
        /// Result handed to the caller on close: Cancel until an insert, modify or remove succeeds,
        /// then OK.
        /// </summary>
        private DialogResult retValue;
        /// <summary>
        /// Filter mode read by bwFillRaces_DoWork: 0 shows every race, and 1 to 7 test the filter
        /// regex against one displayed field.
        /// </summary>
        private int iFilterColumn;
        /// <summary>
        /// Races keyed by PK_ID.ToString(); the same string is stored as each ListViewItem.Name,
        /// linking rows to objects.
        /// </summary>
        private Dictionary<string, odl.Provas.IProva> dicRaces;
        /// <summary>
        /// Organizers keyed by organizer id, fetched once per distinct id while loading so rows and
        /// reports can show names without further queries.
        /// </summary>
        private Dictionary<int, odl.Provas.IOrganizador> dicOrganizer;
        /// <summary>
        /// GMT entries keyed by GMT id, giving the text shown in the GMT column and used by its
        /// filter.
        /// </summary>
        private Dictionary<int, SRRace.GMT> dicGMTs;
        /// <summary>
        /// SIM groups keyed by group id; their Description fills the SIM group column.
        /// </summary>
        private Dictionary<int, odl.Cartoes.IGrupoOperador> dicSIMGroup;
        /// <summary>
        /// Race states keyed by state id; Estado fills the status column and is matched by filter
        /// mode 7.
        /// </summary>
        private Dictionary<int, odl.Provas.IEstadoEtapaProva> dicRaceStatus;


        #endregion


        #region Constructor

        /// <summary>
        /// Initializes a new instance of the SRRaceManager class.
        /// </summary>
        public SRRaceManager()
            : base()
        {
            // Builds the controls and wires their events before any field below is used by those
            // handlers.
            InitializeComponent();

            // The dictionaries start empty and are filled only when the worker runs with fillBoth
            // set to true.
            dicRaces = new Dictionary<string, odl.Provas.IProva>();
            dicOrganizer = new Dictionary<int, odl.Provas.IOrganizador>();
            dicGMTs = new Dictionary<int, SRRace.GMT>();
            dicSIMGroup = new Dictionary<int, odl.Cartoes.IGrupoOperador>();   
            dicRaceStatus = new Dictionary<int, odl.Provas.IEstadoEtapaProva>();

            // Stays Cancel if the user closes without changing anything.
            retValue = DialogResult.Cancel;

            // Assigns the string-logical sorter type to the list columns for the sort manager
            // bound to lvRaces in the designer code.
            this.listViewSortManager1.Sorters = new Type[]
            {
                typeof(srlvsortsort.ListViewStringLogicalSort),
                typeof(srlvsortsort.ListViewStringLogicalSort),
                typeof(srlvsortsort.ListViewStringLogicalSort),
                typeof(srlvsortsort.ListViewStringLogicalSort),
                typeof(srlvsortsort.ListViewStringLogicalSort),
                typeof(srlvsortsort.ListViewStringLogicalSort),
            };
        }

        #endregion


        #region Interface

        #region Methods

        /// <summary>
        /// Only entry point for refreshing the list. fillBoth true reloads everything from the
        /// business layer; false reuses the cached dictionaries and only re-applies the filter.
        /// </summary>
        void FillRacesData(int filterColumn, bool fillBoth)
        {
            log.DebugFormat("filterColumn={0} & fillBoth={1}", filterColumn, fillBoth);

            // Stored in a field because the worker reads it instead of receiving it as an
            // argument.
            iFilterColumn = filterColumn;

            // The worker is started before the loading form is shown; its completion handler
            // closes that form.
            bwFillRaces.RunWorkerAsync(fillBoth);
            this.ShowLoadingForm(fillBoth ? "A preencher a lista de provas..." : "A filtrar a lista de provas...");
        }
        #endregion

        #region Events
        #region Form

        /// <summary>
        /// Runs once when the form loads: builds the filter choices, loads all data and sorts by
        /// the name column.
        /// </summary>
        private void SRRaceManager_Load(object sender, EventArgs e)
        {
            log.Info("Calling SIMRaceManager.");

            // Combo entries follow the column order, so combo index N stands for column N;
            // tsbtnFilter_Click adds one to reach filter mode N+1.
            foreach (ColumnHeader fld in lvRaces.Columns)
            {
                tscbFilterBy.Items.Add(fld.Text);
            }
            // Preselects the first column so SelectedIndex is never -1 when filtering.
            tscbFilterBy.SelectedIndex = 0;

            // Mode 0 with a full reload: every race is fetched and shown.
            this.FillRacesData(0, true);
            // Sorts by the first column.
            listViewSortManager1.Sort(0);
        }

        /// <summary>
        /// Only a modal form sets DialogResult, telling the opener whether races changed.
        /// </summary>
        private void SRRaceManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.Modal)
            {
                this.DialogResult = this.retValue;
            }
        }

        #endregion
        #region tsbtnInsertRace

        private void tsbtnInsertRace_Click(object sender, EventArgs e)
        {
            // The race editor is disposed when the using block ends, whatever its result.
            using (SRRace frmRace = new SRRace())
            {
                if (frmRace.ShowDialog(this) == DialogResult.OK)
                {
                    // A confirmed insert marks data as changed and reloads everything while
                    // keeping the current filter mode.
                    this.retValue = DialogResult.OK;
                    this.FillRacesData(iFilterColumn, true);
                }
            }
        }

        #endregion
        #region tsbtnModifyRace

        /// <summary>
        /// Opens the editor on every selected race; the dialog mode depends on how many are
        /// selected.
        /// </summary>
        private void tsbtnModifyRace_Click(object sender, EventArgs e)
        {
            if (lvRaces.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar a prova a modificar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Each selected row is resolved through its Name key in dicRaces.
            odl.Provas.IProva[] managed = new odl.Provas.IProva[lvRaces.SelectedItems.Count];
            for (int i = 0; i < lvRaces.SelectedItems.Count; i++)
            {
                managed[i] = this.dicRaces[lvRaces.SelectedItems[i].Name];
            }

            // One race opens in Modify mode; two or more open in ModifyCommon mode with the whole
            // array.
            using (SRRace frmRace = new SRRace(managed, (managed.Length == 1 ? SRRace.RaceFormOpenType.Modify : SRRace.RaceFormOpenType.ModifyCommon)))
            {
                if (frmRace.ShowDialog(this) == DialogResult.OK)
                {
                    this.retValue = DialogResult.OK;
                    this.FillRacesData(iFilterColumn, true);
                }
            }
        }

        #endregion
        #region tsbtnRemoveRace

        /// <summary>
        /// Removal runs through bwRemoveRaces, which works on the current selection rather than
        /// receiving one.
        /// </summary>
        private void tsbtnRemoveRace_Click(object sender, EventArgs e)
        {
            if (lvRaces.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar a(s) prova(s) a remover.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Started before the loading form is shown, so the worker's completion handler closes
            // it.
            bwRemoveRaces.RunWorkerAsync();
            this.ShowLoadingForm("A remover a(s) prova(s)...");
        }

        #endregion
        #region tsddbtnRaceStages

        /// <summary>
        /// Stage, alert, modem and employee actions all need exactly one selected race: none or
        /// several show a message and return.
        /// </summary>
        private void tsddbtnRaceStages_Click(object sender, EventArgs e)
        {
            if (lvRaces.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar a prova à qual deseja gerir as etapas.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (lvRaces.SelectedItems.Count > 1)
            {
                MessageBox.Show(this, "Só pode gerir as etapas de uma prova de cada vez.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The stage manager gets the race object looked up by the row key and is disposed
            // after its dialog closes.
            using (Stages.SRStageManager frmRaceStages = new Stages.SRStageManager(dicRaces[lvRaces.SelectedItems[0].Name]))
            {
                frmRaceStages.ShowDialog(this);
            }
        }

        #endregion
        #region tsbtnRageParticipants

        /// <summary>
        /// Same single-selection rule; unlike the other managers this one can open as an MDI child.
        /// </summary>
        private void tsbtnRageParticipants_Click(object sender, EventArgs e)
        {
            if (lvRaces.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar a prova à qual deseja gerir os participantes.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (lvRaces.SelectedItems.Count > 1)
            {
                MessageBox.Show(this, "Só pode gerir os participantes de uma prova de cada vez.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Created outside a using block because in the MDI case it stays open after this
            // method returns.
            Participants.SRParticipantManager frm = new Participants.SRParticipantManager(dicRaces[lvRaces.SelectedItems[0].Name]);
            // When this form is an MDI child the participant manager joins the same parent without
            // blocking; otherwise it opens as a dialog owned by this form.
            if (this.MdiParent != null)
            {
                frm.MdiParent = this.MdiParent;
                frm.Show(SRBaseForm.SRShowType.MDIWindow);
            }
            else
            {
                frm.ShowDialog(this, SRBaseForm.SRShowType.FromForm);
            }
        }

        #endregion
        #region tsbtnRaceAlerts

        /// <summary>
        /// Opens the alerts manager for the single selected race after the same selection checks.
        /// </summary>
        private void tsbtnRaceAlerts_Click(object sender, EventArgs e)
        {
            if (lvRaces.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar a prova à qual deseja gerir os participantes.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (lvRaces.SelectedItems.Count > 1)
            {
                MessageBox.Show(this, "Só pode gerir os participantes de uma prova de cada vez.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            using (Alerts.SRRaceAlertsManager frm = new Alerts.SRRaceAlertsManager(dicRaces[lvRaces.SelectedItems[0].Name]))
            {
                frm.ShowDialog(this);
            }
        }

        #endregion
        #region tsbtnModems

        /// <summary>
        /// Opens the used-modems manager for the single selected race.
        /// </summary>
        private void tsbtnModems_Click(object sender, EventArgs e)
        {
            if (lvRaces.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar a prova à qual deseja gerir os modems.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (lvRaces.SelectedItems.Count > 1)
            {
                MessageBox.Show(this, "Só pode gerir os modems de uma prova de cada vez.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            using (Modems.SRUsedModemsManager frmRaceModems = new Modems.SRUsedModemsManager(dicRaces[lvRaces.SelectedItems[0].Name]))
            {
                frmRaceModems.ShowDialog(this);
            }
        }

        #endregion
        #region tsbtnRaceEmployees

        /// <summary>
        /// Opens the employee function manager for the single selected race.
        /// </summary>
        private void tsbtnRaceEmployees_Click(object sender, EventArgs e)
        {
            if (lvRaces.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar a prova à qual deseja gerir os funcionários.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (lvRaces.SelectedItems.Count > 1)
            {
                MessageBox.Show(this, "Só pode gerir os funcionários de uma prova de cada vez.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            using (Employees.SREmployeeFunctionManager frmRaceEmpFunctions = new Employees.SREmployeeFunctionManager(dicRaces[lvRaces.SelectedItems[0].Name]))
            {
                frmRaceEmpFunctions.ShowDialog(this);
            }
        }

        #endregion

        private void tsbtnHelp_Click(object sender, EventArgs e)
        {
        }

        #region tsbtnFilter

        /// <summary>
        /// Event called when trying to filter the races by the specified text.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnFilter_Click(object sender, EventArgs e)
        {
            // Whitespace-only text counts as empty, and nothing is refreshed.
            if (this.tstxtFilter.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, "Precisa de especificar o filtro a aplicar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Shifts the combo index by one because mode 0 means no filter; for example choosing
            // Organizador (index 2) gives mode 3, which matches organizer names. The text itself
            // is read later by the worker.
            FillRacesData(this.tscbFilterBy.SelectedIndex + 1, false);
        }

        #endregion

        #region tsbtnClearFilter

        /// <summary>
        /// Event called when trying to display all the data again.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnClearFilter_Click(object sender, EventArgs e)
        {
            // Mode 0 shows all cached races without querying the business layer again.
            FillRacesData(0, false);
        }

        #endregion



        #region bw's

        /// <summary>
        /// Loads data when the argument is true, then rebuilds the list rows from dicRaces using
        /// iFilterColumn and the filter text box.
        /// </summary>
        private void bwFillRaces_DoWork(object sender, DoWorkEventArgs e)
        {
            // When RunOnFormThread returns true this call ends here; the code below reads and
            // writes controls directly.
            if (RunOnFormThread(bwFillRaces_DoWork, sender, e)) return;
            BackgroundWorker worker = sender as BackgroundWorker;

            // Honours a cancellation request before any work is done.
            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            // Argument passed by FillRacesData through RunWorkerAsync.
            bool fillBoth = (bool)e.Argument;

            try
            {
                // Only a full reload touches the business layer; filtering reuses the dictionaries
                // already held.
                if (fillBoth)
                {
                    log.Info("Filling Races data.");

                    sri.Provas.IBLProva blProva = new bl.Provas.BLProva();
                    sri.Provas.IBLOrganizador blOrg = new bl.Provas.BLOrganizador();
                    sri.Cartoes.IBLGrupoOperador blSIM = new bl.Cartoes.BLGrupoOperador();
                    sri.Provas.IBLEstadoEtapaProva blProvaStatus = new bl.Provas.BLEstadoEtapaProva();

                    // Races are fetched before the dictionaries are cleared, so a failure here
                    // leaves the previous data in place.
                    System.Collections.ArrayList objs = blProva.GetAllObjects();

                    // All five dictionaries are cleared together so the lookup tables only hold
                    // entries referenced by the races loaded now.
                    dicRaces.Clear();
                    dicOrganizer.Clear();
                    dicGMTs.Clear();
                    dicSIMGroup.Clear();
                    dicRaceStatus.Clear();


                    // Each race is added by id, and each related lookup is fetched only the first
                    // time its id is seen; three races sharing one organizer cause a single
                    // organizer query.
                    foreach (odl.Provas.IProva race in objs)
                    {
                        // Dictionary.Add throws on a repeated key, so duplicate PK_IDs end in the
                        // general catch below.
                        dicRaces.Add(race.PK_ID.ToString(), race);

                        // The entry is stored under the returned object's PK_ID, so later lookups
                        // by race.OrganizadorID rely on that PK_ID equalling the requested id.
                        if (!dicOrganizer.ContainsKey(race.OrganizadorID))
                        {
                            odl.Provas.IOrganizador obj = blOrg.GetOrganizadorByID(race.OrganizadorID);
                            dicOrganizer.Add(obj.PK_ID, obj);
                        }

                        // GMT text comes from SRRace.GMT.GetGMT rather than the business layer and
                        // is cached by its ID.
                        if (!dicGMTs.ContainsKey(race.GMT))
                        {
                            SRRace.GMT obj = SRRace.GMT.GetGMT(race.GMT);
                            dicGMTs.Add(obj.ID, obj);
                        }

                        if (!dicSIMGroup.ContainsKey(race.GrupoOperadorID))
                        {
                            odl.Cartoes.IGrupoOperador obj = blSIM.GetGrupoOperadorByID(race.GrupoOperadorID);
                            dicSIMGroup.Add(obj.PK_ID, obj);
                        }

                        if (!dicRaceStatus.ContainsKey(race.EstadoProvaID))
                        {
                            odl.Provas.IEstadoEtapaProva obj = blProvaStatus.GetEstadoEtapaProvaByID(race.EstadoProvaID);
                            dicRaceStatus.Add(obj.PK_ID, obj);
                        }
                    }

                    log.DebugFormat("Added {0} Races filling Races data.", dicRaces.Count);
                    log.DebugFormat("Added {0} Organizers filling Races data.", dicOrganizer.Count);
                    log.DebugFormat("Added {0} GMTs filling Races data.", dicGMTs.Count);
                    log.DebugFormat("Added {0} SIMGroups filling Races data.", dicSIMGroup.Count);
                    log.DebugFormat("Added {0} RaceStatus filling Races data.", dicRaceStatus.Count);
                }
                // Old rows are cleared even when the filter later keeps none, which leaves an
                // empty list.
                this.lvRaces.Items.Clear();
                this.lvRaces.BeginUpdate();

                foreach (KeyValuePair<string, odl.Provas.IProva> pair in dicRaces)
                {
                    bool found = false;

                    // The filter text is used as a case-insensitive regular expression, so a value
                    // such as "porto" matches "Porto" anywhere in the field; mode 0 builds no
                    // regex.
                    System.Text.RegularExpressions.Regex reg = iFilterColumn == 0 ? null : new System.Text.RegularExpressions.Regex(tstxtFilter.Text, RegexOptions.IgnoreCase | RegexOptions.Singleline);

                    // Each mode tests one displayed field; the values come from the same
                    // dictionaries used to build the row, so the filter and the visible text
                    // agree.
                    switch (iFilterColumn)
                    {
                        // Mode 0 keeps every race.
                        case 0:
                            found = true;
                            break;
                        case 1:
                            found = reg.IsMatch(pair.Value.Nome);
                            break;
                        case 2:
                            found = reg.IsMatch(pair.Value.Localizacao);
                            break;
                        case 3:
                            // Related fields are matched on their display text looked up by id,
                            // not on the ids themselves.
                            found = reg.IsMatch(this.dicOrganizer[pair.Value.OrganizadorID].Nome);
                            break;
                        case 4:
                            found = reg.IsMatch(this.dicGMTs[pair.Value.GMT].Description);
                            break;
                        case 5:
                            found = reg.IsMatch(dicSIMGroup[pair.Value.GrupoOperadorID].Description);
                            break;
                        case 6:
                            found = reg.IsMatch(pair.Value.Caucao.ToString());
                            break;
                        case 7:
                            found = reg.IsMatch(dicRaceStatus[pair.Value.EstadoProvaID].Estado);
                            break;
                    }


                    // Only matching races get a row; the subitem order follows the column order
                    // set in the designer.
                    if (found)
                    {
                        ListViewItem item = new ListViewItem(pair.Value.Nome);
                        // Row key equals the dictionary key, which every selection handler and the
                        // print and remove code depend on.
                        item.Name = pair.Key;
                        item.SubItems.Add(pair.Value.Localizacao);
                        item.SubItems.Add(dicOrganizer[pair.Value.OrganizadorID].Nome);
                        item.SubItems.Add(dicGMTs[pair.Value.GMT].Description);
                        item.SubItems.Add(dicSIMGroup[pair.Value.GrupoOperadorID].Description);
                        item.SubItems.Add(pair.Value.Caucao.ToString());
                        item.SubItems.Add(dicRaceStatus[pair.Value.EstadoProvaID].Estado);

                        lvRaces.Items.Add(item);
                    }
                }
            }
            catch (exceptions.CannotConnectException dbe)
            {
                // Connection failures get their own message; other errors fall to the general
                // handler below.
                log.Error("Unable to connect to the database.", dbe);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                // Closes the loading form before showing the exception box.
                log.Error("Unknown exception caught filling Races data.", ex);
                this.CloseLoadingForm();
                ExceptionMessageBox.Show(this, "Unknown exception caught filling Races data.", this.Text, ex);
            }
            finally
            {
                // Always ends the list update, whether the fill succeeded or threw.
                lvRaces.EndUpdate();
            }
        }

        /// <summary>
        /// Deletes each selected race through the business layer, removing it from both dicRaces
        /// and the list only after Delete returns.
        /// </summary>
        private void bwRemoveRaces_DoWork(object sender, DoWorkEventArgs e)
        {
            if (RunOnFormThread(bwRemoveRaces_DoWork, sender, e)) return;
            try
            {
                lvRaces.BeginUpdate();
                // Each race has its own try block, so one failed delete shows a message and the
                // loop moves on to the next row.
                foreach (ListViewItem item in lvRaces.SelectedItems)
                {
                    try
                    {
                        // The business object is built around the race object found through the
                        // row's key.
                        sri.Provas.IBLProva blRace = new bl.Provas.BLProva(dicRaces[item.Name]);
                        blRace.Delete();
                        // Runs only after a successful Delete, so a failed row stays both in the
                        // dictionary and in the list.
                        dicRaces.Remove(item.Name);
                        lvRaces.Items.Remove(item);
                        retValue = System.Windows.Forms.DialogResult.OK;
                    }
                    catch (exceptions.CannotConnectException)
                    {
                        // A connection loss is rethrown to the outer handler, which stops
                        // processing the remaining rows.
                        throw;
                    }
                    catch (exceptions.NotDeletedException nde)
                    {
                        log.Error("Unable to delete Race.", nde);
                        // The race is still in dicRaces here because Remove happens only after a
                        // successful Delete, so its name can be shown.
                        MessageBox.Show(this, String.Format("Não foi possivel remover a prova '{0}', verifique se a prova não está a ser usada.", dicRaces[item.Name].Nome), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (exceptions.DBException dbe)
                    {
                        log.Error(String.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", dbe.Message), dbe);
                        MessageBox.Show(this, String.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", dbe.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (Exception ex)
                    {
                        log.Error("Unknown exception caught removing races.", ex);
                        this.CloseLoadingForm();
                        ExceptionMessageBox.Show(this, "Unknown exception caught removing races.", this.Text, ex);
                    }
                }
            }
            catch (exceptions.CannotConnectException dbe)
            {
                log.Error("Unable to connect to the database.", dbe);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                lvRaces.EndUpdate();
                // When no races remain the lookup tables are cleared too, as no row can refer to
                // them any more.
                if (dicRaces.Count == 0)
                {
                    dicOrganizer.Clear();
                    dicGMTs.Clear();
                    dicSIMGroup.Clear();
                    dicRaceStatus.Clear();
                }
            }
        }

        /// <summary>
        /// Shared completion handler for both workers; its one job is closing the loading form they
        /// showed.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            CloseLoadingForm();
        }
        #endregion

        #region tsbtnPrint

        /// <summary>
        /// Builds report rows from the selected races, or from every visible row when nothing is
        /// selected, and opens the report window.
        /// </summary>
        private void tsbtnPrint_Click(object sender, EventArgs e)
        {
            // With no selection the whole list is used, so a filtered list prints only the races
            // it shows.
            System.Collections.IList selItems = this.lvRaces.SelectedItems;
            if (selItems.Count == 0)
                selItems = this.lvRaces.Items;

            // Reached only when the list itself is empty.
            if (selItems.Count == 0)
            {
                MessageBox.Show(this, "Não foram encontrados dados para enviar para o relatório.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            List<object> reports = new List<object>();

            // Values are read from the dictionaries through the row key, not from the row's
            // subitem text.
            foreach (ListViewItem item in selItems)
            {
                // Argument order follows the list columns: name, location, organizer, GMT, SIM
                // group, pledge and state.
                SRAnalysis.Reports.TiposDados.ReportProvas prova = new SRAnalysis.Reports.TiposDados.ReportProvas(
                        dicRaces[item.Name].Nome,
                        dicRaces[item.Name].Localizacao,
                        dicOrganizer[dicRaces[item.Name].OrganizadorID].Nome,
                        dicGMTs[dicRaces[item.Name].GMT].Description,
                        dicSIMGroup[dicRaces[item.Name].GrupoOperadorID].Description,
                        dicRaces[item.Name].Caucao.ToString(),
                        dicRaceStatus[dicRaces[item.Name].EstadoProvaID].Estado);
                reports.Add(prova);
            }

            {
                // Opened without blocking, owned by this form.
                SRAnalysis.Reports.FrmGlobalReports frmReports = new SRAnalysis.Reports.FrmGlobalReports(SRAnalysis.Reports.ReportFactory.ReportFiles.ReportProvas, reports);
                frmReports.Show(this);
            }
        }

        #endregion
        #endregion
        #endregion
    }
}
