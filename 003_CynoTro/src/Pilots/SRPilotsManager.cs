/*
 * Lists every pilot in a list view and lets the user insert, modify, remove, filter and print
 * pilots, and open the contacts, teams and vehicles managers. Pilots loaded through
 * SRBL.Pilotos.BLPiloto are cached in dicPilots, keyed by PK_ID text. Each list row's Name holds
 * that same key, so every action on selected rows maps a row back to its pilot through the
 * dictionary. Filling and removal run as BackgroundWorker jobs started next to a loading form,
 * which their shared completion handler closes. iFilterColumn remembers the active filter so
 * refills after an edit keep it, and retValue becomes the dialog result when the form closes while
 * shown modally.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CynoTro.Logger;
using CynoTro.Windows.Forms.ListViews.Sorter.Sorters;
using CynoTro.Windows.Forms.ListViews.Sorter;
using CynoTro.Windows.Forms;
using System.Security.Permissions;
using CynoTro.Pilots.Teams;
using CynoTro.Pilots.Vehicles;
using System.Security;
using CynoTro.Base;
using System.Text.RegularExpressions;

namespace CynoTro.Pilots
{
    public partial class SRPilotsManager : SRBaseForm
    {
        private ISRLog log = SRLogManager.GetCommonLogger();

        #region Constructors

        /// <summary>
        /// Starts with an empty cache and a Cancel result; retValue only turns OK after an insert,
        /// modify or deletion succeeds.
        /// </summary>
        public SRPilotsManager()
        {
            InitializeComponent();
            dicPilots = new Dictionary<string, SRODL.ClassDefinition.Pilotos.IPiloto>();
            retValue = DialogResult.Cancel;
            // Holds one sorter type per column, in the designer's column order: number, name,
            // B.I., tax number, address, phone, last team. Number, B.I., tax number and phone sort
            // as integers and the rest as logical strings, so adding or reordering a column needs
            // this array changed too.
            listViewSortManager1.Sorters = new Type[7] {
                typeof(ListViewInt32Sorter)
                , typeof(ListViewStringLogicalSort)
                , typeof(ListViewInt32Sorter)
                , typeof(ListViewInt32Sorter)
                , typeof(ListViewStringLogicalSort)
                , typeof(ListViewInt32Sorter)
                , typeof(ListViewStringLogicalSort)
            };
        }
        #endregion Constructors

        #region EventHandlers

        /// <summary>
        /// The filter column is stored before the worker starts because bwFillPilots_DoWork reads
        /// iFilterColumn; only fillBoth travels as the worker argument. fillBoth true reloads from
        /// the business layer, while false only rebuilds rows from the cache. RunWorkerAsync throws
        /// InvalidOperationException while the worker is busy, so a new fill must not start before
        /// the previous one completes.
        /// </summary>
        private void FillPilotsListView(int filterColumn, bool fillBoth)
        {
            log.DebugFormat("filterColumn={0} e fillBoth={1}", filterColumn, fillBoth);

            this.iFilterColumn = filterColumn;
            this.bwFillPilots.RunWorkerAsync((object)fillBoth);
            base.ShowLoadingForm(fillBoth ? "A preencher a lista de pilotos..." : "A filtrar a lista de pilotos...");
        }

        private void SRPilotsManager_Load(object sender, EventArgs e)
        {
            log.Info("Calling SRPilotsManager.");

            // The combo gets the column captions in column order, so combo index i names list
            // column i, which tsbtnFilter_Click turns into filter column i + 1.
            foreach (ColumnHeader col in lvPilots.Columns)
            {
                tscbFilterBy.Items.Add(col.Text);
            }
            tscbFilterBy.SelectedIndex = 0;
            // Does a full load with no filter, then requests a sort on column 0, which uses
            // ListViewInt32Sorter.
            FillPilotsListView(0, true);
            listViewSortManager1.Sort(0);
        }

        private void SRPilotsManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a modal caller sees this result: OK if at least one insert, modify or delete
            // succeeded while the form was open, otherwise Cancel.
            if (this.Modal)
            {
                this.DialogResult = retValue;
            }
        }

        private void tsbtnInsertPilot_Click(object sender, EventArgs e)
        {
            using (SRPilot sr = new SRPilot())
            {
                if (sr.ShowDialog(this) == DialogResult.OK)
                {
                    retValue = DialogResult.OK;

                    // A full reload picks up the new data while keeping the active filter column;
                    // the filter text box is read again, so its current text applies.
                    FillPilotsListView(this.iFilterColumn, true);
                }
            }
        }

        private void tsbtnModifyPilot_Click(object sender, EventArgs e)
        {
            // Modify needs exactly one selected row, whose Name is the PK_ID key into dicPilots
            // that yields the pilot handed to SRPilot.
            if (lvPilots.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar o piloto a modificar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (lvPilots.SelectedItems.Count > 1)
            {
                MessageBox.Show(this, "Só pode modificar um piloto de cada vez.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            using (SRPilot sr = new SRPilot(dicPilots[lvPilots.SelectedItems[0].Name]))
            {
                if (sr.ShowDialog(this) == DialogResult.OK)
                {
                    retValue = DialogResult.OK;

                    FillPilotsListView(this.iFilterColumn, true);
                }
            }
        }

        private void tsbtnRemovePilot_Click(object sender, EventArgs e)
        {
            // Unlike modify, several selected rows are allowed, and one confirmation covers them
            // all.
            if (lvPilots.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar o piloto a remover.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (MessageBox.Show(this, "Tem a certeza que deseja remover o piloto?", this.Text, MessageBoxButtons.YesNo,
                           MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // Deletion runs in bwRemovePilots_DoWork over the current selection, and
            // bw_RunWorkerCompleted closes the loading form afterwards.
            this.bwRemovePilots.RunWorkerAsync();
            base.ShowLoadingForm("A remover o(s) piloto(s)...");
        }

        private void tsbtnContactsManager_Click(object sender, EventArgs e)
        {
            if (lvPilots.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar o piloto ao qual pretende gerir os contactos.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (lvPilots.SelectedItems.Count > 1)
            {
                MessageBox.Show(this, "Só pode gerir os contactos de um piloto de cada vez.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Gets the same single-selection rule as modify; the contacts manager receives the
            // cached pilot object and is shown as a dialog without an owner.
            using(CynoTro.HumanResources.Contacts.SRContactsManager contactsManager = new CynoTro.HumanResources.Contacts.SRContactsManager(dicPilots[lvPilots.SelectedItems[0].Name]))
            {
                contactsManager.ShowDialog();
            }
        }

        private void tsbtnTeamsManager_Click(object sender, EventArgs e)
        {
            // The teams and vehicles managers open without any pilot, and the pilots list is not
            // refreshed after they close.
            using(SRTeamsManager teamsManager = new SRTeamsManager()) 
            {
                teamsManager.ShowDialog();
            }
        }

        private void tsbtnVehiclesManager_Click(object sender, EventArgs e)
        {
            using(SRVehicleManager vehiclesManager = new SRVehicleManager())
            {
                vehiclesManager.ShowDialog();
            }
        }

        private void tsbtnShowPilotPersonalData_Click(object sender, EventArgs e)
        {
            // Both the button and the menu item use CheckOnClick, so the clicked one has already
            // flipped itself; flipping the other keeps the two in step. The fill reads only
            // tsbtnShowPilotPersonalData.Checked.
            if (sender is ToolStripMenuItem)
            {
                tsbtnShowPilotPersonalData.Checked = !tsbtnShowPilotPersonalData.Checked;
            }
            else if (sender is ToolStripButton)
            {
                tsmiShowPilotPersonalData.Checked = !tsmiShowPilotPersonalData.Checked;
            }
            // Rebuilds rows from the cache with the current filter and without reloading, so what
            // changes is whether B.I., tax number, address and phone go through masking.
            FillPilotsListView(this.iFilterColumn, false);
        }

        private void tsbtnHelp_Click(object sender, EventArgs e)
        {

        }

        private void tsbtnFilter_Click(object sender, EventArgs e)
        {
            // Combo index i is list column i, which the fill tests as filter column i + 1.
            FillPilotsListView(tscbFilterBy.SelectedIndex + 1, false);
        }

        private void tsbtnClearFilter_Click(object sender, EventArgs e)
        {
            // Filter column 0 shows every cached pilot; the filter text is left as typed and no
            // reload happens.
            FillPilotsListView(0, false);
        }

        #endregion EventHandlers

        #region BackGroundTasks

        /// <summary>
        /// The pilot cache, keyed by PK_ID.ToString(), is rebuilt only on a full fill and shrinks
        /// on successful deletions. It is the source for modify, contacts, remove and print.
        /// </summary>
        private Dictionary<string, SRODL.ClassDefinition.Pilotos.IPiloto> dicPilots;
        /// <summary>
        /// Becomes the modal DialogResult on closing and is set to OK by any successful insert,
        /// modify or delete.
        /// </summary>
        private DialogResult retValue;
        /// <summary>
        /// 0 means no filter; 1 to 7 pick the pilot field matched against the filter text, one past
        /// its list column index.
        /// </summary>
        private int iFilterColumn;

        private void bwFillPilots_DoWork(object sender, DoWorkEventArgs e)
        {
            // When RunOnFormThread returns true this call ends at once; only the call where it
            // returns false goes on to touch lvPilots, tstxtFilter and the toggle button.
            if (RunOnFormThread(bwFillPilots_DoWork, sender, e)) return;
            BackgroundWorker worker = sender as BackgroundWorker;
            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            // The worker argument is the boxed fillBoth flag passed by FillPilotsListView.
            bool fillBoth = (bool)e.Argument;

            try
            {

                if (fillBoth)
                {
                    log.Info("Filling pilots data.");

                    SRODL.Interfaces.Piloto.IBLPiloto tryBLPilot = new SRBL.Pilotos.BLPiloto();
                    ArrayList alPilots = tryBLPilot.GetAllObjects();
                    // The cache is cleared only after GetAllObjects returns, so a failing load
                    // leaves the old entries. Two pilots with the same PK_ID make Add throw
                    // ArgumentException, which is caught below.
                    dicPilots.Clear();
                    foreach (SRODL.ClassDefinition.Pilotos.IPiloto pilot in alPilots)
                    {
                        dicPilots.Add(pilot.PK_ID.ToString(), pilot);
                    }
                    log.DebugFormat("Added {0} pilots filling pilots data.", dicPilots.Count);
                }

                // Old rows are removed even on a filter-only pass, so the list ends up showing
                // exactly the cached pilots that pass the filter.
                lvPilots.Items.Clear();
                lvPilots.BeginUpdate();

                foreach (KeyValuePair<string, SRODL.ClassDefinition.Pilotos.IPiloto> pair in dicPilots)
                {
                    bool fillRow = false;
                    // The filter text is a case-insensitive regular expression, not a literal:
                    // with filter column 2 and text 'sil.a', a pilot named 'Silva' is kept. An
                    // invalid pattern throws ArgumentException and ends in the catch below, and an
                    // empty text matches every row.
                    Regex regExThere = iFilterColumn == 0 ? null : new Regex(tstxtFilter.Text, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    // Case k tests the field shown in list column k - 1; any value above 7 leaves
                    // fillRow false, so no row is added.
                    switch (iFilterColumn)
                    {
                        case 0: fillRow = true; break;
                        case 1: fillRow = regExThere.IsMatch(pair.Value.NumeroPiloto); break;
                        case 2: fillRow = regExThere.IsMatch(pair.Value.Nome); break;
                        case 3: fillRow = regExThere.IsMatch(pair.Value.BI); break;
                        case 4: fillRow = regExThere.IsMatch(pair.Value.Contribuinte); break;
                        case 5: fillRow = regExThere.IsMatch(pair.Value.Morada); break;
                        case 6: fillRow = regExThere.IsMatch(pair.Value.Telefone); break;
                        case 7: fillRow = regExThere.IsMatch(pair.Value.UltimaEquipa); break;
                    }
                    if (fillRow)
                    {
                        ListViewItem lvi = new ListViewItem(pair.Value.NumeroPiloto);
                        // The row Name carries the dictionary key that modify, contacts, remove
                        // and print use to find the pilot.
                        lvi.Name = pair.Value.PK_ID.ToString();
                        lvi.SubItems.Add(pair.Value.Nome);
                        // MaskString gets true while the personal-data toggle is off; number, name
                        // and last team never pass through it.
                        lvi.SubItems.Add(Utilities.Utils.MaskString(pair.Value.BI, !tsbtnShowPilotPersonalData.Checked));
                        lvi.SubItems.Add(Utilities.Utils.MaskString(pair.Value.Contribuinte, !tsbtnShowPilotPersonalData.Checked));
                        lvi.SubItems.Add(Utilities.Utils.MaskString(pair.Value.Morada, !tsbtnShowPilotPersonalData.Checked));
                        lvi.SubItems.Add(Utilities.Utils.MaskString(pair.Value.Telefone, !tsbtnShowPilotPersonalData.Checked));
                        lvi.SubItems.Add(pair.Value.UltimaEquipa);
                        lvPilots.Items.Add(lvi);
                    }
                }

            }
            catch (Exception tryEx)
            {
                // The loading form is closed before the error box appears. Because the exception
                // is not rethrown, bw_RunWorkerCompleted still runs and calls CloseLoadingForm
                // again.
                log.Error("Unknown exception caught filling pilots data.", tryEx);
                base.CloseLoadingForm();
                ExceptionMessageBox.Show(this, "Unknown exception caught filling pilots data.", this.Text, tryEx);
            }
            finally
            {
                lvPilots.EndUpdate();
            }
        }

        private void bwRemovePilots_DoWork(object sender, DoWorkEventArgs e)
        {
            // Uses the same early return as bwFillPilots_DoWork.
            if (RunOnFormThread(bwRemovePilots_DoWork, sender, e)) return;
            try
            {
                lvPilots.BeginUpdate();

                // Each selected row is deleted on its own, so a failed row does not stop the rest
                // unless the connection is lost.
                foreach (ListViewItem lvi in lvPilots.SelectedItems)
                {
                    try
                    {
                        SRODL.Interfaces.Piloto.IBLPiloto tryBLPilot =
                                new SRBL.Pilotos.BLPiloto(dicPilots[lvi.Name]);
                        tryBLPilot.Delete();
                        // Cache and list entries are dropped only after Delete succeeds, so a
                        // failed row stays in the list; retValue turns OK on the first success.
                        dicPilots.Remove(lvi.Name);
                        lvPilots.Items.Remove(lvi);
                        retValue = DialogResult.OK;
                    }
                    catch (SRODL.Exceptions.DAL.CannotConnectException)
                    {
                        // A lost connection is rethrown past the per-row handlers. This ends the
                        // loop at once, leaves the remaining rows untried and gives one message
                        // from the outer catch. It sits before the general Exception clause
                        // because the first matching clause wins.
                        throw;
                    }
                    catch (SRODL.Exceptions.DAL.NotDeletedException tryDALndEx)
                    {
                        // The pilot's name can still be read from dicPilots here, because its
                        // entry is removed only after a successful Delete.
                        log.Error("Unable to delete Pilot.", tryDALndEx);
                        MessageBox.Show(this,
                            String.Format("Não foi possivel remover o piloto '{0}', verifique se os dados do piloto não estão a ser usados.",
                                dicPilots[lvi.Name].Nome),
                            base.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    }
                    catch (SRODL.Exceptions.DAL.DBException tryDALdbEx)
                    {
                        log.Error(
                            String.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", 
                                tryDALdbEx.Message),
                            tryDALdbEx);
                        MessageBox.Show(this,
                            String.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.",
                                tryDALdbEx.Message),
                            base.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    }
                    catch (Exception tryEx)
                    {
                        // Any other failure is reported, and the loop moves on to the next
                        // selected row.
                        log.Error("Unknown exception caught removing a pilot.", tryEx);
                        ExceptionMessageBox.Show(this, "Unknown exception caught removing a pilot.", this.Text, tryEx);
                    }
                }

            }
            catch (SRODL.Exceptions.DAL.CannotConnectException tryDALcceEx)
            {
                log.Error("Unable to connect to the database.", tryDALcceEx);
                MessageBox.Show(this,
                    "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.",
                    base.Text,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            finally
            {
                lvPilots.EndUpdate();
            }
        }

        /// <summary>
        /// Shared by both workers: either job ends by closing the loading form opened when it
        /// started.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            base.CloseLoadingForm();
        }

        #endregion BackGroundTasks

        private void tsbtnPrint_Click(object sender, EventArgs e)
        {
            // Prints the selected rows if there are any, otherwise every row now in the list,
            // which means only the pilots passing the active filter.
            IList itemsToPrint = lvPilots.SelectedItems;
            if (itemsToPrint.Count == 0)
            {
                itemsToPrint = lvPilots.Items;
            }
            if (itemsToPrint.Count == 0)
            {
                MessageBox.Show(this, "Não foram encontrados dados para enviar para o relatório.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            List<object> lstDataStructureHolder = new List<object>();
            foreach (ListViewItem item in itemsToPrint)
            {
                // Report fields come from the cached pilot objects, not from the row text, so
                // B.I., tax number, address and phone reach the report unmasked whatever the
                // toggle shows.
                lstDataStructureHolder.Add(new SRAnalysis.Reports.TiposDados.ReportPilotos(
                    dicPilots[item.Name].NumeroPiloto,
                    dicPilots[item.Name].Nome,
                    dicPilots[item.Name].BI,
                    dicPilots[item.Name].Contribuinte,
                    dicPilots[item.Name].Morada,
                    dicPilots[item.Name].Telefone,
                    dicPilots[item.Name].UltimaEquipa)
                );
            }
            SRAnalysis.Reports.FrmGlobalReports myReport =
                new SRAnalysis.Reports.FrmGlobalReports(SRAnalysis.Reports.ReportFactory.ReportFiles.ReportPilotos,
                    lstDataStructureHolder);
            // The report form is shown modeless, with this form as its owner.
            myReport.Show(this);
        }

    }
}
