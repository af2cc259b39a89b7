/*
 * A Windows Forms dialog that lists marks (IMarca objects) returned by BLMarca, and lets the user
 * insert, modify, remove and print them. Loading and removal run as BackgroundWorker DoWork
 * handlers that first go through RunOnFormThread. Both workers share bw_RunWorkerCompleted, which
 * closes the loading form shown right after RunWorkerAsync. dicMarks maps each mark's PK_ID string
 * to its object, and each ListViewItem's Name holds the same key, so every handler finds the
 * selected mark by item name. retValue turns OK after any successful insert, modify or delete and
 * becomes DialogResult when a modal instance closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace CynoTro.Devices.Marks
{
    public partial class SRMarkManager : CynoTro.Windows.Forms.LoadForm
    {
        #region Fields
        private CynoTro.Logger.ISRLog log = CynoTro.Logger.SRLogManager.GetCommonLogger();
        /// <summary>
        /// Result handed back to a modal caller on close; it stays Cancel unless some change
        /// succeeds.
        /// </summary>
        private DialogResult retValue;
        /// <summary>
        /// Keyed by PK_ID as text, the same string stored in each ListViewItem.Name; modify, remove
        /// and print index it by that name, so an item without a matching entry throws
        /// KeyNotFoundException.
        /// </summary>
        private Dictionary<string, SRODL.ClassDefinition.Dispositivos.IMarca> dicMarks;
        #endregion

        #region Constructor
        public SRMarkManager()
        {
            InitializeComponent();

            this.DialogResult = DialogResult.Cancel;
            this.dicMarks = new Dictionary<string, SRODL.ClassDefinition.Dispositivos.IMarca>();
            // The list has a single column ("Nome"), sorted with this logical string sorter.
            this.listViewSortManager1.Sorters = new Type[] { typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort) };
        }
        #endregion

        #region Private Methods
        private void FillMarksListView()
        {
            // The worker starts before the loading form is shown, and bw_RunWorkerCompleted closes
            // it; calling this while bwFillMarks is still busy makes RunWorkerAsync throw
            // InvalidOperationException.
            this.bwFillMarks.RunWorkerAsync();
            this.ShowLoadingForm("A preencher a lista de marcas...");
        }
        #endregion

        #region EventHandler
        private void SRMarkManager_Load(object sender, EventArgs e)
        {
            this.retValue = DialogResult.Cancel;

            this.FillMarksListView();
            this.listViewSortManager1.Sort(0);
        }

        private void SRMarkManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            // ShowDialog callers read DialogResult, so retValue is copied only for a modal
            // instance.
            if (this.Modal)
            {
                this.DialogResult = retValue;
            }
        }

        private void bwFillMarks_DoWork(object sender, DoWorkEventArgs e)
        {
            // When RunOnFormThread returns true the call is treated as handled and this one
            // returns; the body below only runs when it returns false, and it touches lvMarks and
            // shows message boxes directly.
            if (RunOnFormThread(bwFillMarks_DoWork, sender, e)) return;
            BackgroundWorker localWorker = sender as BackgroundWorker;
            // Cancellation is checked once, before any data is read.
            if (localWorker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            try
            {
                this.log.Info("A preencher os dicionarios das unidades.");

                SRODL.Interfaces.Dispositivos.IBLMarca blResult = new SRBL.Dispositivos.BLMarca();
                ArrayList retResults = blResult.GetAllObjects();
                // Clearing first lets Add succeed on a reload; a PK_ID repeated within one result
                // set still makes Add throw ArgumentException, which the general handler reports.
                this.dicMarks.Clear();

                this.lvMarks.Items.Clear();
                this.lvMarks.BeginUpdate();

                foreach (SRODL.ClassDefinition.Dispositivos.IMarca tResult in retResults)
                {
                    this.dicMarks.Add(tResult.PK_ID.ToString(), tResult);

                    ListViewItem lviValues = new ListViewItem(tResult.MarcaValue);
                    // This key links the row back to its dicMarks entry.
                    lviValues.Name = tResult.PK_ID.ToString();
                    this.lvMarks.Items.Add(lviValues);
                }

                this.log.DebugFormat("Added {0} Marks.", dicMarks.Count);
            }
            catch (SRODL.Exceptions.DAL.CannotConnectException cce)
            {
                this.log.Error("Unable to connect to the database.", cce);
                System.Windows.Forms.MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                this.log.Error("Unknown exception caught filling Marks data.", ex);
                // The loading form is closed before the error box appears; in the connection
                // branch it stays open until bw_RunWorkerCompleted.
                this.CloseLoadingForm();
                CynoTro.Windows.Forms.ExceptionMessageBox.Show(this, "Unknown exception caught filling Marks data.", this.Text, ex);
            }
            finally
            {
                // Pairs with BeginUpdate so the list repaints whether or not loading failed.
                this.lvMarks.EndUpdate();
            }
        }

        private void bwRemoveMarks_DoWork(object sender, DoWorkEventArgs e)
        {
            if (RunOnFormThread(bwRemoveMarks_DoWork, sender, e)) return;
            try
            {
                this.lvMarks.BeginUpdate();

                SRODL.Interfaces.Dispositivos.IBLMarca blResult;
                foreach (ListViewItem lviItem in this.lvMarks.SelectedItems)
                {
                    try
                    {
                        // The stored object is wrapped in a new BLMarca and deleted through it.
                        blResult = new SRBL.Dispositivos.BLMarca(this.dicMarks[lviItem.Name]);
                        blResult.Delete();

                        // The row and its entry are removed only after Delete returns, so a mark
                        // that fails to delete stays listed.
                        this.dicMarks.Remove(lviItem.Name);
                        this.lvMarks.Items.Remove(lviItem);

                        // One successful delete is enough to report OK to the caller.
                        retValue = DialogResult.OK;
                    }
                    catch (SRODL.Exceptions.DAL.CannotConnectException)
                    {
                        // A lost connection is rethrown so it ends the loop and is reported once
                        // by the outer handler instead of once per item.
                        throw;
                    }
                    catch (SRODL.Exceptions.DAL.NotDeletedException nde)
                    {
                        this.log.Error("Unable to delete Mark.", nde);
                        // The entry can still be read here because it is removed only after a
                        // successful Delete.
                        System.Windows.Forms.MessageBox.Show(this, string.Format("Não foi possivel remover a marca '{0}', verifique se os dados da marca não está a ser usada.", this.dicMarks[lviItem.Name].MarcaValue), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (SRODL.Exceptions.DAL.DBException db)
                    {
                        this.log.Error(string.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", db.Message), db);
                        System.Windows.Forms.MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", db.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (Exception ex)
                    {
                        this.log.Error("Unknown exception caught removing a Mark.", ex);
                        this.CloseLoadingForm();
                        CynoTro.Windows.Forms.ExceptionMessageBox.Show(this, "Unknown exception caught removing a Mark.", this.Text, ex);
                    }
                }
            }
            catch (SRODL.Exceptions.DAL.CannotConnectException cce)
            {
                this.log.Error("Unable to connect to the database.", cce);
                System.Windows.Forms.MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.lvMarks.EndUpdate();
            }
        }

        /// <summary>
        /// Shared by both workers, so the loading form closes after either a fill or a remove.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.CloseLoadingForm();
        }

        private void tsbtnInsertMark_Click(object sender, EventArgs e)
        {
            // The list is reloaded only when the edit dialog returns OK.
            using (SRMark tbForm = new SRMark())
            {
                if (tbForm.ShowDialog(this) == DialogResult.OK)
                {
                    this.FillMarksListView();
                    retValue = DialogResult.OK;
                }
            }
        }

        private void tsbtnModifyMark_Click(object sender, EventArgs e)
        {
            // Modify needs exactly one selection: zero and more than one are each refused with a
            // message.
            if (this.lvMarks.SelectedItems.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show(this, "Necessita de selecionar a marca a modificar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (this.lvMarks.SelectedItems.Count > 1)
            {
                System.Windows.Forms.MessageBox.Show(this, "Só pode modificar uma marca de cada vez.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The selected row's Name gives the dicMarks key of the mark to edit.
            using (SRMark tbForm = new SRMark(this.dicMarks[this.lvMarks.SelectedItems[0].Name]))
            {
                if (tbForm.ShowDialog(this) == DialogResult.OK)
                {
                    this.FillMarksListView();
                    retValue = DialogResult.OK;
                }
            }
        }

        private void tsbtnRemoveMark_Click(object sender, EventArgs e)
        {
            if (this.lvMarks.SelectedItems.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show(this, "Necessita de selecionar a marca a remover.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Anything other than Yes cancels before the worker starts.
            if (System.Windows.Forms.MessageBox.Show(this, "Tem a certeza que deseja remover a(s) marca(s)", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;


            this.bwRemoveMarks.RunWorkerAsync();
            this.ShowLoadingForm("A remover a(s) marca(ões) selecionada(s)...");
        }

        private void tsbtnHelp_Click(object sender, EventArgs e)
        {

        }

        private void tsbtnPrint_Click(object sender, EventArgs e)
        {
            // Both SelectedItems and Items implement IList, so either can feed the loop below.
            IList items = this.lvMarks.SelectedItems;

            // With no selection the whole list is printed; for example, 0 selected of 5 rows gives
            // a 5-row report, while 2 selected gives 2 rows.
            if (items.Count == 0)
                items = this.lvMarks.Items;

            if (items.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show(this, "Não foram encontrados dados para enviar para o relatório.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            List<object> reportList = new List<object>();
            foreach (ListViewItem item in items)
            {
                // Only each mark's MarcaValue goes into the report.
                reportList.Add(new SRAnalysis.Reports.TiposDados.ReportMarcas(this.dicMarks[item.Name].MarcaValue));
            }

            SRAnalysis.Reports.FrmGlobalReports frmGlobal = new SRAnalysis.Reports.FrmGlobalReports(SRAnalysis.Reports.ReportFactory.ReportFiles.rptMarcas, reportList);
            // Shown modeless with this form as owner, so the manager stays usable while the report
            // is open.
            frmGlobal.Show(this);
        }
        #endregion
    }
}
