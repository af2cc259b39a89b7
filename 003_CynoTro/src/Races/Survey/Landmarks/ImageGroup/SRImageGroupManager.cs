/*
 * Lists every image group returned by the business layer in a list view, using each group's image
 * file as its icon, and lets the user insert, modify or remove groups. Loading and removal each
 * start a BackgroundWorker and show a loading form, and the shared completion handler closes that
 * form. Each DoWork handler first calls RunOnFormThread and returns at once when it reports true.
 * dicImageGroups and the list items share one key, the group ID as text, so they must be filled
 * and emptied together. retValue starts as Cancel and becomes OK after any successful insert,
 * modify or delete.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CynoTro.Logger;
using SRBL;
using SRBL.Rotas;
using SRODL.ClassDefinition.Rotas;
using SRODL.Exceptions.DAL;
using SRODL.Interfaces.Rotas;
using CynoTro.Windows.Forms;

namespace CynoTro.Races.Survey.Landmarks.ImageGroup
{
    /// <summary>
    /// Class that implements a SRImageGroupManager.
    /// </summary>
    public partial class SRImageGroupManager : LoadForm
    {
        private ISRLog log = SRLogManager.GetCommonLogger();
        #region Private Members...

        /// <summary>
        /// Keyed by GrupoImagemID.ToString(), the same string used as each ListViewItem.Name and as
        /// the image key in both image lists; rebuilt from scratch on every fill.
        /// </summary>
        private Dictionary<string, IGrupoImagem> dicImageGroups;

        /// <summary>
        /// Stays Cancel until some change succeeds; on modal close it becomes the DialogResult,
        /// telling the caller whether any group was changed.
        /// </summary>
        private DialogResult retValue;

        #endregion

        #region Constructor...

        /// <summary>
        /// Initializes the <see cref="SRImageGroupManager"/> class.
        /// </summary>
        public SRImageGroupManager()
        {
            InitializeComponent();

            dicImageGroups = new Dictionary<string, IGrupoImagem>();

            this.retValue = DialogResult.Cancel;
            // Only one sorter type is registered; Load applies it to column 0 through Sort(0).
            this.listViewSortManager1.Sorters = new Type[] { typeof(Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort) };
        }

        #endregion

        #region Private Methods...

        private void FillImageGroupData()
        {
            // The worker is started before the loading form is shown; bw_RunWorkerCompleted closes
            // that form.
            bwFillData.RunWorkerAsync();
            ShowLoadingForm("A preencher a lista de provas...");
        }

        #endregion

        #region Private Events...

        private void SRImageGroupManager_Load(object sender, EventArgs e)
        {
            log.Info("Calling SIMRaceManager.");
            FillImageGroupData();
            // Column 0 is the only column, Nome, so the list is ordered by description.
            this.listViewSortManager1.Sort(0);
        }

        private void SRImageGroupManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The result reports whether anything changed, not which control closed the form; a
            // non-modal form leaves DialogResult alone.
            if (Modal)
            {
                DialogResult = this.retValue;
            }
        }
        
        private void tsbtnInsertIG_Click(object sender, EventArgs e)
        {
            using (SRImageGroup frmImageGroup = new SRImageGroup())
            {
                if (frmImageGroup.ShowDialog(this) == DialogResult.OK)
                {
                    this.retValue = DialogResult.OK;
                    // After a successful dialog the whole list is reloaded rather than patched.
                    FillImageGroupData();
                }
            }
        }

        private void tsbtnModifyIG_Click(object sender, EventArgs e)
        {
            if (this.lvIG.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar o grupo imagem a modificar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (this.lvIG.SelectedItems.Count > 1)
            {
                MessageBox.Show(this, "Só pode modificar um grupo imagem de cada vez.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The selected item's Name is the dictionary key, so this lookup depends on the last
            // fill having added both together.
            using (SRImageGroup frmImageGroup = new SRImageGroup(dicImageGroups[this.lvIG.SelectedItems[0].Name]))
            {
                if (frmImageGroup.ShowDialog(this) == DialogResult.OK)
                {
                    this.retValue = DialogResult.OK;
                    FillImageGroupData();
                }
            }
        }

        private void tsbtnRemoverIG_Click(object sender, EventArgs e)
        {
            if (this.lvIG.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar a(s) prova(s) a remover.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The worker reads lvIG.SelectedItems when it runs, so that selection decides which
            // groups are deleted.
            bwRemoveIG.RunWorkerAsync();
            ShowLoadingForm("A remover o(s) grupo(s) imagem(ns)...");
        }

        private void tsbtnLVLargeIcons_Click(object sender, EventArgs e)
        {
            this.lvIG.View = View.LargeIcon;
        }

        private void tsbtnLVDetails_Click(object sender, EventArgs e)
        {
            this.lvIG.View = View.Details;
        }

        private void bwFillData_DoWork(object sender, DoWorkEventArgs e)
        {
            // The rest of the body runs only when RunOnFormThread returns false; it touches the
            // list view, image lists and message boxes.
            if (RunOnFormThread(bwFillData_DoWork, sender, e)) return;
            BackgroundWorker worker = sender as BackgroundWorker;
            if (worker.CancellationPending == true)
            {
                e.Cancel = true;
                return;
            }
            try
            {
                log.Info("Filling Races data.");
                IBLGrupoImagem blImage = new BLGrupoImagem();
                System.Collections.ArrayList lstImages = blImage.GetAllObjects();
                this.dicImageGroups.Clear();
                this.lvIG.Items.Clear();
                this.lvIG.BeginUpdate();
                // Both image lists are cleared so image keys from a previous fill cannot attach to
                // new items.
                this.ilLarge.Images.Clear();
                this.ilSmall.Images.Clear();
                foreach (IGrupoImagem gi in lstImages)
                {
                    // A repeated ID makes Dictionary.Add throw; the general catch below then
                    // closes the loading form and shows the error, keeping the items added so far.
                    this.dicImageGroups.Add(gi.GrupoImagemID.ToString(), gi);
                    ListViewItem lvItem = new ListViewItem(gi.Descricao);
                    lvItem.Name = gi.GrupoImagemID.ToString();
                    try
                    {
                        // The same Image goes into both lists, which render it at 32x32 and 16x16.
                        // A missing or unreadable file is only logged, and the item is still
                        // added.
                        Image img = Image.FromFile(gi.Caminho);
                        this.ilLarge.Images.Add(lvItem.Name, img);
                        this.ilSmall.Images.Add(lvItem.Name, img);
                    }
                    catch (Exception ex)
                    {
                        log.Error(string.Format("Unable to load image '{0}' for image group '{1}'", gi.Caminho, gi.GrupoImagemID), ex);
                    }
                    // ImageKey is set only when the image loaded; for example, a group with ID 7
                    // whose file fails still appears as item "7", but without an icon.
                    if (ilLarge.Images.ContainsKey(lvItem.Name))
                    {
                        lvItem.ImageKey = lvItem.Name;
                    }
                    this.lvIG.Items.Add(lvItem);

                }
                log.DebugFormat("Added {0} image groups filling image group data.", this.dicImageGroups.Count);
            }
            catch (CannotConnectException dalEx)
            {
                // This path shows its message without calling CloseLoadingForm, leaving the
                // loading form to the completion handler.
                log.Error("Unable to connect to the database.", dalEx);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            catch (Exception ex)
            {
                log.Error("Unknown exception caught filling image group data.", ex);
                CloseLoadingForm();
                ExceptionMessageBox.Show(this, "Unknown exception caught filling image group data.", this.Text, ex);
            }
            finally
            {
                this.lvIG.EndUpdate();
            }
        }

        private void bwRemoveIG_DoWork(object sender, DoWorkEventArgs e)
        {
            if (RunOnFormThread(bwRemoveIG_DoWork, sender, e)) return;
            try
            {
                this.lvIG.BeginUpdate();

                foreach (ListViewItem lvItem in this.lvIG.SelectedItems)
                {
                    try
                    {
                        // Each selected group is deleted on its own. NotDeletedException and
                        // DBException are reported and the loop moves to the next item, while
                        // CannotConnectException is rethrown to the outer catch and ends the loop.
                        IBLGrupoImagem blImage = new BLGrupoImagem(dicImageGroups[lvItem.Name]);
                        blImage.Delete();
                        // The dictionary entry and the list item are removed only after Delete
                        // returns, so a failed delete leaves both in place.
                        this.dicImageGroups.Remove(lvItem.Name);
                        this.lvIG.Items.Remove(lvItem);
                        // Set on every successful delete, so removing one of three selected groups
                        // is enough to return OK.
                        this.retValue = DialogResult.OK;
                    }
                    catch (CannotConnectException)
                    {
                        throw;
                    }
                    catch (NotDeletedException ndEx)
                    {
                        log.Error("Unable to delete Race.", ndEx);
                        // The description can still be read here because the dictionary entry is
                        // removed only after a successful delete.
                        MessageBox.Show(this, string.Format("Não foi possivel remover o grupo imagem '{0}', verifique se o grupo imagem não está a ser usado.", dicImageGroups[lvItem.Name].Descricao), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    catch (DBException ex)
                    {
                        log.Error(string.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", ex.Message), ex);
                        MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", ex.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    catch (Exception ex)
                    {
                        log.Error("Unknown exception caught removing image group.", ex);
                        CloseLoadingForm();
                        ExceptionMessageBox.Show(this, "Unknown exception caught removing image group.", this.Text, ex);
                    }
                }
            }
            catch (CannotConnectException dalEx)
            {
                log.Error("Unable to connect to the database.", dalEx);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            finally
            {
                this.lvIG.EndUpdate();
            }
        }

        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Shared by both workers; it runs after loading and after removal alike.
            CloseLoadingForm();
        }
        #endregion
    }
}
