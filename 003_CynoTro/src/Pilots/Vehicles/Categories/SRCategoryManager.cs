/*
 * Shows the categories returned by BLCategoria in a list view and lets the user insert, modify,
 * remove and print them. Filling and removal are started through background workers while a
 * loading form is displayed, and both workers complete through the same handler, which closes that
 * form. dicCategories and the list view share one key: each item's Name is the category's PK_ID as
 * a string, and modify, remove and print use it to reach the category object. retValue records
 * whether anything changed, and it becomes the dialog result when the form closes while shown
 * modally.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CynoTro.Logger;
using CynoTro.Windows.Forms;
using SRAnalysis.Reports;
using SRAnalysis.Reports.TiposDados;
using SRBL.Pilotos;

using SRODL.Exceptions.DAL;
using SRODL.Interfaces.Piloto;
using Otm = SRODL.ClassDefinition.Pilotos;

namespace CynoTro.Pilots.Vehicles.Categories
{
    public partial class SRCategoryManager : LoadForm
    {
        private ISRLog log = SRLogManager.GetCommonLogger();

        /// <summary>
        /// Starts as Cancel and is switched to OK after any successful insert, modify or delete, so
        /// a modal caller can tell whether the category data changed.
        /// </summary>
        private DialogResult retValue;
        /// <summary>
        /// Maps PK_ID.ToString() to its category; for a category with PK_ID 7 the key is "7", which
        /// is also the Name of its list view item.
        /// </summary>
        private Dictionary<String, Otm.ICategoria> dicCategories;

        public SRCategoryManager()
        {
            this.InitializeComponent();

            this.dicCategories = new Dictionary<String, Otm.ICategoria>();
            this.retValue = DialogResult.Cancel;
            // Sort manager setup for the single column, which compares the descriptions as strings
            // with a logical sort.
            this.listViewSortManager1.Sorters = new Type[] { 
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort)
            };
        }       

        /// <summary>
        /// RunWorkerAsync throws if the worker is still busy, so a new fill must not be started
        /// before the previous one has completed.
        /// </summary>
        private void FillCategoriesData()
        {
            this.bwFillCategoriesData.RunWorkerAsync();

            //Show loading form
            this.ShowLoadingForm("A preencher a lista de categorias...");
        }

        private void SRCategoryManager_Load(object sender, EventArgs e)
        {
            log.Info("Calling SRCategoryManager.");

            this.FillCategoriesData();
            // Sorts by column 0, the category description, right after the fill is started.
            this.listViewSortManager1.Sort(0);
        }

        /// <summary>
        /// The result is copied only for modal display; closing a form shown with Show does not use
        /// DialogResult.
        /// </summary>
        private void SRCategoryManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Do this only when modal!!!
            if (this.Modal)
            {
                this.DialogResult = this.retValue;
            }
        }

        private void tsbtnInsertCategory_Click(object sender, EventArgs e)
        {
            //Create new category form
            using (SRCategory frmCategory = new SRCategory())
            {
                //Show it
                if (frmCategory.ShowDialog(this) == DialogResult.OK)
                {
                    // Any confirmed insert marks the data as changed and reloads the whole list
                    // from the data layer, not just the new row.
                    this.retValue = DialogResult.OK;

                    //Fill the list
                    this.FillCategoriesData();
                }
            }
        }

        /// <summary>
        /// Exactly one row must be selected, and its Name is used as the dictionary key to hand the
        /// existing category object to the SRCategory editor.
        /// </summary>
        private void tsbtnModifyCategory_Click(object sender, EventArgs e)
        {

            //Check if any category is selected
            if (this.lvCategories.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar a categoria a modificar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return;
            }
            else if (this.lvCategories.SelectedItems.Count > 1)
            {
                MessageBox.Show(this, "Só pode modificar uma categoria de cada vez.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return;
            }
            else
            {
                //Create new category form
                using (SRCategory frmCategory = new SRCategory(this.dicCategories[this.lvCategories.SelectedItems[0].Name]))
                {
                    //Show it
                    if (frmCategory.ShowDialog(this) == DialogResult.OK)
                    {
                        this.retValue = DialogResult.OK;

                        //Fill the list
                        this.FillCategoriesData();
                    }
                }
            }
        }

        /// <summary>
        /// All selected rows are removed after a single Yes confirmation; the actual deletes run in
        /// bwRemoveCategory_DoWork, which reads the same selection.
        /// </summary>
        private void tsbtnRemoveCategory_Click(object sender, EventArgs e)
        {
            //Check if any category is selected
            if (this.lvCategories.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar a(s) categoria(s) a remover.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return;
            }

            //Request user confirmation
            if (MessageBox.Show(this, "Tem a certeza que deseja remover a(s) categorias(s)?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            //Remove selected categories
            this.bwRemoveCategory.RunWorkerAsync();

            //Show loading form
            this.ShowLoadingForm("A remover a(s) categoria(s)...");
        }

        private void tsbtnHelp_Click(object sender, EventArgs e)
        {
        }

        private void bwFillCategoriesData_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The handler passes itself and its arguments to RunOnFormThread and returns when that
            // call reports true; the rest of the body touches lvCategories directly.
            if (RunOnFormThread(bwFillCategoriesData_DoWork, sender, e)) return;
            BackgroundWorker worker = sender as BackgroundWorker;

            //Check if cancellation is pending and cancel operation
            if (worker.CancellationPending == true)
            {
                e.Cancel = true;

                //Exit function here...
                return;
            }

            try
            {
                this.log.Info("Filling categories data.");


                IBLCategoria blCategory = new BLCategoria();

                //Read all categories
                ArrayList lstCategories = blCategory.GetAllObjects();

                // The dictionary and the list view are both cleared before reloading, so they hold
                // the same set of keys afterwards; a duplicate PK_ID would make Add throw and end
                // up in the catch below.
                this.dicCategories.Clear();

                this.lvCategories.Items.Clear();
                this.lvCategories.BeginUpdate();

                //Add each category to the dictionary and the list view
                foreach (Otm.ICategoria tOCategory in lstCategories)
                {
                    this.dicCategories.Add(tOCategory.PK_ID.ToString(), tOCategory);

                    ListViewItem lvi = new ListViewItem(tOCategory.Descricao);
                    lvi.Name = tOCategory.PK_ID.ToString();
                    this.lvCategories.Items.Add(lvi);
                }
                this.log.DebugFormat("Added {0} categories filling categories data.",
                    this.dicCategories.Count);
            }
            catch (Exception exc)
            {
                this.log.Error("Unknown exception caught filling categories data.", exc);

                // The loading form is closed before the error box is shown; the completion handler
                // closes it again once DoWork returns.
                this.CloseLoadingForm();

                ExceptionMessageBox.Show(this, "Unknown exception caught filling categories data.", this.Text, exc);
            }
            finally
            {
                this.lvCategories.EndUpdate();
            }
        }

        private void bwRemoveCategory_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (RunOnFormThread(bwRemoveCategory_DoWork, sender, e)) return;
            try
            {
                this.lvCategories.BeginUpdate();
                // Each selected row is deleted on its own, so one failed delete does not stop the
                // others, except for a lost connection.
                foreach (ListViewItem item in this.lvCategories.SelectedItems)
                {
                    try
                    {
                        //Delete selected category
                        IBLCategoria blCategory = new BLCategoria( this.dicCategories[item.Name]);
                        blCategory.Delete();

                        //Remove the item from dictionary
                        this.dicCategories.Remove(item.Name);

                        //Remove item from listview
                        this.lvCategories.Items.Remove(item);

                        retValue = DialogResult.OK;
                    }
                    catch (CannotConnectException)
                    {
                        // Rethrown so the outer handler reports the connection failure once and no
                        // further rows are tried.
                        throw;
                    }
                    catch (NotDeletedException exc)
                    {
                        // The row and its dictionary entry stay in place when the delete is
                        // refused, so the lookup in the message below still finds the description.
                        log.Error("Unable to delete category.", exc);
                        //Inform user
                        MessageBox.Show(this, string.Format("Não foi possivel remover a categoria '{0}', verifique se os dados da categoria não está a ser usada.", dicCategories[item.Name].Descricao), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (DBException exc)
                    {
                        // Sets AllowClose to false, then the loop goes on to the next selected
                        // row.
                        this.AllowClose = false;

                        log.Error(
                            string.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", exc.Message), exc);
                        //Inform user
                        MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", exc.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (Exception exc)
                    {
                        this.log.Error("Unknown exception caught removing a category.", exc);

                        // An unexpected failure closes the loading form and shows the exception,
                        // and the loop then continues with the remaining rows.
                        this.CloseLoadingForm();

                        ExceptionMessageBox.Show(this, "Unknown exception caught removing a category.", this.Text, exc);
                    }
                }
            }
            catch (CannotConnectException exc)
            {
                this.log.Error("Unable to connect to the database.", exc);

                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.lvCategories.EndUpdate();
            }
        }

        /// <summary>
        /// Wired to both workers' RunWorkerCompleted, so it runs after a fill and after a removal.
        /// </summary>
        private void bwFillCategoriesData_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            //Close loading form
            this.CloseLoadingForm();
        }

        private void tsbtnPrint_Click(object sender, EventArgs e)
        {
            // Prints the selected rows, or every row when none is selected; with 5 rows and 2
            // selected the report gets 2 entries, with none selected it gets 5.
            IList selectedItems = this.lvCategories.SelectedItems;
            if (selectedItems.Count == 0)
            {
                selectedItems = this.lvCategories.Items;
            }

            if (selectedItems.Count == 0)
            {
                MessageBox.Show(this, "Não foram encontrados dados para enviar para o relatório.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return;
            }

            //obter os dados;
            List<object> categorias = new List<object>();
            foreach (ListViewItem IvwItem in selectedItems)
            {
                // Only the description of each category is sent to the report, looked up through
                // the row's Name key.
                categorias.Add(new ReportCategorias(this.dicCategories[IvwItem.Name].Descricao));
            }

            // The report form is shown modeless with this form as its owner, so the category list
            // stays usable while it is open.
            FrmGlobalReports frm = 
                new FrmGlobalReports(ReportFactory.ReportFiles.ListaCategorias, categorias);
            frm.Show(this);
        }
    }
}
