/*
 * Shows the SIM card groups in a list and lets the user insert, modify and remove them. A
 * background worker loads every group and its completion handler rebuilds both the list view and
 * dicSIMGroups, which must stay in step because a selected row finds its group through its Name.
 * Inserting and modifying open SRSIMGroup as a modal dialog and reload the whole list when it
 * returns OK. Removal deletes the groups one at a time through the business layer. Any change sets
 * retValue, which a modal manager hands back as its DialogResult when it closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CynoTro.Logger;
using CynoTro.Windows.Forms;
using SRBL;
using SRBL.Cartoes;
using SRODL.ClassDefinition.Cartoes;
using SRODL.Exceptions.DAL;
using SRODL.Interfaces.Cartoes;

namespace CynoTro.SIMCards.SIMGroup
{
    /// <summary>
    /// Gestor de grupos de cartões SIM (operator groups): lists them, and inserts, modifies and
    /// removes them; the edits open SRSIMGroup. Closing a modal manager gives OK when a group changed.
    /// </summary>
    public partial class SRSIMGroupManager : LoadForm
    {
        private ISRLog log = SRLogManager.GetCommonLogger();

        /// <summary>
        /// Keyed by PK_ID as a string, the same value as each ListViewItem.Name.
        /// </summary>
        private Dictionary<string, IGrupoOperador> dicSIMGroups;

        /// <summary>
        /// Starts as Cancel and becomes OK after any successful insert, edit or delete.
        /// </summary>
        private DialogResult retValue;

        public SRSIMGroupManager()
        {
            InitializeComponent();

            // The dictionary and retValue are set up here and never replaced, so the handlers
            // below can use them without null checks.
            this.dicSIMGroups = new Dictionary<string, IGrupoOperador>();
            this.retValue = DialogResult.Cancel;

            // One sorter per column, in column order: the name, then the message centre number.
            this.listViewSortManager1.Sorters = new Type[] {
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort)};
        }

        #region Data Manipulation Methods
        /// <summary>
        /// Each call reloads the whole list, so every caller gets fresh data instead of patching
        /// single rows.
        /// </summary>
        private void FillSIMGroupsData()
        {
            // The worker reads the groups; RunWorkerCompleted fills the list and closes the loading
            // form.
            this.bwFillSIMGroups.RunWorkerAsync();
            this.ShowLoadingForm("A preencher a lista de grupos de cartões SIM...");
        }
        #endregion

        #region Form events methods
        private void SRSIMGroupManager_Load(object sender, EventArgs e)
        {
            this.log.Info("Calling SRSIMGroupManager.");
            this.FillSIMGroupsData();
            // The sort manager orders the rows by the first column, the group name.
            this.listViewSortManager1.Sort(0);
        }

        private void SRSIMGroupManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a modal manager returns a result; a modeless one closes without setting
            // DialogResult.
            if (this.Modal)
            {
                this.DialogResult = this.retValue;
            }
        }

        private void tsbtnInsertSIMGroup_Click(object sender, EventArgs e)
        {
            // The dialog is disposed by the using block on every path, and the list is reloaded
            // only when it returns OK, so a cancelled insert leaves retValue as it was.
            using (SRSIMGroup form = new SRSIMGroup())
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    this.retValue = DialogResult.OK;
                    this.FillSIMGroupsData();
                }
            }
        }

        private void tsbtnModifySIMGroup_Click(object sender, EventArgs e)
        {
            // Exactly one row must be selected, because the edit dialog takes a single group
            // object.
            if (this.lvSIMGroups.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar o grupo a modificar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else if (this.lvSIMGroups.SelectedItems.Count > 1)
            {
                MessageBox.Show(this, "Só pode modificar um grupo de cada vez.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The row's Name is the PK_ID string, so the lookup reaches the group object that the
            // last fill stored.
            using (SRSIMGroup form = new SRSIMGroup(this.dicSIMGroups[this.lvSIMGroups.SelectedItems[0].Name]))
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    this.retValue = DialogResult.OK;
                    this.FillSIMGroupsData();
                }
            }
        }

        /// <summary>
        /// Removes every selected group; a group still in use is reported and kept, and a lost
        /// connection stops the removal.
        /// </summary>
        private void tsbtnRemoveSIMGroup_Click(object sender, EventArgs e)
        {
            if (this.lvSIMGroups.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar o(s) grupo(s) a remover.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (MessageBox.Show(this, "Tem a certeza que deseja remover o(s) grupo(s)?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            try
            {
                // The selection is copied first, because removing items from the list view changes
                // SelectedItems while the loop is still reading it.
                foreach (ListViewItem it in new ArrayList(this.lvSIMGroups.SelectedItems))
                {
                    try
                    {
                        // Delete runs before the dictionary entry is removed, so a failed delete
                        // can still read the group's Description for its message.
                        IBLGrupoOperador bl = new BLGrupoOperador(this.dicSIMGroups[it.Name]);
                        bl.Delete();
                        this.dicSIMGroups.Remove(it.Name);
                        this.lvSIMGroups.Items.Remove(it);
                        this.retValue = DialogResult.OK;
                    }
                    catch (CannotConnectException)
                    {
                        // A lost connection leaves this loop, so no later group is tried; groups
                        // removed before it stay removed and retValue stays OK.
                        throw;
                    }
                    catch (NotDeletedException exND)
                    {
                        this.log.Error("Unable to delete SIM group.", exND);
                        MessageBox.Show(this, string.Format("Não foi possivel remover o grupo '{0}', verifique se o grupo não está a ser usado.", this.dicSIMGroups[it.Name].Description), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (DBException dbExc)
                    {
                        this.log.Error(string.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", dbExc.Message), dbExc);
                        MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", dbExc.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (Exception exc)
                    {
                        this.log.Error("Unknown exception caught removing SIM group.", exc);
                        ExceptionMessageBox.Show(this, "Unknown exception caught removing SIM group.", this.Text, exc);
                    }
                }
            }
            catch (CannotConnectException exCC)
            {
                // The connection failure is reported once, even when several groups were selected.
                this.log.Error("Unable to connect to the database.", exCC);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void tsbtnHelp_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region BackGroundWorker Events
        private void bwFillSIMGroups_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread and touches no control; the list goes to
            // RunWorkerCompleted through e.Result.
            IBLGrupoOperador bl = new BLGrupoOperador();
            e.Result = bl.GetAllObjects();
        }

        private void bwFillSIMGroups_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The loading form closes first, so it is gone on the error paths as well.
            this.CloseLoadingForm();
            // When loading fails, the list and dictionary keep the contents of the last fill.
            if (e.Error is CannotConnectException)
            {
                this.log.Error("Unable to connect to the database.", e.Error);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (e.Error != null)
            {
                this.log.Error("Unknown exception caught filling SIM group data.", e.Error);
                ExceptionMessageBox.Show(this, "Unknown exception caught filling SIM group data.", this.Text, e.Error);
                return;
            }

            // Both collections are cleared together to keep them in step; Add would throw on a key
            // left over from an earlier fill.
            this.dicSIMGroups.Clear();
            this.lvSIMGroups.BeginUpdate();
            this.lvSIMGroups.Items.Clear();
            // The result is cast to ArrayList, which is the type GetAllObjects hands back through
            // DoWork.
            foreach (IGrupoOperador group in (ArrayList)e.Result)
            {
                // A repeated PK_ID would make Dictionary.Add throw here, and the rows added up to
                // that point would stay in the list.
                this.dicSIMGroups.Add(group.PK_ID.ToString(), group);
                ListViewItem it = new ListViewItem(new string[] { group.Description, group.Smsc });
                it.Name = group.PK_ID.ToString();
                this.lvSIMGroups.Items.Add(it);
            }
            this.lvSIMGroups.EndUpdate();
            this.log.DebugFormat("Added {0} SIM groups filling SIM group data.", this.dicSIMGroups.Count);
        }
        #endregion
    }
}
