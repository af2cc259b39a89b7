/*
 * Shows a form that lists banks read through the business layer and lets the user insert, modify,
 * remove and print them, reporting to a modal caller whether anything changed. Filling and removal
 * are started on BackgroundWorkers; each DoWork handler first passes itself to RunOnFormThread and
 * returns if that call returns true, and otherwise works directly on the list view and dictionary.
 * A loading form is shown after each worker starts and is closed by the shared completion handler.
 * dicBanks maps each bank ID string to its object, and every list row's Name holds the same key,
 * which is how modify, remove and print find the bank behind a row.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using CynoTro.Logger;
using CynoTro.Windows.Forms;

namespace CynoTro.Receipts.Checks.Banks
{
    public partial class SRBanksManager : LoadForm
    {
        private ISRLog log = SRLogManager.GetCommonLogger();

        public SRBanksManager()
        {
            InitializeComponent();
            // Keyed by BancoID.ToString(), the same string stored in each ListViewItem.Name.
            dicBanks = new Dictionary<string, SRODL.ClassDefinition.Recibos.IBanco>();
            // Stays Cancel unless an insert, modify or delete succeeds, so closing without changes
            // reports Cancel.
            retValue = DialogResult.Cancel;

            // Rows are sorted with a logical string comparison on the name column.
            listViewSortManager1.Sorters = new Type[] {typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort)};
        }

        private void FillBanksListView()
        {
            // The worker is started before the loading form is shown; bw_RunWorkerCompleted closes
            // it. RunWorkerAsync throws if the fill worker is still busy from a previous call.
            bwFillBanks.RunWorkerAsync();
            base.ShowLoadingForm("A preencher a lista de cheques...");
        }

        private void SRBanksManager_Load(object sender, EventArgs e)
        {
            log.Info("Calling SRBanksManager.");
            FillBanksListView();
            listViewSortManager1.Sort(0);
        }

        private void SRBanksManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a modal form passes a result back, so a ShowDialog caller sees OK after any
            // change and Cancel otherwise.
            if (Modal)
            {
                DialogResult = retValue;
            }
        }

        private void tsbtnInsertBank_Click(object sender, EventArgs e)
        {
            using (SRBank fm = new SRBank())
            {
                // The list is refilled and the change recorded only when the dialog ends with OK.
                if (fm.ShowDialog(this) == DialogResult.OK)
                {
                    FillBanksListView();
                    retValue = DialogResult.OK;
                }
            }
        }

        private void tsbtnModifyBank_Click(object sender, EventArgs e)
        {
            // Exactly one row must be selected, because the edit dialog is built from the single
            // dicBanks entry behind that row.
            if (lvBanks.SelectedItems.Count <= 0)
            {
                MessageBox.Show(this, "Necessita de selecionar o banco a modificar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (lvBanks.SelectedItems.Count > 1)
            {
                MessageBox.Show(this, "Só pode modificar um banco de cada vez.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            using (SRBank fm = new SRBank(dicBanks[lvBanks.SelectedItems[0].Name]))
            {
                if (fm.ShowDialog(this) == DialogResult.OK)
                {
                    FillBanksListView();
                    retValue = DialogResult.OK;
                }
            }
        }

        private void tsbtnRemoveBank_Click(object sender, EventArgs e)
        {
            if (lvBanks.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar o banco a remover.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Any answer other than Yes leaves the banks untouched.
            if (MessageBox.Show(this, "Tem a certeza que deseja remover o(s) banco(s)", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // The worker removes whatever rows are selected when it runs.
            bwRemoveBanks.RunWorkerAsync();
            base.ShowLoadingForm("A remover o(s) banco(s)...");
        }

        private void tsbtnHelp_Click(object sender, EventArgs e)
        {
           
        }

        private void bwFillBanks_DoWork(object sender, DoWorkEventArgs e)
        {
            if (RunOnFormThread(bwFillBanks_DoWork, sender, e)) return;
            BackgroundWorker worker = sender as BackgroundWorker;
            // A pending cancellation marks the result cancelled and skips the fill.
            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            try
            {
                log.Info("Filling SRBanksManager.");

                SRODL.Interfaces.Recibos.IBLBanco thisBLBanco = new SRBL.Recibos.BLBanco();

                ArrayList arrList = thisBLBanco.GetAllObjects();

                // Both are cleared together so dictionary and rows stay in step; a repeated
                // BancoID would make Add throw and fall into the general handler below.
                dicBanks.Clear();
                lvBanks.Items.Clear();

                lvBanks.BeginUpdate();

                foreach (SRODL.ClassDefinition.Recibos.IBanco thisObj in arrList)
                {
                    dicBanks.Add(thisObj.BancoID.ToString(), thisObj);
                    // Row text is the bank name, while Name carries the ID key used for lookups.
                    ListViewItem thisItem = new ListViewItem(thisObj.Nome);
                    thisItem.Name = thisObj.BancoID.ToString();
                    lvBanks.Items.Add(thisItem);
                }

                log.DebugFormat("Added {0} banks filling bank data.", dicBanks.Count);
            }
            catch (SRODL.Exceptions.DAL.CannotConnectException cc)
            {
                log.Error("Unable to connect to the database.", cc);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);                
            }        
            catch (Exception ex)
            {
                log.Error("Unknown exception caught filling banksmanager data.", ex);
                // In this branch the loading form is closed before the error dialog, so the dialog
                // is not hidden behind it.
                base.CloseLoadingForm();
                ExceptionMessageBox.Show(this, "Unknown exception caught filling banksmanager data.", this.Text, ex);            
            }
            finally
            {
                // EndUpdate runs on every path, pairing with BeginUpdate when the fill got that
                // far.
                lvBanks.EndUpdate();
            }
        }

        private void bwRemoveBanks_DoWork(object sender, DoWorkEventArgs e)
        {
            if (RunOnFormThread(bwRemoveBanks_DoWork, sender, e)) return;
            try
            {
                lvBanks.BeginUpdate();

                foreach (ListViewItem thisItem in lvBanks.SelectedItems)
                {
                    try
                    {
                        // The bank object held in dicBanks is wrapped in a business-layer object
                        // whose Delete removes it.
                        SRODL.Interfaces.Recibos.IBLBanco thisBank = new SRBL.Recibos.BLBanco(dicBanks[thisItem.Name]);
                        thisBank.Delete();
                        // The dictionary entry and row are dropped only after Delete returns; one
                        // success is enough to report OK.
                        dicBanks.Remove(thisItem.Name);
                        lvBanks.Items.Remove(thisItem);
                        retValue = DialogResult.OK;
                    }
                    catch (SRODL.Exceptions.DAL.CannotConnectException)
                    {
                        // A lost connection leaves the loop, so the outer handler reports it once
                        // and the remaining banks are not tried.
                        throw;
                    }
                    catch (SRODL.Exceptions.DAL.NotDeletedException notDeleted)
                    {
                        log.Error("Unable to delete Unit.", notDeleted);
                        // The dictionary entry is still present here, so its name can be shown;
                        // the loop then goes on to the next row.
                        MessageBox.Show(this, string.Format("Não foi possivel remover o banco '{0}', verifique se o banco não está a ser usado.", dicBanks[thisItem.Name].Nome), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (SRODL.Exceptions.DAL.DBException dbex)
                    {
                        // The database message is logged and shown, and removal continues with the
                        // next selected row.
                        log.Error(string.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", dbex.Message), dbex);
                        MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", dbex.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (Exception ex)
                    {
                        log.Error("Unknown exception caught removing the bank data.", ex);
                        base.CloseLoadingForm();
                        ExceptionMessageBox.Show(this, "Unknown exception caught removing the bank data.", this.Text, ex);
                    }
                }                
            }
            catch (SRODL.Exceptions.DAL.CannotConnectException cc)
            {                
                log.Error("Unable to connect to the database.", cc);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }            
            finally
            {
                lvBanks.EndUpdate();
            }
        }

        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Shared by both workers and runs whatever the outcome, closing the loading form each
            // of them opened.
            base.CloseLoadingForm();
        }

        private void tsbtnPrint_Click(object sender, EventArgs e)
        {
            // With nothing selected, every row is printed; for example, 2 selected of 10 prints 2,
            // 0 selected prints 10.
            IList itens = lvBanks.SelectedItems;
            if (itens.Count == 0)
            {
                itens = lvBanks.Items;
            }

            if (itens.Count == 0)
            {
                MessageBox.Show(this, "Não foram encontrados dados para enviar para o relatório.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            List<Object> listRelatorios = new List<object>();

            foreach(ListViewItem item in itens)
            {
                // Each row is mapped back through dicBanks to its bank name for the report data.
                listRelatorios.Add(new SRAnalysis.Reports.TiposDados.ReportBancos(dicBanks[item.Name].Nome));
            }

            SRAnalysis.Reports.FrmGlobalReports winRelatorios = new SRAnalysis.Reports.FrmGlobalReports(SRAnalysis.Reports.ReportFactory.ReportFiles.RelatorioBancos, listRelatorios);
            // The report window is shown modeless with this form as owner.
            winRelatorios.Show(this);
        }
    }
}
