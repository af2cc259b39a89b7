/*
 * Shows the organizer list in a dialog, loads every organizer from the business layer into a list
 * view, opens an editor dialog to insert or modify one, and deletes the selected ones. Loading and
 * removal are started as BackgroundWorker jobs whose DoWork handlers return at once when
 * RunOnFormThread returns true. A loading form is shown after each job starts and is closed by the
 * shared completion handler. The dictionary maps each row back to its organizer object, and
 * retValue records whether anything changed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CynoTro.Logger;
using CynoTro.Windows.Forms;
using SRBL;
using SRBL.Provas;
using SRODL.ClassDefinition.Provas;
using SRODL.Exceptions.DAL;
using SRODL.Interfaces.Provas;

namespace CynoTro.Races.Organizers
{
    public partial class SROrganizerManager : LoadForm
    {
        private ISRLog log = SRLogManager.GetCommonLogger();
        /// <summary>
        /// Starts as Cancel and becomes OK after any successful insert, modify or delete; it is
        /// copied into DialogResult when a modal instance closes.
        /// </summary>
        private DialogResult retValue;

        /// <summary>
        /// Keyed by PK_ID.ToString(), the same string stored as each ListViewItem.Name, so modify
        /// and remove find the object from the selected row; a repeated PK_ID would make Add throw.
        /// </summary>
        private Dictionary<string, IOrganizador> dicOrganizers;

        public SROrganizerManager()
        {
            InitializeComponent();
            dicOrganizers = new Dictionary<string, IOrganizador>();
            retValue = DialogResult.Cancel;
            // The list has a single Name column, sorted with the logical string sorter.
            listViewSortManager1.Sorters = new Type[] { typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort) };
        }

        private void FillOrganizersData()
        {
            // The worker is started before the loading form is shown; bw_RunWorkerCompleted closes
            // that form for both workers.
            bwFillOrgs.RunWorkerAsync();
            ShowLoadingForm("A preencher a lista de organizadores...");
        }

        private void SROrganizerManager_Load(object sender, EventArgs e)
        {
            log.Info("Calling SROrganizerManager.");
            FillOrganizersData();
            listViewSortManager1.Sort(0);
        }

        private void SROrganizerManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a modal dialog has its result overwritten, so after one successful insert the
            // caller gets OK even if the window is closed another way.
            if (Modal)
            {
                DialogResult = retValue;
            }
        }

        private void tsbtnInsertOrganizer_Click(object sender, EventArgs e)
        {
            using (SROrganizer frm = new SROrganizer())
            {
                // Only OK from the editor marks a change and reloads the whole list; any other
                // result leaves the list untouched.
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    retValue = DialogResult.OK;
                    FillOrganizersData();
                }
            }
        }

        private void tsbtnModifyOrganizer_Click(object sender, EventArgs e)
        {
            // Modify needs exactly one selected row; none or several show a message and return
            // without opening the editor.
            if (lvOrgs.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar o organizador a modificar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else if (lvOrgs.SelectedItems.Count > 1)
            {
                MessageBox.Show(this, "Só pode modificar um organizador de cada vez.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The selected row's Name is the PK_ID key into dicOrganizers, so the editor receives
            // that organizer object.
            using (SROrganizer frm = new SROrganizer(dicOrganizers[lvOrgs.SelectedItems[0].Name]))
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    retValue = DialogResult.OK;
                    FillOrganizersData();
                }
            }
        }

        private void tsbtnRemoveOrganizer_Click(object sender, EventArgs e)
        {
            // Remove accepts one or many rows; only an empty selection is refused.
            if (lvOrgs.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar o(s) organizador(es) a remover.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            bwRemoveOrgs.RunWorkerAsync();
            ShowLoadingForm("A remover o(s) organizador(es)...");
        }

        private void tsbtnHelp_Click(object sender, EventArgs e)
        {
        }

        private void bwFillOrgs_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Returns immediately when RunOnFormThread returns true; the code below touches the
            // list view and the dictionary.
            if (RunOnFormThread(bwFillOrgs_DoWork, sender, e)) return;
            System.ComponentModel.BackgroundWorker worker = sender as System.ComponentModel.BackgroundWorker;
            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            try
            {
                log.Info("Filling Organizer data.");

                IBLOrganizador dbOrg = new BLOrganizador();
                System.Collections.ArrayList aryOrgs = ((IBLStructure)dbOrg).GetAllObjects();

                // Both collections are cleared before refilling, so a reload after insert or
                // modify replaces the rows instead of appending duplicates.
                dicOrganizers.Clear();
                lvOrgs.Items.Clear();

                lvOrgs.BeginUpdate();

                foreach (IOrganizador org in aryOrgs)
                {
                    // For example, an organizer with PK_ID 7 gets key "7" and a row named "7"
                    // whose text is its Nome.
                    dicOrganizers.Add(org.PK_ID.ToString(), org);
                    var item = new ListViewItem(org.Nome);
                    item.Name = org.PK_ID.ToString();
                    lvOrgs.Items.Add(item);
                }

                log.DebugFormat("Added {0} Organizers filling Organizer data.", dicOrganizers.Count);
            }
            catch (CannotConnectException ex)
            {
                log.Error("Unable to connect to the database.", ex);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                log.Error("Unknown exception caught filling Organizer data.", ex);
                // Unlike the connection branch above, which leaves the loading form to the
                // completion handler, this branch closes it before showing the exception box.
                CloseLoadingForm();
                ExceptionMessageBox.Show(this, "Unknown exception caught filling Organizer data.", Text, ex);
            }
            finally
            {
                lvOrgs.EndUpdate();
            }
        }

        private void bwRemoveOrgs_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (RunOnFormThread(bwRemoveOrgs_DoWork, sender, e)) return;
            try
            {
                lvOrgs.BeginUpdate();

                foreach (ListViewItem item in lvOrgs.SelectedItems)
                {
                    // Each organizer has its own try, so a failed delete is reported and the loop
                    // moves on; only CannotConnectException is rethrown to the outer catch, ending
                    // the loop.
                    try
                    {
                        IBLOrganizador dbOrg = new BLOrganizador(dicOrganizers[item.Name]);
                        ((IBLStructure)dbOrg).Delete();

                        // The entry and the row are removed only after Delete returns, so
                        // organizers that fail to delete stay listed and keyed.
                        dicOrganizers.Remove(item.Name);
                        lvOrgs.Items.Remove(item);

                        retValue = DialogResult.OK;
                    }
                    catch (CannotConnectException)
                    {
                        // Pass it up!
                        throw;
                    }
                    catch (NotDeletedException ex)
                    {
                        log.Error("Unable to delete Organizer.", ex);
                        // The lookup by item.Name still succeeds here because the entry is removed
                        // only after a successful Delete.
                        MessageBox.Show(this, string.Format("Não foi possivel remover o organizador '{0}', verifique se o organizador não está a ser usado.", dicOrganizers[item.Name].Nome), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (DBException ex)
                    {
                        // The database's own message is both logged and shown to the user.
                        log.Error(string.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", ex.Message), ex);
                        MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", ex.Message), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (Exception ex)
                    {
                        log.Error("Unknown exception caught removing Organizer", ex);
                        CloseLoadingForm();
                        ExceptionMessageBox.Show(this, "Unknown exception caught removing Organizer.", Text, ex);
                    }
                }
            }
            catch (CannotConnectException ex)
            {
                log.Error("Unable to connect to the database.", ex);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                lvOrgs.EndUpdate();
            }
        }

        private void bw_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Shared by both workers.
            CloseLoadingForm();
        }
    }
}
