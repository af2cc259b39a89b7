/*
 * Shows every vehicle in a sortable list view and lets the user insert, modify, remove and print
 * them. Loading and removal are started as BackgroundWorker jobs while a loading form is shown,
 * and both workers close that form in the shared completion handler. Each DoWork handler returns
 * early when RunOnFormThread reports it has taken the call. Three dictionaries form a shared
 * cache: vehicles keyed by their PK_ID string, which is also each list item's Name, plus marks and
 * categories keyed by int id. The fill job builds this cache, and modify, remove and print read
 * it.
 */
#region Directives

using CynoTro.Logger;
using CynoTro.Pilots.Vehicles;
using CynoTro.Windows.Forms;
using SRBL;
using SRBL.Pilotos;
using SRDAL;
using SRODL;
using SRODL.ClassDefinition.Pilotos;
using SRODL.Exceptions.DAL;
using SRODL.Interfaces.Piloto;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.Win32;

#endregion

namespace CynoTro.Pilots.Vehicles {
    public partial class SRVehicleManager : LoadForm {
        #region Variables

        /// <summary>
        /// Starts as Cancel and becomes OK after a successful insert, modify or deletion;
        /// FormClosing copies it to DialogResult only when the form is shown modally.
        /// </summary>
        DialogResult retValue;
        /// <summary>
        /// Keyed by PK_ID.ToString(), the same string used as each ListViewItem.Name, so a selected
        /// row finds its vehicle by its Name.
        /// </summary>
        Dictionary<string, IVeiculo> dicVehicles;
        /// <summary>
        /// Cache of marks by id, so a mark shared by many vehicles is fetched once per fill.
        /// </summary>
        Dictionary<int, IMarcaVeiculo> dicMarks;
        /// <summary>
        /// Cache of categories by id, filled the same way as the marks.
        /// </summary>
        Dictionary<int, ICategoria> dicVehicleCategories;
        private ISRLog log = SRLogManager.GetCommonLogger();
        #endregion Variables

        #region Constructors
        public SRVehicleManager() {
            InitializeComponent();

            dicVehicles = new Dictionary<string, IVeiculo>();
            dicMarks = new Dictionary<int, IMarcaVeiculo>();
            dicVehicleCategories = new Dictionary<int, ICategoria>();

            this.retValue = DialogResult.Cancel;

            // One sorter per column, in column order: the number column sorts as Int32 so "10"
            // follows "9", while mark and category use logical string sorting.
            this.listViewSortManager1.Sorters = new Type[] { 
                                                        typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewInt32Sorter),
                                                        typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                                                        typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort)};
        }
        #endregion Constructors

        #region Private methods
        /// <summary>
        /// Starts the fill worker, then shows the loading form; bw_RunWorkerCompleted closes it.
        /// </summary>
        void FillVehicleData() {
            this.bwFillVehicleData.RunWorkerAsync();
            ShowLoadingForm("A preencher a lista de veiculos...");
        }
        #endregion Private methods

        #region Events

        private void SRVehicleManager_Load(object sender, EventArgs e) {
            this.log.Info("Calling SRVehicleManager.");

            FillVehicleData();
            // Index 0 is the number column, so the list is ordered with the Int32 sorter.
            this.listViewSortManager1.Sort(0);
        }
        private void SRVehicleManager_FormClosing(object sender, FormClosingEventArgs e) {
            if (this.Modal) {
                this.DialogResult = retValue;
            }
        }
        private void tsbtnInsertVehicle_Click(object sender, EventArgs e) {
            using (SRVehicle frmTemp = new SRVehicle()) {
                // On OK the whole list is reloaded instead of patched, and retValue records that
                // data changed.
                if (frmTemp.ShowDialog(this) == DialogResult.OK) {
                    retValue = DialogResult.OK;
                    FillVehicleData();
                }
            }
        }
        private void tsbtnModifyVehicle_Click(object sender, EventArgs e) {
            if (lvVehicles.SelectedItems.Count == 0) {
                MessageBox.Show(this, "Necessita de selecionar o(s) veiculo(s) a modificar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Each selected row is mapped back to its vehicle through its Name; this relies on the
            // dictionary matching the list, as it does after a fill.
            IVeiculo[] arr_vehicles = new IVeiculo[lvVehicles.SelectedItems.Count];

            for (int i = 0; i < lvVehicles.SelectedItems.Count; i++) {
                arr_vehicles[i] = dicVehicles[lvVehicles.SelectedItems[i].Name];
            }

            // One selected vehicle opens Modify; two or more open BulkModify with all of them.
            using (SRVehicle frmTemp = new SRVehicle((arr_vehicles.Length == 1 ? SRVehicle.VehicleFormOpenType.Modify : SRVehicle.VehicleFormOpenType.BulkModify), arr_vehicles)) {
                if (frmTemp.ShowDialog(this) == DialogResult.OK) {
                    retValue = DialogResult.OK;
                    FillVehicleData();
                }
            }

        }
        private void tsbtnRemoveVehicle_Click(object sender, EventArgs e) {
            if (lvVehicles.SelectedItems.Count == 0) {
                MessageBox.Show(this, "Necessita de selecionar o(s) piloto(s) a remover.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Only an explicit Yes goes on; No or closing the box leaves everything unchanged.
            if (MessageBox.Show(this, "Tem a certeza que deseja remover o(s) veículo(s)?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) {
                return;
            }

            // The worker deletes whatever rows are selected when it runs.
            this.bwRemoveVehicle.RunWorkerAsync();
            ShowLoadingForm("A remover o(s) veículo(s)...");
        }
        private void tsbtnHelp_Click(object sender, EventArgs e) {
        }
        #endregion Events

        #region Background worker events
        private void bwFillVehicleData_DoWork(object sender, DoWorkEventArgs e) {
            if (RunOnFormThread(bwFillVehicleData_DoWork, sender, e)) return;
            BackgroundWorker bw = sender as BackgroundWorker;

            // Checked before anything is cleared, so a cancelled run leaves the current list as it
            // was.
            if (bw.CancellationPending) {
                e.Cancel = true;
                return;
            }

            try {
                this.log.Info("Filling vehicles data.");

                IBLVeiculo bl_Veiculo = new BLVeiculo();
                IBLMarcaVeiculo bl_MarcaVeiculo = new BLMarcaVeiculo();
                IBLCategoria bl_Categoria = new BLCategoria();

                // All vehicles are fetched before the caches and list are cleared, so if this call
                // throws, the old rows stay on screen.
                ArrayList alVeiculos = bl_Veiculo.GetAllObjects();

                // Clearing first keeps a reload from hitting duplicate keys, which Dictionary.Add
                // would reject with an exception.
                dicVehicles.Clear();
                dicMarks.Clear();
                dicVehicleCategories.Clear();
                lvVehicles.Items.Clear();

                // Paired with EndUpdate in finally, so the list repaints once and is released even
                // if filling fails.
                this.lvVehicles.BeginUpdate();

                foreach (IVeiculo theVeiculo in alVeiculos) {
                    dicVehicles.Add(theVeiculo.PK_ID.ToString(), theVeiculo);

                    // Example: three vehicles with Marca 5 cause a single GetMarcaVeiculoByID(5)
                    // call. The mark is stored under its own PK_ID but read back by
                    // theVeiculo.Marca, so the two must be equal.
                    if (!dicMarks.ContainsKey(theVeiculo.Marca)) {
                        IMarcaVeiculo theMarcaVeiculo = bl_MarcaVeiculo.GetMarcaVeiculoByID(theVeiculo.Marca);
                        dicMarks.Add(theMarcaVeiculo.PK_ID, theMarcaVeiculo);
                    }


                    if (!dicVehicleCategories.ContainsKey(theVeiculo.Categoria)) {
                        ICategoria theCategoria = bl_Categoria.GetCategoriaByID(theVeiculo.Categoria);
                        dicVehicleCategories.Add(theCategoria.PK_ID, theCategoria);
                    }

                    // Both the visible text and the Name are the PK_ID string; the Name is the key
                    // back into dicVehicles.
                    ListViewItem lvItemTemp = new ListViewItem(theVeiculo.PK_ID.ToString());
                    lvItemTemp.Name = theVeiculo.PK_ID.ToString();
                    lvItemTemp.SubItems.Add(dicMarks[theVeiculo.Marca].MarcaValue);
                    lvItemTemp.SubItems.Add(dicVehicleCategories[theVeiculo.Categoria].Descricao);

                    lvVehicles.Items.Add(lvItemTemp);
                }

                this.log.DebugFormat("Added {0} vehicles filling vehicles data.", dicVehicles.Count);
                this.log.DebugFormat("Added {0} vehicle marks filling vehicles data.", dicMarks.Count);
                this.log.DebugFormat("Added {0} vehicle categories filling vehicles data.", dicVehicleCategories.Count);
            } catch (Exception ex) {
                this.log.Error("Unknown exception caught filling pilots data.", ex);
                // The loading form is closed before the error dialog appears;
                // bw_RunWorkerCompleted calls CloseLoadingForm again afterwards.
                CloseLoadingForm();
                ExceptionMessageBox.Show(this, "Unknown exception caught filling pilots data.", this.Text, ex);
            } finally {
                this.lvVehicles.EndUpdate();
            }

        }
        private void bwRemoveVehicle_DoWork(object sender, DoWorkEventArgs e) {
            if (RunOnFormThread(bwRemoveVehicle_DoWork, sender, e)) return;
            try {
                this.lvVehicles.BeginUpdate();

                // Each selected vehicle is deleted separately. The inner catches report a failure
                // and move on to the next vehicle, except CannotConnectException, which is
                // rethrown to end the whole loop.
                foreach (ListViewItem theItem in lvVehicles.SelectedItems) {
                    try {
                        IBLVeiculo bl_Veiculo = new BLVeiculo(dicVehicles[theItem.Name]);
                        bl_Veiculo.Delete();

                        dicVehicles.Remove(theItem.Name);
                        lvVehicles.Items.Remove(theItem);

                        // Set after at least one deletion succeeds, so the caller sees a change
                        // even if later ones fail.
                        retValue = DialogResult.OK;
                    } catch (CannotConnectException) {
                        throw;
                    } catch (NotDeletedException ex) {
                        this.log.Error("Unable to delete vehicle.", ex);
                        MessageBox.Show(this, string.Format("Não foi possivel remover o veiculo '{0}', verifique se os dados do veiculo não estão a ser usado.", dicVehicles[theItem.Name].PK_ID.ToString()), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    } catch (DBException DBex) {
                        // A database error sets AllowClose to false in addition to the message
                        // shown.
                        AllowClose = false;
                        this.log.Error(string.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", DBex.Message), DBex);
                        MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", DBex.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    } catch (Exception ex) {
                        this.log.Error("Unknown exception caught removing a vehicle.", ex);
                        ExceptionMessageBox.Show(this, "Unknown exception caught removing a vehicle.", this.Text, ex);
                    }
                }
            } catch (CannotConnectException DBex) {
                // Reached when any deletion cannot connect; vehicles removed before that stay
                // removed.
                this.log.Error("Unable to connect to the database.", DBex);
                CloseLoadingForm();
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            } finally {
                this.lvVehicles.EndUpdate();

                // When no vehicles are left, the category cache is cleared; the mark cache is
                // kept.
                if (dicVehicles.Count == 0) {
                    dicVehicleCategories.Clear();
                }
            }

        }
        /// <summary>
        /// Shared by both workers, so the loading form closes whichever job finished.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            CloseLoadingForm();
        }
        #endregion Background worker events

        private void tsbtnPrint_Click(object sender, EventArgs e) {
            // Prints the selected rows, or every row when nothing is selected; if the list is
            // empty too, the user is told and nothing opens.
            System.Collections.IList lvSelItems = lvVehicles.SelectedItems;

            if (lvSelItems.Count == 0) {
                lvSelItems = lvVehicles.Items;
            }

            if (lvSelItems.Count == 0) {
                MessageBox.Show(this, "Não foram encontrados dados para enviar para o relatório.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Report rows are built from the cached vehicle, mark and category objects, looked up
            // through the row Name and the vehicle's Marca and Categoria ids, not from the list
            // view's text.
            List<object> theDataSource = new List<object>();
            foreach (ListViewItem selItem in lvSelItems) {
                theDataSource.Add(
                    new SRAnalysis.Reports.TiposDados.ReportVeiculos(
                    dicVehicles[selItem.Name].PK_ID.ToString(),
                    dicMarks[dicVehicles[selItem.Name].Marca].MarcaValue,
                    dicVehicleCategories[dicVehicles[selItem.Name].Categoria].Descricao));
            }
            // The report window opens modelessly with this form as owner, so the manager stays
            // usable.
            SRAnalysis.Reports.FrmGlobalReports frTemp = new SRAnalysis.Reports.FrmGlobalReports(SRAnalysis.Reports.ReportFactory.ReportFiles.VehiclesReport, theDataSource);
            frTemp.Show(this);
        }
    }
}
