/*
 * Shows the employee list in a form. A background worker loads every employee through
 * BLFuncionario into dicHR, keyed by the primary key as text, and fills lvHR from that cache. The
 * fill can filter on one column with a case-insensitive regex, and it masks personal fields unless
 * the show-personal-data toggle is on. Insert and modify open SREmployee dialogs and reload
 * everything after an OK, while remove deletes the selected employees through a second worker and
 * drops them from both the cache and the list. Both workers open a loading form when started, and
 * the shared completion handler closes it. retValue records whether any change succeeded and
 * becomes the dialog result on a modal close.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using log4net;
using CynoTro.Base;
using CynoTro.Logger;
using CynoTro.Windows.Forms;
using SRAnalysis.Reports;
using SRAnalysis.Reports.TiposDados;
using SRBL;
using SRBL.RecursosHumanos;
using SRODL.ClassDefinition.RecursosHumanos;
using SRODL.Exceptions.DAL;
using SRODL.Interfaces.RecursosHumanos;

namespace CynoTro.HumanResources
{
    /// <summary>
    /// Employee manager form: dicHR is the single source for rows, reports and the objects handed
    /// to the edit and contacts dialogs.
    /// </summary>
    public class SRHumanResourceManager : SRBaseForm
    {
        #region Attributes
        /// <summary>
        /// Shared logger used for tracing fills and for recording database and unexpected errors.
        /// </summary>
        ISRLog log = SRLogManager.GetCommonLogger();
        /// <summary>
        /// Starts as Cancel and turns OK after any successful insert, modify or delete, so a modal
        /// caller can tell whether employee data changed.
        /// </summary>
        DialogResult retValue;
        /// <summary>
        /// Filter column last requested: 0 means no filter, 1 to 7 pick the list column tested in
        /// bwFillHR_DoWork; the worker reads it, so it is set before the worker starts.
        /// </summary>
        int iFilterColumn;
        /// <summary>
        /// Employees loaded from the database, keyed by PK_ID.ToString(); each list item's Name
        /// holds the same key, which is how selections, edits, removals and printing map rows back
        /// to objects.
        /// </summary>
        IDictionary<string, IFuncionario> dicHR;
        #endregion

        #region Constructor
        public SRHumanResourceManager()
        {
            InitializeComponent();
            
            retValue = DialogResult.Cancel;

            dicHR = new Dictionary<string, IFuncionario>();

            // One sorter per list column, in column order: number, name, BI, contribuinte,
            // address, phone, hiring date; the array must stay aligned with lvHR.Columns if
            // columns change.
            this.listViewSortManager1.Sorters = new Type[]{
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewInt32Sorter),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewInt32Sorter),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewInt32Sorter),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewInt32Sorter),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewDataTimeSort)
                
            };
        }
        #endregion

        #region Methods
        /// <summary>
        /// Records the filter column and starts bwFillHR with fillBoth as its argument: true
        /// reloads dicHR from the database, false only rebuilds the list from the cached dicHR.
        /// </summary>
        private void FillHRListView(int filterColumn, bool fillBoth)
        {
            log.DebugFormat("filterColumn={0} e fillBoth={1}", filterColumn, fillBoth);

            iFilterColumn = filterColumn;

            // Must not run while bwFillHR is still busy, since RunWorkerAsync then throws
            // InvalidOperationException; the loading form opened next is closed by
            // bw_RunWorkerCompleted.
            bwFillHR.RunWorkerAsync(fillBoth);
            this.ShowLoadingForm(fillBoth ? "A preencher a lista de recursos humanos..." 
                                          : "A filtrar a lista de recursos humanos...");
        }
        #endregion

        #region Private Events
        private void SRHumanResourceManager_Load(object sender, EventArgs e)
        {
            log.Info("Chamado o SRHumanResourceManager.");

            // The combo entries are copied from the column headers, so combo index i names list
            // column i; this keeps the offset used by tsbtnFilter_Click valid.
            foreach (ColumnHeader item in lvHR.Columns)
            {
                this.tscbFilterBy.Items.Add(item.Text);
            }

            // Assumes at least one column exists, which the designer guarantees with seven
            // headers.
            this.tscbFilterBy.SelectedIndex = 0;

            // Initial load with no filter and a full database read.
            this.FillHRListView(0, true);
            listViewSortManager1.Sort(0);
        }

        private void SRHumanResourceManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a modal form passes retValue back as its DialogResult; a modeless window leaves
            // it unused.
            if (this.Modal)
            {
                this.DialogResult = retValue;
            }
        }

        private void tsbtnInsertHR_Click(object sender, EventArgs e)
        {
            using (SREmployee frm = new SREmployee())
            {
                // A new employee changes the set of rows, so the whole cache is reloaded while
                // keeping the current filter column.
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    retValue = DialogResult.OK;
                    
                    this.FillHRListView(iFilterColumn, true);
                }
            }
        }

        /// <summary>
        /// Editing needs exactly one selected row; zero or several are refused with a message
        /// before any dialog opens.
        /// </summary>
        private void tsbtnModifyHR_Click(object sender, EventArgs e)
        {
            if (lvHR.SelectedItems.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show(this, "Necessita de selecionar o funcionário a modificar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else if (lvHR.SelectedItems.Count > 1)
            {
                System.Windows.Forms.MessageBox.Show(this, "Só pode modificar um funcionário de cada vez.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The cached employee object for the selected row is handed to the edit dialog; after
            // OK the cache is rebuilt from the database rather than patched.
            using (SREmployee frm = new SREmployee(dicHR[lvHR.SelectedItems[0].Name]))
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    retValue = DialogResult.OK;
                    
                    this.FillHRListView(iFilterColumn, true);
                }
            }
        }

        /// <summary>
        /// Removal accepts several selected rows and asks for confirmation once for all of them
        /// before starting bwRemoveHR.
        /// </summary>
        private void tsbtnRemoveHR_Click(object sender, EventArgs e)
        {
            if (lvHR.SelectedItems.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show(this, "Necessita de selecionar o funcionário a remover.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (System.Windows.Forms.MessageBox.Show(this, "Tem a certeza que deseja remover o funcionário?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            this.bwRemoveHR.RunWorkerAsync();
            this.ShowLoadingForm("A remover o(s) funcionário(s)...");
        }

        /// <summary>
        /// Contacts are managed for exactly one selected employee, using the same one-selection
        /// checks as modify.
        /// </summary>
        private void tsbtnContactsManager_Click(object sender, EventArgs e)
        {
            if (lvHR.SelectedItems.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show(this, "Necessita de selecionar o funcionário ao qual pretende gerir os contactos.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else if (lvHR.SelectedItems.Count > 1)
            {
                System.Windows.Forms.MessageBox.Show(this, "Só pode gerir os contactos de um funcionário de cada vez.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            using (CynoTro.HumanResources.Contacts.SRContactsManager frm = new CynoTro.HumanResources.Contacts.SRContactsManager(dicHR[lvHR.SelectedItems[0].Name]))
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// The toolbar button and the menu item both have CheckOnClick and share this handler;
        /// whichever was clicked has already toggled itself, so the other is flipped to match,
        /// keeping both in step.
        /// </summary>
        private void tsbtnShowHRPersonalData_Click(object sender, EventArgs e)
        {
            if(sender is ToolStripMenuItem)
            {
                tsbtnShowHRPersonalData.Checked = !tsbtnShowHRPersonalData.Checked;
            }
            else if (sender is ToolStripButton)
            {
                tsmiShowHRPersonalData.Checked = !tsmiShowHRPersonalData.Checked;
            }

            // Rebuilds only the list (no database read) so masking follows the new state of
            // tsbtnShowHRPersonalData, which the fill reads.
            this.FillHRListView(iFilterColumn, false);
        }

        private void tsbtnHelp_Click(object sender, EventArgs e)
        { }

        private void tsbtnFilter_Click(object sender, EventArgs e)
        {
            // Combo index i is list column i, which the fill tests as filter column i + 1.
            this.FillHRListView(this.tscbFilterBy.SelectedIndex + 1, false);
        }

        private void tsbtnClearFilter_Click(object sender, EventArgs e)
        {
            // Filter column 0 shows every cached employee, whatever text is in the filter box.
            this.FillHRListView(0, false);
        }

        private void bwFillHR_DoWork(object sender, DoWorkEventArgs e)
        {
            // When RunOnFormThread reports true, this pass ends at once; the list work below
            // happens only on the pass where it returns false.
            if (RunOnFormThread(bwFillHR_DoWork, sender, e)) return;
            BackgroundWorker worker = sender as BackgroundWorker;

            // A pending cancellation stops the fill before any data or list change.
            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            Boolean fillBoth = (Boolean)e.Argument;

            try
            {
                // Full reload: the cache is cleared and refilled from GetAllObjects; PK_ID values
                // must be unique because Dictionary.Add throws on a repeated key.
                if (fillBoth)
                {
                    log.Info("Filling SRHumanResourceManager.");
      
                    IBLFuncionario blFunc = new BLFuncionario();

                    ArrayList arlFunc = blFunc.GetAllObjects();

                    this.dicHR.Clear();

                    foreach (IFuncionario func in arlFunc)
                    {
                        dicHR.Add(func.PK_ID.ToString(), func);
                    }

                    log.DebugFormat("Added {0} Employees.", dicHR.Count);
                }

                // The list is always rebuilt from empty, so filtering works by leaving items out
                // rather than removing them.
                lvHR.Items.Clear();
                lvHR.BeginUpdate();

                foreach (KeyValuePair<string, IFuncionario> item in dicHR)
                {
                    Boolean lvItemAdd = false;
                    //Filtrar os itens
                    Regex r = this.iFilterColumn == 0 ? null : new Regex(tstxtFilter.Text, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    // The filter text is used as a regex against the chosen field, ignoring case;
                    // e.g. text "^12" with filter column 1 keeps only employees whose number
                    // starts with 12, and an empty pattern matches every row. Column 7 matches the
                    // long date string, whose format depends on the current culture. Values above
                    // 7 add no rows.
                    switch (this.iFilterColumn)
                    {
                        case 0:
                            {
                                //Tudo
                                lvItemAdd = true;
                            } break;
                        case 1:
                            {
                                //Numero
                                lvItemAdd = r.IsMatch(item.Value.NumeroFuncionario);
                            } break;
                        case 2:
                            {
                                //Nome
                                lvItemAdd = r.IsMatch(item.Value.Nome);
                            } break;
                        case 3:
                            {
                                //BI
                                lvItemAdd = r.IsMatch(item.Value.BI);
                            } break;
                        case 4:
                            {
                                //Contribuinte
                                lvItemAdd = r.IsMatch(item.Value.Contribuinte);
                            } break;
                        case 5:
                            {
                                //Morada
                                lvItemAdd = r.IsMatch(item.Value.Morada);
                            } break;
                        case 6:
                            {
                                //Telefone
                                lvItemAdd = r.IsMatch(item.Value.Telefone);
                            } break;
                        case 7:
                            {
                                //Data de Contratação
                                lvItemAdd = r.IsMatch(item.Value.DataContratacao.ToLongDateString());
                            } break;
                        default: break;
                    }

                    if (lvItemAdd)
                    {
                        // Row text follows the column order; Name carries the dicHR key, and the
                        // four personal fields go through MaskString with a second argument that
                        // is true while personal data is hidden.
                        ListViewItem lvItem = new ListViewItem(item.Value.NumeroFuncionario);
                        lvItem.Name = item.Value.PK_ID.ToString();
                        lvItem.SubItems.Add(item.Value.Nome);
                        lvItem.SubItems.Add(CynoTro.Utilities.Utils.MaskString(item.Value.BI, !tsbtnShowHRPersonalData.Checked));
                        lvItem.SubItems.Add(CynoTro.Utilities.Utils.MaskString(item.Value.Contribuinte, !tsbtnShowHRPersonalData.Checked));
                        lvItem.SubItems.Add(CynoTro.Utilities.Utils.MaskString(item.Value.Morada, !tsbtnShowHRPersonalData.Checked));
                        lvItem.SubItems.Add(CynoTro.Utilities.Utils.MaskString(item.Value.Telefone, !tsbtnShowHRPersonalData.Checked));
                        lvItem.SubItems.Add(item.Value.DataContratacao.ToLongDateString());
                        lvHR.Items.Add(lvItem);
                    }
                }
            }
            catch(SRODL.Exceptions.DAL.CannotConnectException errCColsed)
            {
                // A database connection failure during loading is logged and reported to the user
                // instead of propagating.
                this.log.Error("Unable to connect to the database.", errCColsed);
                System.Windows.Forms.MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception errA) 
            {
                log.Error("Unknown exception caught filling SRHumanReourceManager.", errA);
                // The loading form is closed before the exception box appears;
                // bw_RunWorkerCompleted will close it again afterwards.
                this.CloseLoadingForm();
                CynoTro.Windows.Forms.ExceptionMessageBox.Show(this, "Unknown exception caught filling SRHumanReourceManager.", this.Text, errA);
            }
            finally
            {
                // Ends the batch update started before the rows were added, so the list repaints
                // once.
                lvHR.EndUpdate();
            }
        }

        /// <summary>
        /// Deletes each selected employee in turn. A row leaves dicHR and the list only after
        /// Delete succeeds. Per-row failures are reported, and the loop moves on.
        /// </summary>
        private void bwRemoveHR_DoWork(object sender, DoWorkEventArgs e)
        {
            // Same early return as the fill: only the pass where RunOnFormThread returns false
            // touches the list.
            if (RunOnFormThread(bwRemoveHR_DoWork, sender, e)) return;
            try
            {
                lvHR.BeginUpdate();

                foreach (ListViewItem lvItem in lvHR.SelectedItems)
                {
                    try
                    {
                        IBLFuncionario blFunc = new BLFuncionario(dicHR[lvItem.Name]);

                        blFunc.Delete();

                        dicHR.Remove(lvItem.Name);
                        lvHR.Items.Remove(lvItem);

                        retValue = DialogResult.OK;
                    }
                    catch (SRODL.Exceptions.DAL.CannotConnectException)
                    {
                        // A lost connection is rethrown out of the loop, so the remaining selected
                        // rows are not attempted and the outer handler reports it once.
                        throw;
                    }
                    catch (NotDeletedException eND)
                    {
                        log.Error("Unable to delete Employee.", eND);
                        // The name is read from dicHR here, which still holds the entry because
                        // the failed delete skipped its removal.
                        System.Windows.Forms.MessageBox.Show(this, string.Format("Não foi possivel remover o empregado '{0}', verifique se os dados do empregado não estão a ser usados.", dicHR[lvItem.Name].Nome), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (DBException eHR)
                    {
                        // Other database errors include the database's own message in both the log
                        // and the user dialog.
                        log.Error(
                            String.Format("Unable perform the requested operation. The Database sent the following message: '{0}'."
                                , eHR.Message),
                            eHR);
                        System.Windows.Forms.MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", eHR.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (Exception errA)
                    {
                        log.Error("Unknown exception caught removing a employee.", errA);
                        CynoTro.Windows.Forms.ExceptionMessageBox.Show(this, "Unknown exception caught removing a employee.", this.Text, errA);
                    }
                }
            }
            catch (SRODL.Exceptions.DAL.CannotConnectException errCColsed)
            {
                this.log.Error("Unable to connect to the database.", errCColsed);
                this.CloseLoadingForm();
                System.Windows.Forms.MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                lvHR.EndUpdate();
            }
        }

        /// <summary>
        /// Shared completion handler for both workers; it closes the loading form each Show call
        /// opened.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.CloseLoadingForm();
        }

        private void tsbtnPrint_Click(object sender, EventArgs e)
        {
            // Prints the selected rows, or every listed row when nothing is selected; only rows
            // currently in the list, after filtering, are included.
            IList selected = lvHR.SelectedItems;
            if (selected.Count == 0)
            {
                selected = lvHR.Items;
            }

            if (selected.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show(this, "Não foram encontrados dados para enviar para o relatório.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            List<object> reportData = new List<object>();

            // Report values come from dicHR, not from the row text, so BI, contribuinte, address
            // and phone are printed in full even when the list shows them masked.
            foreach (ListViewItem item in selected)
            {
                reportData.Add(new ReportRecursosHumanos(
                    dicHR[item.Name].NumeroFuncionario,
                    dicHR[item.Name].Nome,
                    dicHR[item.Name].BI,
                    dicHR[item.Name].Contribuinte,
                    dicHR[item.Name].Morada,
                    dicHR[item.Name].Telefone,
                    dicHR[item.Name].DataContratacao.ToLongDateString()));
            }

            // The report window opens modeless with this form as owner.
            FrmGlobalReports frmGlobalReports =
                new FrmGlobalReports(SRAnalysis.Reports.ReportFactory.ReportFiles.RelatorioRecursosHumanos, reportData);
            frmGlobalReports.Show(this);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Container owning designer components such as the context menu, renderer and sort
        /// manager, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Standard designer disposal: the component container is released only on an explicit
        /// dispose, then the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. A tool strip container hosts the action strip and the filter strip
        /// above a group box that holds lvHR. Each context menu entry and its toolbar button share
        /// one click handler, and both workers use the same completion handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SRHumanResourceManager));
            this.tscHumanResources = new System.Windows.Forms.ToolStripContainer();
            this.gbHumanResources = new System.Windows.Forms.GroupBox();
            this.lvHR = new CynoTro.Windows.Forms.ListViewEx();
            this.chHRNumber = new System.Windows.Forms.ColumnHeader();
            this.chHRName = new System.Windows.Forms.ColumnHeader();
            this.chHRBI = new System.Windows.Forms.ColumnHeader();
            this.chHRContri = new System.Windows.Forms.ColumnHeader();
            this.chHRAddress = new System.Windows.Forms.ColumnHeader();
            this.chHRPhone = new System.Windows.Forms.ColumnHeader();
            this.chHRHiringData = new System.Windows.Forms.ColumnHeader();
            this.cmsHumanResources = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiInsertHR = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiModifyHR = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRemoveHR = new System.Windows.Forms.ToolStripMenuItem();
            this.tsHRSep3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiContactsManager = new System.Windows.Forms.ToolStripMenuItem();
            this.tsHRSep5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiShowHRPersonalData = new System.Windows.Forms.ToolStripMenuItem();
            this.tsHumanResources = new System.Windows.Forms.ToolStrip();
            this.tsbtnInsertHR = new System.Windows.Forms.ToolStripButton();
            this.tsbtnModifyHR = new System.Windows.Forms.ToolStripButton();
            this.tsbtnRemoveHR = new System.Windows.Forms.ToolStripButton();
            this.tsHRSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnContactsManager = new System.Windows.Forms.ToolStripButton();
            this.tsHRSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnShowHRPersonalData = new System.Windows.Forms.ToolStripButton();
            this.tsHRSep4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnHelp = new System.Windows.Forms.ToolStripButton();
            this.tsFilter = new System.Windows.Forms.ToolStrip();
            this.tstxtFilter = new System.Windows.Forms.ToolStripTextBox();
            this.tslblFilterBy = new System.Windows.Forms.ToolStripLabel();
            this.tscbFilterBy = new System.Windows.Forms.ToolStripComboBox();
            this.tsFilterSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnFilter = new System.Windows.Forms.ToolStripButton();
            this.tsbtnClearFilter = new System.Windows.Forms.ToolStripButton();
            this.bwFillHR = new System.ComponentModel.BackgroundWorker();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.bwRemoveHR = new System.ComponentModel.BackgroundWorker();
            this.listViewSortManager1 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tscHumanResources.ContentPanel.SuspendLayout();
            this.tscHumanResources.TopToolStripPanel.SuspendLayout();
            this.tscHumanResources.SuspendLayout();
            this.gbHumanResources.SuspendLayout();
            this.cmsHumanResources.SuspendLayout();
            this.tsHumanResources.SuspendLayout();
            this.tsFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // tscHumanResources
            // 
            this.tscHumanResources.BottomToolStripPanelVisible = false;
            this.tscHumanResources.ContentPanel.Controls.Add(this.gbHumanResources);
            this.tscHumanResources.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.tscHumanResources.ContentPanel.Size = new System.Drawing.Size(492, 302);
            this.tscHumanResources.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tscHumanResources.LeftToolStripPanelVisible = false;
            this.tscHumanResources.Location = new System.Drawing.Point(0, 0);
            this.tscHumanResources.Name = "tscHumanResources";
            this.tscHumanResources.RightToolStripPanelVisible = false;
            this.tscHumanResources.Size = new System.Drawing.Size(492, 366);
            this.tscHumanResources.TabIndex = 0;
            this.tscHumanResources.Text = "toolStripContainer1";
            this.tscHumanResources.TopToolStripPanel.Controls.Add(this.tsHumanResources);
            this.tscHumanResources.TopToolStripPanel.Controls.Add(this.tsFilter);
            // 
            // gbHumanResources
            // 
            this.gbHumanResources.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbHumanResources.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
            this.gbHumanResources.Controls.Add(this.lvHR);
            this.gbHumanResources.Location = new System.Drawing.Point(12, 7);
            this.gbHumanResources.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.gbHumanResources.Name = "gbHumanResources";
            this.controlRenderer1.SetRenderMode(this.gbHumanResources, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.gbHumanResources.Size = new System.Drawing.Size(468, 283);
            this.gbHumanResources.TabIndex = 0;
            this.gbHumanResources.TabStop = false;
            this.gbHumanResources.Text = "Lista de Recursos Humanos";
            // 
            // lvHR
            // 
            this.lvHR.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvHR.AutoSizeColumns = true;
            this.lvHR.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chHRNumber,
            this.chHRName,
            this.chHRBI,
            this.chHRContri,
            this.chHRAddress,
            this.chHRPhone,
            this.chHRHiringData});
            this.lvHR.ContextMenuStrip = this.cmsHumanResources;
            this.lvHR.FullRowSelect = true;
            this.lvHR.GridLines = true;
            this.lvHR.Location = new System.Drawing.Point(6, 19);
            this.lvHR.Name = "lvHR";
            this.lvHR.Size = new System.Drawing.Size(456, 258);
            this.lvHR.TabIndex = 0;
            this.lvHR.UseCompatibleStateImageBehavior = false;
            this.lvHR.View = System.Windows.Forms.View.Details;
            // 
            // chHRNumber
            // 
            this.chHRNumber.Text = "Número";
            this.chHRNumber.Width = 80;
            // 
            // chHRName
            // 
            this.chHRName.Text = "Nome";
            this.chHRName.Width = 100;
            // 
            // chHRBI
            // 
            this.chHRBI.Text = "BI";
            this.chHRBI.Width = 70;
            // 
            // chHRContri
            // 
            this.chHRContri.Text = "Contribuinte";
            this.chHRContri.Width = 70;
            // 
            // chHRAddress
            // 
            this.chHRAddress.Text = "Morada";
            this.chHRAddress.Width = 150;
            // 
            // chHRPhone
            // 
            this.chHRPhone.Text = "Telefone";
            // 
            // chHRHiringData
            // 
            this.chHRHiringData.Text = "Data Contratação";
            // 
            // cmsHumanResources
            // 
            this.cmsHumanResources.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiInsertHR,
            this.tsmiModifyHR,
            this.tsmiRemoveHR,
            this.tsHRSep3,
            this.tsmiContactsManager,
            this.tsHRSep5,
            this.tsmiShowHRPersonalData,
            this.toolStripSeparator2,
            this.tsmiPrint});
            this.cmsHumanResources.Name = "cmsHumanResources";
            this.cmsHumanResources.Size = new System.Drawing.Size(227, 154);
            // 
            // tsmiInsertHR
            // 
            this.tsmiInsertHR.Image = CynoTro.Properties.Resources.InserirPessoa;
            this.tsmiInsertHR.Name = "tsmiInsertHR";
            this.tsmiInsertHR.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.tsmiInsertHR.Size = new System.Drawing.Size(226, 22);
            this.tsmiInsertHR.Text = "&Inserir";
            this.tsmiInsertHR.Click += new System.EventHandler(this.tsbtnInsertHR_Click);
            // 
            // tsmiModifyHR
            // 
            this.tsmiModifyHR.Image = CynoTro.Properties.Resources.ModificarPessoa;
            this.tsmiModifyHR.Name = "tsmiModifyHR";
            this.tsmiModifyHR.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.tsmiModifyHR.Size = new System.Drawing.Size(226, 22);
            this.tsmiModifyHR.Text = "&Modificar";
            this.tsmiModifyHR.Click += new System.EventHandler(this.tsbtnModifyHR_Click);
            // 
            // tsmiRemoveHR
            // 
            this.tsmiRemoveHR.Image = CynoTro.Properties.Resources.ApagarPessoa;
            this.tsmiRemoveHR.Name = "tsmiRemoveHR";
            this.tsmiRemoveHR.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.tsmiRemoveHR.Size = new System.Drawing.Size(226, 22);
            this.tsmiRemoveHR.Text = "&Remover";
            this.tsmiRemoveHR.Click += new System.EventHandler(this.tsbtnRemoveHR_Click);
            // 
            // tsHRSep3
            // 
            this.tsHRSep3.Name = "tsHRSep3";
            this.tsHRSep3.Size = new System.Drawing.Size(223, 6);
            // 
            // tsmiContactsManager
            // 
            this.tsmiContactsManager.Image = CynoTro.Properties.Resources.ContactosPessoa;
            this.tsmiContactsManager.Name = "tsmiContactsManager";
            this.tsmiContactsManager.Size = new System.Drawing.Size(226, 22);
            this.tsmiContactsManager.Text = "&Contactos";
            this.tsmiContactsManager.Click += new System.EventHandler(this.tsbtnContactsManager_Click);
            // 
            // tsHRSep5
            // 
            this.tsHRSep5.Name = "tsHRSep5";
            this.tsHRSep5.Size = new System.Drawing.Size(223, 6);
            // 
            // tsmiShowHRPersonalData
            // 
            this.tsmiShowHRPersonalData.CheckOnClick = true;
            this.tsmiShowHRPersonalData.Image = CynoTro.Properties.Resources.MostrarPessoa;
            this.tsmiShowHRPersonalData.Name = "tsmiShowHRPersonalData";
            this.tsmiShowHRPersonalData.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.tsmiShowHRPersonalData.Size = new System.Drawing.Size(226, 22);
            this.tsmiShowHRPersonalData.Text = "Mostrar &dados pessoais";
            this.tsmiShowHRPersonalData.Click += new System.EventHandler(this.tsbtnShowHRPersonalData_Click);
            // 
            // tsHumanResources
            // 
            this.tsHumanResources.Dock = System.Windows.Forms.DockStyle.None;
            this.tsHumanResources.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsHumanResources.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnInsertHR,
            this.tsbtnModifyHR,
            this.tsbtnRemoveHR,
            this.tsHRSep1,
            this.tsbtnContactsManager,
            this.tsHRSep2,
            this.tsbtnShowHRPersonalData,
            this.tsHRSep4,
            this.tsbtnPrint,
            this.toolStripSeparator1,
            this.tsbtnHelp});
            this.tsHumanResources.Location = new System.Drawing.Point(3, 0);
            this.tsHumanResources.Name = "tsHumanResources";
            this.tsHumanResources.Size = new System.Drawing.Size(333, 39);
            this.tsHumanResources.TabIndex = 0;
            // 
            // tsbtnInsertHR
            // 
            this.tsbtnInsertHR.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnInsertHR.Image = CynoTro.Properties.Resources.InserirPessoa;
            this.tsbtnInsertHR.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnInsertHR.Name = "tsbtnInsertHR";
            this.tsbtnInsertHR.Size = new System.Drawing.Size(36, 36);
            this.tsbtnInsertHR.Text = "Inserir";
            this.tsbtnInsertHR.Click += new System.EventHandler(this.tsbtnInsertHR_Click);
            // 
            // tsbtnModifyHR
            // 
            this.tsbtnModifyHR.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnModifyHR.Image = CynoTro.Properties.Resources.ModificarPessoa;
            this.tsbtnModifyHR.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnModifyHR.Name = "tsbtnModifyHR";
            this.tsbtnModifyHR.Size = new System.Drawing.Size(36, 36);
            this.tsbtnModifyHR.Text = "Modificar";
            this.tsbtnModifyHR.Click += new System.EventHandler(this.tsbtnModifyHR_Click);
            // 
            // tsbtnRemoveHR
            // 
            this.tsbtnRemoveHR.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnRemoveHR.Image = CynoTro.Properties.Resources.ApagarPessoa;
            this.tsbtnRemoveHR.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnRemoveHR.Name = "tsbtnRemoveHR";
            this.tsbtnRemoveHR.Size = new System.Drawing.Size(36, 36);
            this.tsbtnRemoveHR.Text = "Remover";
            this.tsbtnRemoveHR.Click += new System.EventHandler(this.tsbtnRemoveHR_Click);
            // 
            // tsHRSep1
            // 
            this.tsHRSep1.Name = "tsHRSep1";
            this.tsHRSep1.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnContactsManager
            // 
            this.tsbtnContactsManager.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnContactsManager.Image = CynoTro.Properties.Resources.ContactosPessoa;
            this.tsbtnContactsManager.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnContactsManager.Name = "tsbtnContactsManager";
            this.tsbtnContactsManager.Size = new System.Drawing.Size(36, 36);
            this.tsbtnContactsManager.Text = "Contactos";
            this.tsbtnContactsManager.Click += new System.EventHandler(this.tsbtnContactsManager_Click);
            // 
            // tsHRSep2
            // 
            this.tsHRSep2.Name = "tsHRSep2";
            this.tsHRSep2.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnShowHRPersonalData
            // 
            this.tsbtnShowHRPersonalData.CheckOnClick = true;
            this.tsbtnShowHRPersonalData.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnShowHRPersonalData.Image = CynoTro.Properties.Resources.MostrarPessoa;
            this.tsbtnShowHRPersonalData.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnShowHRPersonalData.Name = "tsbtnShowHRPersonalData";
            this.tsbtnShowHRPersonalData.Size = new System.Drawing.Size(36, 36);
            this.tsbtnShowHRPersonalData.Text = "Mostrar dados pessoais";
            this.tsbtnShowHRPersonalData.Click += new System.EventHandler(this.tsbtnShowHRPersonalData_Click);
            // 
            // tsHRSep4
            // 
            this.tsHRSep4.Name = "tsHRSep4";
            this.tsHRSep4.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnHelp
            // 
            this.tsbtnHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnHelp.Image = CynoTro.Properties.Resources.Ajuda;
            this.tsbtnHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnHelp.Name = "tsbtnHelp";
            this.tsbtnHelp.Size = new System.Drawing.Size(36, 36);
            this.tsbtnHelp.Text = "Ajuda";
            this.tsbtnHelp.Click += new System.EventHandler(this.tsbtnHelp_Click);
            // 
            // tsFilter
            // 
            this.tsFilter.Dock = System.Windows.Forms.DockStyle.None;
            this.tsFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tstxtFilter,
            this.tslblFilterBy,
            this.tscbFilterBy,
            this.tsFilterSep1,
            this.tsbtnFilter,
            this.tsbtnClearFilter});
            this.tsFilter.Location = new System.Drawing.Point(3, 39);
            this.tsFilter.Name = "tsFilter";
            this.tsFilter.Size = new System.Drawing.Size(382, 25);
            this.tsFilter.TabIndex = 1;
            // 
            // tstxtFilter
            // 
            this.tstxtFilter.Name = "tstxtFilter";
            this.tstxtFilter.Size = new System.Drawing.Size(100, 25);
            // Mono sizes a tool strip text box to its text (none: no width); the designed width is kept as its minimum.
            this.tstxtFilter.Control.MinimumSize = new System.Drawing.Size(100, 0);
            // 
            // tslblFilterBy
            // 
            this.tslblFilterBy.Name = "tslblFilterBy";
            this.tslblFilterBy.Size = new System.Drawing.Size(58, 22);
            this.tslblFilterBy.Text = "Filtrar Por:";
            // 
            // tscbFilterBy
            // 
            this.tscbFilterBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscbFilterBy.Name = "tscbFilterBy";
            this.tscbFilterBy.Size = new System.Drawing.Size(121, 25);
            // 
            // tsFilterSep1
            // 
            this.tsFilterSep1.Name = "tsFilterSep1";
            this.tsFilterSep1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnFilter
            // 
            this.tsbtnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnFilter.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnFilter.Image")));
            this.tsbtnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnFilter.Name = "tsbtnFilter";
            this.tsbtnFilter.Size = new System.Drawing.Size(39, 22);
            this.tsbtnFilter.Text = "Filtrar";
            this.tsbtnFilter.Click += new System.EventHandler(this.tsbtnFilter_Click);
            // 
            // tsbtnClearFilter
            // 
            this.tsbtnClearFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnClearFilter.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnClearFilter.Image")));
            this.tsbtnClearFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnClearFilter.Name = "tsbtnClearFilter";
            this.tsbtnClearFilter.Size = new System.Drawing.Size(42, 22);
            this.tsbtnClearFilter.Text = "Limpar";
            this.tsbtnClearFilter.Click += new System.EventHandler(this.tsbtnClearFilter_Click);
            // 
            // bwFillHR
            // 
            this.bwFillHR.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillHR_DoWork);
            this.bwFillHR.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // bwRemoveHR
            // 
            this.bwRemoveHR.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwRemoveHR_DoWork);
            this.bwRemoveHR.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // listViewSortManager1
            // 
            this.listViewSortManager1.ListView = this.lvHR;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnPrint
            // 
            this.tsbtnPrint.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnPrint.Image")));
            this.tsbtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPrint.Name = "tsbtnPrint";
            this.tsbtnPrint.Size = new System.Drawing.Size(81, 36);
            this.tsbtnPrint.Text = "Imprimir";
            this.tsbtnPrint.Click += new System.EventHandler(this.tsbtnPrint_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(223, 6);
            // 
            // tsmiPrint
            // 
            this.tsmiPrint.Name = "tsmiPrint";
            this.tsmiPrint.Size = new System.Drawing.Size(226, 22);
            this.tsmiPrint.Text = "&Imprimir";
            this.tsmiPrint.Click += new System.EventHandler(this.tsbtnPrint_Click);
            // 
            // SRHumanResourceManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(492, 366);
            this.Controls.Add(this.tscHumanResources);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "SRHumanResourceManager";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.Text = "Gestor de Recursos Humanos";
            this.Load += new System.EventHandler(this.SRHumanResourceManager_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SRHumanResourceManager_FormClosing);
            this.tscHumanResources.ContentPanel.ResumeLayout(false);
            this.tscHumanResources.TopToolStripPanel.ResumeLayout(false);
            this.tscHumanResources.TopToolStripPanel.PerformLayout();
            this.tscHumanResources.ResumeLayout(false);
            this.tscHumanResources.PerformLayout();
            this.gbHumanResources.ResumeLayout(false);
            this.cmsHumanResources.ResumeLayout(false);
            this.tsHumanResources.ResumeLayout(false);
            this.tsHumanResources.PerformLayout();
            this.tsFilter.ResumeLayout(false);
            this.tsFilter.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Designer-created controls; handlers read tstxtFilter, tscbFilterBy and
        /// tsbtnShowHRPersonalData directly while filling the list.
        /// </summary>
        private System.Windows.Forms.ToolStripContainer tscHumanResources;
        private System.Windows.Forms.GroupBox gbHumanResources;
        private System.Windows.Forms.ToolStrip tsHumanResources;
        private System.Windows.Forms.ToolStrip tsFilter;
        private CynoTro.Windows.Forms.ListViewEx lvHR;
        private System.Windows.Forms.ColumnHeader chHRName;
        private System.Windows.Forms.ColumnHeader chHRBI;
        private System.Windows.Forms.ColumnHeader chHRContri;
        private System.Windows.Forms.ColumnHeader chHRAddress;
        private System.Windows.Forms.ColumnHeader chHRPhone;
        private System.Windows.Forms.ToolStripButton tsbtnInsertHR;
        private System.Windows.Forms.ToolStripButton tsbtnModifyHR;
        private System.Windows.Forms.ToolStripButton tsbtnRemoveHR;
        private System.Windows.Forms.ToolStripSeparator tsHRSep1;
        private System.Windows.Forms.ToolStripButton tsbtnHelp;
        private System.Windows.Forms.ToolStripTextBox tstxtFilter;
        private System.Windows.Forms.ToolStripLabel tslblFilterBy;
        private System.Windows.Forms.ToolStripComboBox tscbFilterBy;
        private System.Windows.Forms.ToolStripSeparator tsFilterSep1;
        private System.Windows.Forms.ToolStripButton tsbtnFilter;
        private System.Windows.Forms.ToolStripButton tsbtnClearFilter;
        private System.Windows.Forms.ColumnHeader chHRNumber;
        private System.Windows.Forms.ColumnHeader chHRHiringData;
        private System.Windows.Forms.ContextMenuStrip cmsHumanResources;
        private System.Windows.Forms.ToolStripMenuItem tsmiInsertHR;
        private System.Windows.Forms.ToolStripMenuItem tsmiModifyHR;
        private System.Windows.Forms.ToolStripMenuItem tsmiRemoveHR;
        /// <summary>
        /// Worker for loading and filtering; started only by FillHRListView.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bwFillHR;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.Windows.Forms.ToolStripSeparator tsHRSep2;
        private System.Windows.Forms.ToolStripButton tsbtnShowHRPersonalData;
        private System.Windows.Forms.ToolStripSeparator tsHRSep3;
        private System.Windows.Forms.ToolStripMenuItem tsmiShowHRPersonalData;
        /// <summary>
        /// Worker for deletions; started only after the removal confirmation.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bwRemoveHR;
        private System.Windows.Forms.ToolStripMenuItem tsmiContactsManager;
        private System.Windows.Forms.ToolStripSeparator tsHRSep5;
        private System.Windows.Forms.ToolStripButton tsbtnContactsManager;
        private System.Windows.Forms.ToolStripSeparator tsHRSep4;
        /// <summary>
        /// Sorts lvHR by column using the Sorters array set in the constructor.
        /// </summary>
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tsmiPrint;
        private System.Windows.Forms.ToolStripButton tsbtnPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        #endregion
    }
}
