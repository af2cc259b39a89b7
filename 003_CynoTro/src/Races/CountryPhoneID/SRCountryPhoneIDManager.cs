/*
 * Lists country phone codes loaded through BLIndicativo and lets the user insert, modify or remove
 * them. Filling builds a dictionary keyed by each record's PK_ID string and gives every list view
 * row that same Name, so the handlers can map a selected row back to its object. Insert and modify
 * open the SRCountryPhoneID dialog and refill the list when it returns OK. Remove runs a
 * background worker that deletes each selected row. Both workers start before a loading form is
 * shown, and their shared completion handler closes it. retValue records whether anything changed
 * and becomes the DialogResult when a modal form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CynoTro.Logger;
using SRODL.ClassDefinition.Provas;
using System.Collections;
using CynoTro.Properties;
using SRBL.Provas;
using SRODL.Exceptions.DAL;

namespace CynoTro.Races.CountryPhoneID
{
    public partial class SRCountryPhoneIDManager : CynoTro.Windows.Forms.LoadForm
    {
        private ISRLog log = CynoTro.Logger.SRLogManager.GetCommonLogger();
        /// <summary>
        /// Keys are PK_ID strings, and each row's Name holds the same key. The fill worker clears
        /// and rebuilds it together with the list view so the two stay matched.
        /// </summary>
        private Dictionary<string, SRODL.ClassDefinition.Provas.IIndicativo> dicCPID;
        /// <summary>
        /// Starts as Cancel and becomes OK after any successful insert, modify or delete, so the
        /// caller learns whether the data changed.
        /// </summary>
        private DialogResult retValue;

        public SRCountryPhoneIDManager()
        {
            InitializeComponent();

            this.dicCPID = new Dictionary<string, SRODL.ClassDefinition.Provas.IIndicativo>();

            this.retValue = System.Windows.Forms.DialogResult.Cancel;

            // Two sorter types are given, as many as the list view has columns: an Int32 sorter
            // and a logical string sorter.
            this.listViewSortManager1.Sorters = new Type[] { 
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewInt32Sorter), 
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort)};
        }

        #region Data Manipulation Methods
        private void FillCPIDData()
        {
            // The worker is started first, and bw_RunWorkerCompleted closes the loading form shown
            // next when filling ends.
            bwFillCPID.RunWorkerAsync();
            ShowLoadingForm("A preencher a lista de indicativos...");
        }
        #endregion

        #region Form events methods

        private void SRCountryPhoneIDManager_Load(object sender, EventArgs e)
        {
            log.Info("Calling SRCountryPhoneIDManager.");
            FillCPIDData();

            this.listViewSortManager1.Sort(0);
        }

        private void SRCountryPhoneIDManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a modal form reports retValue; a modeless show closes without setting
            // DialogResult.
            if (this.Modal)
            {
                this.DialogResult = this.retValue;
            }
        }

        private void tsbtnInsertCPID_Click(object sender, EventArgs e)
        {
            using (var form = new SRCountryPhoneID())
            {
                // The list is refilled only on OK, so a cancelled dialog leaves it untouched.
                if (form.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    this.retValue = DialogResult.OK;
                    FillCPIDData();
                }
            }
        }

        private void tsbtnModifyCPID_Click(object sender, EventArgs e)
        {
            // Modify needs exactly one selected row; zero or several rows get a message and
            // nothing opens.
            if (this.lvCPID.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar o indicativo a modificar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else if (this.lvCPID.SelectedItems.Count > 1)
            {
                MessageBox.Show(this, "Só pode modificar um indicativo de cada vez.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            
            // The row's Name is its PK_ID key, so the dialog receives the loaded object for that
            // row.
            using (var form = new SRCountryPhoneID(dicCPID[lvCPID.SelectedItems[0].Name]))
            {
                if (form.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    this.retValue = DialogResult.OK;
                    FillCPIDData();
                }
            }
        }

        private void tsbtnRemoveCPID_Click(object sender, EventArgs e)
        {
            if (this.lvCPID.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar o(s) indicativo(s) a remover.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Unlike modify, any number of selected rows may be removed in one run.
            bwRemoveCPID.RunWorkerAsync();
            this.ShowLoadingForm("A remover o(s) indicativos(s)...");
        }

        private void tsbtnHelp_Click(object sender, EventArgs e)
        {

        }

        #endregion

        #region BackGroundWorker Events
        private void bwFillCPID_DoWork(object sender, DoWorkEventArgs e)
        {
            // When RunOnFormThread returns true this method returns at once; the code below
            // touches the list view and message boxes directly.
            if (RunOnFormThread(bwFillCPID_DoWork, sender, e)) return;
            BackgroundWorker worker = sender as BackgroundWorker;
            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            try
            {
                log.Info("Filling CPID data.");

                SRODL.Interfaces.Provas.IBLIndicativo b = new BLIndicativo();
                ArrayList arr = b.GetAllObjects();

                // Dictionary.Add throws on a duplicate PK_ID, which would land in the general
                // catch below.
                this.dicCPID.Clear();
                this.lvCPID.Items.Clear();

                this.lvCPID.BeginUpdate();

                foreach (SRODL.ClassDefinition.Provas.IIndicativo obj in arr)
                {
                    this.dicCPID.Add(obj.PK_ID.ToString(), obj);

                    // For example, PK_ID 7 with Codigo 351 and Pais "Portugal" gives a row showing
                    // "351" and "Portugal" whose Name is "7".
                    ListViewItem it = new ListViewItem(new string[] { obj.Codigo.ToString(), obj.Pais });
                    it.Name = obj.PK_ID.ToString();

                    this.lvCPID.Items.Add(it);
                }

                log.DebugFormat("Added {0} CPIDs filling CPID data.", dicCPID.Count);
            }
            catch (CannotConnectException exCC)
            {
                log.Error("Unable to connect to the database.", exCC);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception exc)
            {
                log.Error("Unknown exception caught filling CPID data.", exc);
                // The loading form is closed before the exception box is shown, so it does not
                // stay on top of it.
                this.CloseLoadingForm();
                CynoTro.Windows.Forms.ExceptionMessageBox.Show(this, "Unknown exception caught filling CPID data.", this.Text, exc);
            }
            finally
            {
                // EndUpdate runs whether filling succeeds or fails.
                this.lvCPID.EndUpdate();
            }
        }

        private void bwRemoveCPID_DoWork(object sender, DoWorkEventArgs e)
        {
            if (RunOnFormThread(bwRemoveCPID_DoWork, sender, e)) return;
            try
            {
                this.lvCPID.BeginUpdate();

                SRODL.Interfaces.Provas.IBLIndicativo b;
                foreach (ListViewItem it in lvCPID.SelectedItems)
                {
                    try
                    {
                        // Each row is deleted separately. The dictionary entry and the row are
                        // dropped only after Delete returns, so a failed row stays listed.
                        b = new BLIndicativo(this.dicCPID[it.Name]);
                        b.Delete();
                        this.dicCPID.Remove(it.Name);
                        this.lvCPID.Items.Remove(it);
                                              

                        // Set on each successful deletion, so a partly failed remove still reports
                        // OK.
                        this.retValue = System.Windows.Forms.DialogResult.OK;
                    }
                    catch (CannotConnectException)
                    {
                        // A connection failure is rethrown to the outer handler. This stops the
                        // loop with one message instead of one per row.
                        throw;
                    }
                    catch (NotDeletedException exND)
                    {
                        log.Error("Unable to delete CPID.", exND);
                        // The entry is still in the dictionary here, because removal happens only
                        // after a successful Delete.
                        MessageBox.Show(this, string.Format("Não foi possivel remover o indicativo '{0}', verifique se o indicativo não está a ser usado.", this.dicCPID[it.Name].Codigo.ToString()), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (DBException dbExc)
                    {
                        log.Error(string.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", dbExc.Message), dbExc);
                        MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", dbExc.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (Exception exc)
                    {
                        log.Error("Unknown exception caught removing CPID", exc);
                        this.CloseLoadingForm();
                        CynoTro.Windows.Forms.ExceptionMessageBox.Show(this, "Unknown exception caught removing CPID.", this.Text, exc);
                    }
                }
            }
            catch (CannotConnectException exCC)
            {
                log.Error("Unable to connect to the database.", exCC);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.lvCPID.EndUpdate();
            }
        }

        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Both workers share this handler, which closes the loading form opened after
            // RunWorkerAsync.
            this.CloseLoadingForm();
        }
        #endregion
    }
}
