/*
 * Shows the units, each with its manufacturer and protocol, on the left, and on the right the
 * alerts stored for the selected unit in one race; alerts can be inserted, modified, bulk inserted
 * or removed. Every list load goes through FillData, which stores the filter column and the fill
 * type in fields and starts bwFillData. That worker reads those fields, fills the dictionaries
 * that map list item names back to unit and alert objects, and rebuilds the lists. bwRemove
 * deletes the selected alerts, and both workers end in bw_RunWorkerCompleted, which closes the
 * loading form and reloads the alerts after a bulk insert. Any successful change sets retValue to
 * OK, which becomes the DialogResult when the form closes as a modal dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;
using System.Text.RegularExpressions;
using SRODL.Interfaces.Protocolos;
using SRODL.Interfaces.Dispositivos;
using SRODL.Interfaces;
using SRODL.ClassDefinition;
using SRODL.ClassDefinition.Dispositivos;
using SRODL.ClassDefinition.Protocolos;
using SRODL.ClassDefinition.Provas;
using CynoTro.Windows.Forms;

namespace CynoTro.Races.Alerts
{
    public partial class SRRaceAlertsManager : CynoTro.Windows.Forms.LoadForm
    {
        /// <summary>
        /// Selects which parts of the form a bwFillData run rebuilds; FillData stores it in
        /// fillType, where the worker and bw_RunWorkerCompleted read it.
        /// </summary>
        enum FillRaceAlertsType
        {
            /// <summary>
            /// Rebuilds the unit list, then the alerts of the selected unit, in one run.
            /// </summary>
            All = 0,
            /// <summary>
            /// Rebuilds only the unit list; with fillBoth false it reuses the cached dictionaries,
            /// which is how filtering and clearing the filter avoid a database read.
            /// </summary>
            Units,
            /// <summary>
            /// Rebuilds only the alert list for the single selected unit; the list ends up empty
            /// when zero or several units are selected.
            /// </summary>
            RaceAlerts,
            /// <summary>
            /// Inserts every protocol alert that is missing for each selected unit; the alert list
            /// is reloaded afterwards by bw_RunWorkerCompleted.
            /// </summary>
            InsertAllAlerts
        }

        /// <summary>
        /// Instance of the logger class.
        /// </summary>
        private Logger.ISRLog log = Logger.SRLogManager.GetCommonLogger();

        /// <summary>
        /// Stores the <see cref="DialogResult"/> value returned by the form.
        /// </summary>
        private DialogResult retValue;

        /// <summary>
        /// Indicates if the form is running for the first time or not.
        /// </summary>
        private bool bFirstRun;

        /// <summary>
        /// Stores the reference to the current race.
        /// </summary>
        private IProva pProva;

        /// <summary>
        /// Holds the name of the last selected unit.
        /// </summary>
        private String iLastSelectedItemName;

        /// <summary>
        /// Stores the column used to filter the units.
        /// </summary>
        private int iFilterColumn;

        /// <summary>
        /// Stored the type to fill the form information with.
        /// </summary>
        private FillRaceAlertsType fillType;

        /// <summary>
        /// Units keyed by PK_ID as a string, the same key stored in each unit list item's Name so a
        /// selection maps back to its object.
        /// </summary>
        Dictionary<string, ISafetyBox> dicUnits;
        /// <summary>
        /// Manufacturers keyed by ID, loaded once per distinct MarcaID so units that share a
        /// manufacturer cost one lookup.
        /// </summary>
        Dictionary<int, IMarca> dicUnitManufacturer;
        /// <summary>
        /// Protocols keyed by ID, cached the same way, once per distinct ProtocoloID.
        /// </summary>
        Dictionary<int, IProtocolo> dicUnitProtocols;
        /// <summary>
        /// Alerts of the selected unit keyed by Valor as a string, which is also each alert item's
        /// Name; Modify and Remove read it.
        /// </summary>
        Dictionary<string, IAlertasProva> dicRaceAlerts;

        /// <summary>
        /// Constructor for the <see cref="SRRaceAlertsManager">SRRaceAlertsManager</see> class.
        /// </summary>
        public SRRaceAlertsManager(IProva prova)
        {
            // Must run first, because the sort managers configured below are created here.
            InitializeComponent();

            // Stays Cancel unless an insert, modify, bulk insert or removal succeeds; FormClosing
            // hands the value to the caller.
            retValue = DialogResult.Cancel;
            bFirstRun = true;

            pProva = prova;

            // This value differs from String.Empty, which ShowRaceAlerts uses to mean that no
            // single unit is shown. Because it does not match the selected item's name, the first
            // click on a unit loads that unit's alerts.
            iLastSelectedItemName = "Empty";

            dicUnits = new Dictionary<String, ISafetyBox>();
            dicUnitManufacturer = new Dictionary<int, IMarca>();
            dicUnitProtocols = new Dictionary<int, IProtocolo>();
            dicRaceAlerts = new Dictionary<string, IAlertasProva>();

            // One sorter type per column of lvRaceUnits (name, manufacturer, protocol), all using
            // logical string comparison.
            listViewSortManager1.Sorters = new Type[] {
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort)
            };

            // One sorter per column of lvRaceAlerts (value, active).
            listViewSortManager2.Sorters = new Type[] {
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort)
            };
        }

        /// <summary>
        /// Starts a background fill. filterColumn 0 means no filter, and 1 to 3 select the unit
        /// column that the tstxtFilter pattern is matched against. fillBoth decides whether units
        /// are reloaded from the database or taken from the caches.
        /// </summary>
        private void FillData(int filterColumn, bool fillBoth, FillRaceAlertsType fillType)
        {
            // Only one fill runs at a time; a call made while the worker is busy is dropped, not
            // queued.
            if (bwFillData.IsBusy)
            {
                return;
            }

            log.DebugFormat("filterColumn={0}, fillBoth={1} & fillType={2}", filterColumn, fillBoth, System.Enum.GetName(fillType.GetType(), fillType));

            // These fields carry the request to the worker, which reads them instead of
            // e.Argument, so they must be set before RunWorkerAsync.
            iFilterColumn = filterColumn;
            this.fillType = fillType;

            // now fill boxes
            bwFillData.RunWorkerAsync(fillBoth);

            // show the information
            string s = "";
            // Picks the loading message. For Units, fillBoth false only comes from the filter
            // buttons, so the text says the list is being filtered.
            switch (fillType)
            {
                case FillRaceAlertsType.All:
                    s = "A preencher a lista de unidades e alertas...";
                    break;
                case FillRaceAlertsType.Units:
                    s = fillBoth ? "A preencher a lista de unidades..." : "A filtrar a lista de unidades...";
                    break;
                case FillRaceAlertsType.RaceAlerts:
                    s = "A preencher a lista de alertas...";
                    break;
                case FillRaceAlertsType.InsertAllAlerts:
                    s = "A inserir os alertas existentes na(s) unidade(s)...";
                    break;
            }
            ShowLoadingForm(s);
        }

        /// <summary>
        /// Called after each key or mouse release in the unit list. It reloads alerts only when the
        /// selection moves to a different single unit, or changes between one unit and zero or
        /// several.
        /// </summary>
        private void ShowRaceAlerts()
        {
            // Example: selecting unit "7" after "3" stores "7" and reloads that unit's alerts;
            // releasing again on "7" does nothing.
            if (lvRaceUnits.SelectedItems.Count == 1 && iLastSelectedItemName != lvRaceUnits.SelectedItems[0].Name)
            {
                iLastSelectedItemName = lvRaceUnits.SelectedItems[0].Name;
                FillData(iFilterColumn, true, FillRaceAlertsType.RaceAlerts);
            }
            else if (iLastSelectedItemName != String.Empty)
            {
                // With zero or several units selected the worker empties the alert list; storing
                // String.Empty stops this reload from repeating until a single unit is chosen
                // again.
                if (lvRaceUnits.SelectedItems.Count == 0 || lvRaceUnits.SelectedItems.Count > 1)
                {
                    iLastSelectedItemName = String.Empty;
                    FillData(iFilterColumn, true, FillRaceAlertsType.RaceAlerts);
                }
            }
        }

        #region EVENTS

        private void SRRaceAlertsManager_Load(object sender, EventArgs e)
        {
            log.Info("Calling SRRaceAlertsManager.");

            // The filter combo lists the unit column headers in order, so combo index i maps to
            // filter column i + 1 in tsbtnFilter_Click.
            foreach (ColumnHeader lvCol in lvRaceUnits.Columns)
            {
                tscbFilterBy.Items.Add(lvCol.Text);
            }
            tscbFilterBy.SelectedIndex = 0;

            // Initial load: reads all units from the database, selects the first one and loads its
            // alerts in the same worker run.
            FillData(0, true, FillRaceAlertsType.All);

            // Sorts both lists by their first column.
            listViewSortManager1.Sort(0);
            listViewSortManager2.Sort(0);
        }

        private void SRRaceAlertsManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a modal dialog returns a DialogResult to the caller; OK reports that alerts
            // changed.
            if (Modal)
            {
                DialogResult = retValue;
            }
        }

        private void lvRaceParticipants_KeyUp(object sender, KeyEventArgs e)
        {
            // Key and mouse releases both route to ShowRaceAlerts, which decides whether a reload
            // is needed.
            ShowRaceAlerts();
        }

        private void lvRaceParticipants_MouseUp(object sender, MouseEventArgs e)
        {
            ShowRaceAlerts();
        }

        private void tsbtnRaceAlertsInsert_Click(object sender, EventArgs e)
        {
            // Inserting a single alert needs exactly one unit; several units go through the bulk
            // insert.
            if (lvRaceUnits.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de seleccionar a unidade ao qual quer inserir o alerta.", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else if (lvRaceUnits.SelectedItems.Count > 1)
            {
                MessageBox.Show(this, "Para inserir o(s) alerta(s) em multiplas unidades necessita de usar o 'Inserir Todos'.", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The dialog receives the race and the unit object looked up by the selected item's
            // Name.
            using (SRRaceAlert raceAlert = new SRRaceAlert(pProva, dicUnits[lvRaceUnits.SelectedItems[0].Name]))
            {
                // Only a confirmed dialog marks the form as changed and reloads the alert list.
                if (raceAlert.ShowDialog(this) == DialogResult.OK)
                {
                    retValue = DialogResult.OK;
                    FillData(iFilterColumn, true, FillRaceAlertsType.RaceAlerts);
                }
            }
        }

        private void tsbtnRaceAlertsInsertAll_Click(object sender, EventArgs e)
        {
            // Unlike Insert, any number of selected units is allowed.
            if (lvRaceUnits.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de seleccionar a unidade à qual quer inserir o(s) alerta(s).", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Starts the bulk insert worker.
            FillData(iFilterColumn, true, FillRaceAlertsType.InsertAllAlerts);
            // Returns at once because bwFillData is still busy with the insert; the alert refresh
            // happens in bw_RunWorkerCompleted instead.
            FillData(iFilterColumn, true, FillRaceAlertsType.RaceAlerts);
        }

        private void tsbtnRaceAlertsModify_Click(object sender, EventArgs e)
        {
            if (lvRaceUnits.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de seleccionar a unidade à qual quer modificar o alerta.", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else if (lvRaceUnits.SelectedItems.Count > 1)
            {
                MessageBox.Show(this, "Um alerta não pode ser modificado para multiplos unidades, seleccione só uma unidade.", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Both selections must be single, because the edited alert is looked up in
            // dicRaceAlerts, which holds alerts of the one selected unit only.
            if (lvRaceAlerts.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de seleccionar o alerta a modificar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else if (lvRaceAlerts.SelectedItems.Count > 1)
            {
                MessageBox.Show(this, "Só pode modificar um alerta de cada vez.", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Unlike Insert, the alert taken from dicRaceAlerts by the selected item's Name is
            // also passed to the dialog.
            using (SRRaceAlert raceAlert = new SRRaceAlert(pProva, dicUnits[lvRaceUnits.SelectedItems[0].Name], dicRaceAlerts[lvRaceAlerts.SelectedItems[0].Name]))
            {
                if (raceAlert.ShowDialog(this) == DialogResult.OK)
                {
                    retValue = DialogResult.OK;
                    FillData(iFilterColumn, true, FillRaceAlertsType.RaceAlerts);
                }
            }
        }

        private void tsbtnRaceAlertsRemove_Click(object sender, EventArgs e)
        {
            // Removal works on any number of selected alerts and does not check the unit
            // selection.
            if (lvRaceAlerts.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de seleccionar o(s) alerta(s) a remover.", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Answering No leaves everything unchanged.
            if (MessageBox.Show(this, "Tem a certeza que deseja remover o(s) alerta(s)?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            // bwRemove updates lvRaceAlerts and dicRaceAlerts itself, so no fill follows; its
            // completion only closes the loading form.
            bwRemove.RunWorkerAsync();
            ShowLoadingForm("A remover o(s) alerta(s)...");
        }

        private void tsbtnFilter_Click(object sender, EventArgs e)
        {
            // Only rejects blank text; the worker builds the regex from the untrimmed text and
            // reports an invalid pattern there.
            if (tstxtFilter.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, "Precisa de especificar o filtro a aplicar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Combo index 0 ("Nome") becomes filter column 1, index 1 ("Marca") column 2 and index
            // 2 ("Protocolo") column 3; fillBoth false filters the cached units without a database
            // read.
            FillData(tscbFilterBy.SelectedIndex + 1, false, FillRaceAlertsType.Units);
        }

        private void tsbtnClearFilter_Click(object sender, EventArgs e)
        {
            // Column 0 adds every cached unit, restoring the unfiltered list without reloading.
            FillData(0, false, FillRaceAlertsType.Units);
        }

        #endregion EVENTS

        #region WORKERS

        /// <summary>
        /// Rebuilds the lists according to fillType and iFilterColumn, reading and writing controls
        /// and showing message boxes directly.
        /// </summary>
        private void bwFillData_DoWork(object sender, DoWorkEventArgs e)
        {
            // The rest of the body touches controls, so it only continues when RunOnFormThread
            // returns false.
            if (RunOnFormThread(bwFillData_DoWork, sender, e)) return;
            BackgroundWorker worker = sender as BackgroundWorker;

            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            // fillBoth matters only in the units branch; alert fills and bulk inserts ignore it.
            bool fillBoth = (bool)e.Argument;

            try
            {
                log.Info("Filling SRRaceAlertsManager.");

                if (fillType == FillRaceAlertsType.All || fillType == FillRaceAlertsType.Units)
                {
                    if (fillBoth)
                    {
                        // These three business objects are created only for a full reload from the
                        // database.
                        IBLSafetyBox blUnit = new SRBL.Dispositivos.BLSafetyBox();
                        IBLMarca blUnitManufacturer = new SRBL.Dispositivos.BLMarca();
                        IBLProtocolo blUnitProtocol = new SRBL.Protocolos.BLProtocolo();

                        ArrayList units = ((SRBL.IBLStructure)blUnit).GetAllObjects();
                        // The caches are cleared just before refilling; a duplicate PK_ID makes
                        // Add throw, and the run ends in the generic handler below.
                        dicUnits.Clear();
                        dicUnitManufacturer.Clear();
                        dicUnitProtocols.Clear();
                        
                        foreach (ISafetyBox unit in units)
                        {
                            dicUnits.Add(unit.PK_ID.ToString(), unit);

                            // Each manufacturer and protocol is fetched once per distinct ID;
                            // later units reuse the cached entry.
                            if (!dicUnitManufacturer.ContainsKey(unit.MarcaID))
                            {
                                IMarca manufacturer = blUnitManufacturer.GetMarcaByID(unit.MarcaID);
                                dicUnitManufacturer.Add(manufacturer.PK_ID, manufacturer);
                            }

                            if (!dicUnitProtocols.ContainsKey(unit.ProtocoloID))
                            {
                                IProtocolo protocol = blUnitProtocol.GetProtocoloByID(unit.ProtocoloID);
                                dicUnitProtocols.Add(protocol.PK_ID, protocol);
                            }
                        }
                    }

                    lvRaceUnits.BeginUpdate();
                    lvRaceUnits.Items.Clear();

                    bool add = false;
                    Regex myRegex = null;

                    foreach (KeyValuePair<string, ISafetyBox> data in dicUnits)
                    {
                        add = false;
                        myRegex = null;

                        // The regex is built per unit from the filter text. If the pattern is
                        // invalid, iFilterColumn is reset to 0, so the message appears once and
                        // every remaining unit is added unfiltered.
                        try
                        {
                            if (iFilterColumn > 0)
                            {
                                myRegex = new Regex(tstxtFilter.Text, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            }
                        }
                        catch (ArgumentException ex)
                        {
                            log.Error("The specified filter is invalid.", ex);
                            MessageBox.Show(this, "O filtro especificado não é válido, o filtro não será aplicado.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            iFilterColumn = 0;
                        }

                        // myRegex is never null in cases 1 to 3, since a failed build resets the
                        // column to 0. Example: column 2 with pattern "^ab" keeps units whose
                        // manufacturer value starts with "ab", in any letter case.
                        switch (iFilterColumn)
                        {
                            case 0:
                                add = true;
                                break;
                            case 1:
                                add = myRegex.IsMatch(data.Value.Designacao);
                                break;
                            case 2:
                                add = myRegex.IsMatch(dicUnitManufacturer[data.Value.MarcaID].MarcaValue);
                                break;
                            case 3:
                                add = myRegex.IsMatch(dicUnitProtocols[data.Value.ProtocoloID].Designacao);
                                break;
                        }

                        if (add)
                        {
                            // The item's Name holds the dictionary key, which the selection
                            // handlers use to get the unit back.
                            ListViewItem lvItem = new ListViewItem(data.Value.Designacao);
                            lvItem.Name = data.Key;
                            lvItem.SubItems.Add(dicUnitManufacturer[data.Value.MarcaID].MarcaValue);
                            lvItem.SubItems.Add(dicUnitProtocols[data.Value.ProtocoloID].Designacao);

                            lvRaceUnits.Items.Add(lvItem);
                        }
                    }

                    // On the first units fill only, the first unit is selected; in an All run the
                    // alerts branch below then finds exactly one selected unit and loads its
                    // alerts.
                    if (bFirstRun)
                    {
                        if (lvRaceUnits.Items.Count > 0)
                        {
                            lvRaceUnits.Items[0].Selected = true;
                        }
                        bFirstRun = false;
                    }
                }

                // Runs after the units branch, so in an All run it sees the selection made there.
                if (fillType == FillRaceAlertsType.All || fillType == FillRaceAlertsType.RaceAlerts)
                {
                    // Cleared in every alerts fill, so with zero or several selected units both
                    // the list and the dictionary end up empty.
                    dicRaceAlerts.Clear();

                    lvRaceAlerts.BeginUpdate();
                    lvRaceAlerts.Items.Clear();

                    if (lvRaceUnits.Items.Count > 0 && lvRaceUnits.SelectedItems.Count == 1)
                    {
                        IBLAlertasProva blRaceAlerts = new SRBL.BLAlertasProva();
                        // Fetches the alerts stored for this race and the selected unit.
                        ArrayList alerts = blRaceAlerts.GetAlertasProvaByProvaAndSafetyBox(pProva.PK_ID, dicUnits[lvRaceUnits.SelectedItems[0].Name].PK_ID);

                        foreach (IAlertasProva alert in alerts)
                        {
                            // Valor as a string is both the dictionary key and the item Name; two
                            // alerts with the same Valor make Add throw into the generic handler.
                            dicRaceAlerts.Add(alert.Valor.ToString(), alert);

                            ListViewItem lvItem = new ListViewItem(alert.Valor.ToString());
                            lvItem.Name = alert.Valor.ToString();
                            lvItem.SubItems.Add(alert.Activo ? "Sim" : "Não");

                            lvRaceAlerts.Items.Add(lvItem);
                        }
                        log.DebugFormat("Added {0} racealerts filling racealertsmanager data.", dicRaceAlerts.Count);
                    }
                }

                // Bulk insert: for each selected unit, every alert defined for its protocol that
                // is not yet stored for this race and unit is inserted.
                if (fillType == FillRaceAlertsType.InsertAllAlerts)
                {
                    IBLAlertas blAlerts = new SRBL.BLAlertas();

                    foreach (ListViewItem lvItem in lvRaceUnits.SelectedItems)
                    {
                        ISafetyBox unit = dicUnits[lvItem.Name];
                        ArrayList alarms = blAlerts.GetAlertasByProtocoloID(unit.ProtocoloID);

                        foreach (IAlertas protocolAlarm in alarms)
                        {
                            // Only alerts whose protocol matches the unit's protocol are
                            // considered.
                            if (protocolAlarm.ProtocoloID == unit.ProtocoloID)
                            {
                                // Argument, insert and database errors are reported for each
                                // alert, and the loop moves on to the next one; a lost connection
                                // or any other exception leaves both loops and reaches the outer
                                // handlers.
                                try
                                {
                                    IBLAlertasProva blRaceAlerts = new SRBL.BLAlertasProva();
                                    // An alert already stored for this race, unit and value is
                                    // left as it is, so repeating the bulk insert only adds
                                    // missing alerts.
                                    IAlertasProva retRaceAlert = blRaceAlerts.GetAlertasProvaByID(pProva.PK_ID, unit.PK_ID, protocolAlarm.Valor);

                                    if (retRaceAlert == null)
                                    {
                                        // New alerts are created with the active flag set to true.
                                        IAlertasProva raceAlert = new SRODL.ClassDefinition.AlertasProva(pProva.PK_ID, unit.PK_ID, protocolAlarm.Valor, unit.ProtocoloID, true);
                                        blRaceAlerts = new SRBL.BLAlertasProva(raceAlert);
                                        ((SRBL.IBLStructure)blRaceAlerts).Insert();
                                        retValue = DialogResult.OK;
                                    }
                                }
                                catch (SRODL.Exceptions.DAL.CannotConnectException)
                                {
                                    // throw to the outside handle
                                    throw;
                                }
                                catch (System.ArgumentException argEx)
                                {
                                    log.Warn(String.Format("Unable to insert alert data to the database, invalid parameter {0}.", argEx.ParamName), argEx);
                                    MessageBox.Show(this, String.Format("O '{0}' não é valido.", argEx.ParamName), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                catch (SRODL.Exceptions.DAL.NotInsertedException insertEx)
                                {
                                    log.Error("Unable to insert alert data to the database.", insertEx);
                                    MessageBox.Show(this, "Não foi possivel inserir o alerta na base de dados, verifique se os dados estão correctos.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                catch (SRODL.Exceptions.DAL.DBException DBex)
                                {
                                    log.Error(String.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", DBex.Message), DBex);
                                    MessageBox.Show(this, String.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", DBex.Message), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                catch (Exception)
                                {
                                    throw;
                                }
                            }
                        }
                    }
                }
            }
            catch (SRODL.Exceptions.DAL.CannotConnectException connectEx1)
            {
                // A lost connection is reported here; the loading form is closed afterwards by
                // bw_RunWorkerCompleted.
                log.Error("Unable to connect to the database.", connectEx1);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                log.Error("Unknown exception caught filling unit data.", ex);
                // Closes the loading form before the exception box is shown; bw_RunWorkerCompleted
                // closes it again when the worker finishes.
                CloseLoadingForm();
                CynoTro.Windows.Forms.ExceptionMessageBox.Show(this, "Unknown exception caught filling unit data.", this.Text, ex);
            }
            finally
            {
                lvRaceUnits.EndUpdate();
                lvRaceAlerts.EndUpdate();
            }
        }

        /// <summary>
        /// Deletes each selected alert from the database and removes it from dicRaceAlerts and the
        /// list in place.
        /// </summary>
        private void bwRemove_DoWork(object sender, DoWorkEventArgs e)
        {
            // As in the fill worker, it only continues when RunOnFormThread returns false.
            if (RunOnFormThread(bwRemove_DoWork, sender, e)) return;
            try
            {
                lvRaceAlerts.BeginUpdate();

                foreach (ListViewItem lvItem in lvRaceAlerts.SelectedItems)
                {
                    try
                    {
                        // The delete runs before the removals, so on NotDeletedException the entry
                        // is still in dicRaceAlerts for the message and the alert stays in the
                        // list.
                        IBLAlertasProva blRaceAlerts = new SRBL.BLAlertasProva(dicRaceAlerts[lvItem.Name]);
                        ((SRBL.IBLStructure)blRaceAlerts).Delete();

                        dicRaceAlerts.Remove(lvItem.Name);
                        lvRaceAlerts.Items.Remove(lvItem);

                        retValue = DialogResult.OK;
                    }
                    catch (SRODL.Exceptions.DAL.CannotConnectException)
                    {
                        // throw to the outside handle
                        throw;
                    }
                    catch (SRODL.Exceptions.DAL.NotDeletedException delEx)
                    {
                        log.Error("Unable to delete alert.", delEx);
                        MessageBox.Show(this, String.Format("Não foi possivel remover o alerta com o valor '{0}', verifique se o alerta não está a ser usado.", dicRaceAlerts[lvItem.Name].Valor), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (SRODL.Exceptions.DAL.DBException DBex)
                    {
                        log.Error(String.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", DBex.Message), DBex);
                        MessageBox.Show(this, String.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", DBex.Message), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (Exception ex)
                    {
                        log.Error("Unknown exception caught removing alert data.", ex);
                        CloseLoadingForm();
                        CynoTro.Windows.Forms.ExceptionMessageBox.Show(this, "Unknown exception caught removing alert data.", this.Text, ex);
                    }
                }
            }
            catch (SRODL.Exceptions.DAL.CannotConnectException connectEx1)
            {
                // A lost connection stops the remaining deletions; alerts already deleted stay
                // removed from the database and the list.
                log.Error("Unable to connect to the database.", connectEx1);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                lvRaceAlerts.EndUpdate();
            }
        }

        /// <summary>
        /// Completion handler shared by both workers; it always closes the loading form.
        /// </summary>
        void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            CloseLoadingForm();

            // After a bulk insert the fill worker has finished, so this FillData call is not
            // dropped and reloads the alerts of the selected unit.
            if (sender == bwFillData && fillType == FillRaceAlertsType.InsertAllAlerts)
            {
                FillData(iFilterColumn, true, FillRaceAlertsType.RaceAlerts);
            }
        }

        #endregion WORKERS
    }
}
