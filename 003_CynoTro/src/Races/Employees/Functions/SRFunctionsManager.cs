/*
 * Shows employee functions from the business layer in a list and lets the user insert, modify or
 * delete them. Filling and deleting start on BackgroundWorker instances, and
 * bw_RunWorkerCompleted, which both workers share, closes the loading form opened right after each
 * start. dicFunctions and the ListView items share one key, the PK_ID text, so a selected item's
 * Name leads back to its IFuncao. Any successful change sets retValue to OK, and a modal instance
 * returns that value as its DialogResult when it closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CynoTro.Windows.Forms;
using CynoTro.Windows.Forms.ListViews.Sorter;
using CynoTro.Windows.Forms.ListViews.Sorter.Sorters;
using SRODL.ClassDefinition.RecursosHumanos;
using SRODL.Exceptions.DAL;
using SRODL.Interfaces.RecursosHumanos;
using SRBL.RecursosHumanos;
using CynoTro.Logger;

namespace CynoTro.Races.Employees.Functions
{
    /// <summary>
    /// Defines the <see cref="CynoTro.Races.Employees.Functions.SRFunctionsManager"/> class.
    /// </summary>
    public class SRFunctionsManager : LoadForm
    {
        #region Private Properties

        /// <summary>
        /// Aux variable used to know to pass to the caller if everything went ok.
        /// </summary>
        private DialogResult retValue;

        /// <summary>
        /// Dictionary with all the categoies Employee functions associated with their ID's.
        /// </summary>
        private Dictionary<String, IFuncao> dicFunctions;

        /// <summary>
        /// Logger for class.
        /// </summary>
        private readonly ISRLog log = SRLogManager.GetCommonLogger();

        #endregion Private Properties

        #region Designer fields

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripContainer tscF;
        private System.Windows.Forms.GroupBox gbFuncs;
        private System.Windows.Forms.ListView lvFuncs;
        private System.Windows.Forms.ColumnHeader chFuncDescription;
        private System.Windows.Forms.ColumnHeader chFuncPermissionLevel;
        private System.Windows.Forms.ToolStrip tsFuncs;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.Windows.Forms.ToolStripButton tsbtnInsertFunction;
        private System.Windows.Forms.ToolStripButton tsbtnModifyFunction;
        private System.Windows.Forms.ToolStripButton tsbtnRemoveFunction;
        private System.Windows.Forms.ToolStripSeparator tsFunctionSep1;
        private System.Windows.Forms.ToolStripButton tsbtnHelp;
        private System.Windows.Forms.ContextMenuStrip cmsFuncs;
        private System.Windows.Forms.ToolStripMenuItem tsmiInsertFunction;
        private System.Windows.Forms.ToolStripMenuItem tsmiModifyFunction;
        private System.Windows.Forms.ToolStripMenuItem tsmiRemoveFunction;
        /// <summary>
        /// Both workers report completion to the same bw_RunWorkerCompleted handler, so each run
        /// ends by closing the loading form.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bwFillFuncData;
        private System.ComponentModel.BackgroundWorker bwRemoveFunc;
        /// <summary>
        /// InitializeComponent binds this sort manager to lvFuncs; the constructor gives it one
        /// string-logical sorter for each of the two columns.
        /// </summary>
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager1;

        #endregion Designer fields

        /// <summary>
        /// Constructor for the class.
        /// </summary>
        public SRFunctionsManager()
        {
            // Must run first, because it creates listViewSortManager1, which the constructor
            // configures below.
            InitializeComponent();

            // The dictionary must exist before Load starts the fill worker, which clears and
            // refills it.
            dicFunctions = new Dictionary<string, IFuncao>();

            // This are the default values for the return, on this way, if the user closes the window with the X,
            // the caller the this window, still knows what to do.
            retValue = DialogResult.Cancel;

            // Set the custom Sorter for the listview.
            listViewSortManager1.Sorters = new System.Type[2] { typeof(ListViewStringLogicalSort), typeof(ListViewStringLogicalSort) };
        }

        /// <summary>
        /// Method that starts the logic to fill the Employee functions data.
        /// </summary>
        private void FillFunctionData()
        {
            // The worker starts before the loading form is shown, and bw_RunWorkerCompleted closes
            // that form. BackgroundWorker throws InvalidOperationException if RunWorkerAsync is
            // called while the same worker is still busy.
            this.bwFillFuncData.RunWorkerAsync();
            ShowLoadingForm("A preencher a lista de funções...");
        }

        #region Form events handlers

        /// <summary>
        /// Method that handles the load of the form.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SRFunctionsManager_Load(object sender, EventArgs e)
        {
            // Log the call of the window
            log.Info("Calling SRFunctionsManager.");

            FillFunctionData();
            // Column 0 is the description, so the list is ordered by description.
            listViewSortManager1.Sort(0);
        }

        /// <summary>
        /// Method that handles the closing of the form. Only if working modal.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SRFunctionsManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            // If the form is modal then it should return the value
            if (this.Modal)
            {
                // Applied on every close of a modal instance, including the X button. The caller
                // sees OK if any insert, modify or delete succeeded during the session, and Cancel
                // otherwise.
                this.DialogResult = retValue;
            }
        }

        #endregion Form events handlers

        #region ToolStrip events handlers

        /// <summary>
        /// method that handles the click on the "insert function" toolstrip button.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnInsertFunction_Click(object sender, EventArgs e)
        {
            using (SRFunction frmFunction = new SRFunction())
            {
                // The list reloads only when the child dialog confirms with OK; closing it in any
                // other way leaves the current list as it is.
                if (frmFunction.ShowDialog(this) == DialogResult.OK)
                {
                    retValue = DialogResult.OK;
                    // Reloads the whole list from the business layer instead of patching single
                    // items, so the new function gets its key from the stored data.
                    this.FillFunctionData();
                }
            }
        }

        /// <summary>
        /// Method that handles the click on the "modify function" toolstrip button.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnModifyFunction_Click(object sender, EventArgs e)
        {
            if (lvFuncs.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar a(s) função(ões) a modificar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Each selected item's Name holds the PK_ID text, so the lookup returns the cached
            // object. For example, items named "3" and "7" give a two-element array.
            IFuncao[] modifiedFunctions = new IFuncao[lvFuncs.SelectedItems.Count];
            for (int i = 0; i < lvFuncs.SelectedItems.Count; i++)
            {
                modifiedFunctions[i] = dicFunctions[lvFuncs.SelectedItems[i].Name];
            }

            // One selected item opens the dialog in Modify mode; two or more open it in
            // MultipleModify mode with the whole array.
            using (SRFunction frmFunction = new SRFunction(modifiedFunctions.Length == 1 ? SRFunction.FunctionFormOpenType.Modify : SRFunction.FunctionFormOpenType.MultipleModify, modifiedFunctions))
            {
                if (frmFunction.ShowDialog(this) == DialogResult.OK)
                {
                    retValue = DialogResult.OK;
                    this.FillFunctionData();
                }
            }
        }

        /// <summary>
        /// Method that handles the click on the "remove function" toolstrip button.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnRemoveFunction_Click(object sender, EventArgs e)
        {
            if (lvFuncs.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar a(s) função(ões) a apagar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The worker handler reads lvFuncs.SelectedItems itself, so the selection at the time
            // it runs decides which functions are deleted.
            bwRemoveFunc.RunWorkerAsync();
            ShowLoadingForm("A remover a(s) função(ões)...");
        }

        /// <summary>
        /// Method that handles the click on the "help" toolstrip button.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnHelp_Click(object sender, EventArgs e)
        {
        }

        #endregion ToolStrip events handlers

        #region Background workers doWork and RunWorkerCompleted events

        /// <summary>
        /// Method that handles the DoWork event of the background worker used to fill the Employee functions.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bwFillFuncData_DoWork(object sender, DoWorkEventArgs e)
        {
            // When RunOnFormThread returns true, this call ends at once, so the body below runs
            // only on the call for which it returns false.
            if (RunOnFormThread(bwFillFuncData_DoWork, sender, e)) return;
            BackgroundWorker bw = sender as BackgroundWorker;
            // If cancellation was requested, the run is marked cancelled and ends before any data
            // or list is touched.
            if (bw.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            try
            {
                log.Info("Filling Employee Functions data.");
                IBLFuncao biFuncoes = new BLFuncao();
                // The foreach below casts each ArrayList element to IFuncao.
                ArrayList retList = biFuncoes.GetAllObjects();
                // Both collections are cleared together, so a refresh replaces the entries instead
                // of adding duplicates beside them.
                this.dicFunctions.Clear();
                lvFuncs.Items.Clear();

                // supress repainting the ListView till all Items are loaded
                lvFuncs.BeginUpdate();

                foreach (IFuncao tempFunction in retList)
                {
                    // Dictionary.Add throws ArgumentException on a repeated PK_ID. The general
                    // catch below handles it, and the list then holds only the items added before
                    // that point.
                    this.dicFunctions.Add(tempFunction.PK_ID.ToString(), tempFunction);

                    ListViewItem tempItem = new ListViewItem(tempFunction.FuncaoDescr);
                    // The item key matches the dictionary key; the modify and remove handlers
                    // depend on this to map a selection back to its object.
                    tempItem.Name = tempFunction.PK_ID.ToString();
                    // The second column shows the permission level (NivelAcesso) as text.
                    tempItem.SubItems.Add(tempFunction.NivelAcesso.ToString());

                    lvFuncs.Items.Add(tempItem);
                }

                log.DebugFormat("Added {0} Functions filling Functions data.", this.dicFunctions.Count);
            }
            catch (CannotConnectException ex)
            {
                // The loading form stays open here until bw_RunWorkerCompleted closes it once the
                // handler returns.
                log.Error("Unable to connect to the database.", ex);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                log.Error("Unknown exception caught filling functions data.", ex);
                // The loading form is closed before the exception dialog appears;
                // bw_RunWorkerCompleted calls CloseLoadingForm again afterwards.
                this.CloseLoadingForm();
                ExceptionMessageBox.Show(this, "Unknown exception caught filling functions data.", this.Text, ex);
            }
            finally
            {
                // resume till all are loaded
                lvFuncs.EndUpdate();
            }
        }

        /// <summary>
        /// Method that handles the DoWork event of the background worker used to delete Employee functions.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bwRemoveFunc_DoWork(object sender, DoWorkEventArgs e)
        {
            // Same guard as in the fill handler: the body runs only on the call for which
            // RunOnFormThread returns false.
            if (RunOnFormThread(bwRemoveFunc_DoWork, sender, e)) return;
            try
            {
                // supress repainting the ListView till all Items are loaded
                lvFuncs.BeginUpdate();

                IBLFuncao biFunction;

                foreach (ListViewItem item in lvFuncs.SelectedItems)
                {
                    try
                    {
                        // The business object wraps the cached IFuncao for this item, found
                        // through the item's Name key.
                        biFunction = new BLFuncao(this.dicFunctions[item.Name]);

                        biFunction.Delete();

                        // The cache entry and the list row are removed only after Delete returns
                        // without throwing. A single success is enough to set retValue to OK.
                        this.dicFunctions.Remove(item.Name);
                        lvFuncs.Items.Remove(item);
                        retValue = DialogResult.OK;
                    }
                    catch (CannotConnectException)
                    {
                        // A connection failure is passed on to the outer catch, which stops the
                        // loop, so no further selected items are attempted.
                        throw;
                    }
                    catch (NotDeletedException ex)
                    {
                        log.Error("Unable to delete function.", ex);
                        // After a failed delete the entry is still in dicFunctions, so its
                        // description can still be read for the message.
                        MessageBox.Show(this, string.Format("Não foi possivel remover a função '{0}', verifique se a função não está a ser usada.", this.dicFunctions[item.Name].FuncaoDescr), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (DBException ex)
                    {
                        // The database's own message is logged and shown, and the loop moves on to
                        // the next selected item.
                        log.Error(string.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", ex.Message), ex);
                        MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", ex.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (Exception ex)
                    {
                        // Unexpected errors are reported one item at a time and do not stop the
                        // loop.
                        log.Error("Unknown exception caught removing Functions.", ex);
                        this.CloseLoadingForm();
                        ExceptionMessageBox.Show(this, "Unknown exception caught removing Functions.", this.Text, ex);
                    }
                }
            }
            catch (CannotConnectException ex)
            {
                // Reached only through the rethrow above. Items deleted before the failure are
                // already gone from the list and the cache.
                log.Error("Unable to connect to the database.", ex);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // resume repainting till refresh
                lvFuncs.EndUpdate();
            }
        }

        /// <summary>
        /// Method that handles the RunWorkerCompleted event of the background workers.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs after either worker finishes, whether it succeeded, was cancelled or failed.
            this.CloseLoadingForm();
        }

        #endregion Background workers doWork and RunWorkerCompleted events

        #region Designer code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposing the container also disposes the components created with it: the context
            // menu, the control renderer and the sort manager.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SRFunctionsManager));
            this.tscF = new System.Windows.Forms.ToolStripContainer();
            this.gbFuncs = new System.Windows.Forms.GroupBox();
            this.lvFuncs = new System.Windows.Forms.ListView();
            this.chFuncDescription = new System.Windows.Forms.ColumnHeader();
            this.chFuncPermissionLevel = new System.Windows.Forms.ColumnHeader();
            this.cmsFuncs = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiInsertFunction = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiModifyFunction = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRemoveFunction = new System.Windows.Forms.ToolStripMenuItem();
            this.tsFuncs = new System.Windows.Forms.ToolStrip();
            this.tsbtnInsertFunction = new System.Windows.Forms.ToolStripButton();
            this.tsbtnModifyFunction = new System.Windows.Forms.ToolStripButton();
            this.tsbtnRemoveFunction = new System.Windows.Forms.ToolStripButton();
            this.tsFunctionSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnHelp = new System.Windows.Forms.ToolStripButton();
            this.bwFillFuncData = new System.ComponentModel.BackgroundWorker();
            this.bwRemoveFunc = new System.ComponentModel.BackgroundWorker();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.listViewSortManager1 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.tscF.ContentPanel.SuspendLayout();
            this.tscF.TopToolStripPanel.SuspendLayout();
            this.tscF.SuspendLayout();
            this.gbFuncs.SuspendLayout();
            this.cmsFuncs.SuspendLayout();
            this.tsFuncs.SuspendLayout();
            this.SuspendLayout();
            // 
            // tscF
            // 
            this.tscF.BottomToolStripPanelVisible = false;
            this.tscF.ContentPanel.Controls.Add(this.gbFuncs);
            this.tscF.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.tscF.ContentPanel.Size = new System.Drawing.Size(492, 327);
            this.tscF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tscF.LeftToolStripPanelVisible = false;
            this.tscF.Location = new System.Drawing.Point(0, 0);
            this.tscF.Name = "tscF";
            this.tscF.RightToolStripPanelVisible = false;
            this.tscF.Size = new System.Drawing.Size(492, 366);
            this.tscF.TabIndex = 0;
            this.tscF.Text = "toolStripContainer1";
            this.tscF.TopToolStripPanel.Controls.Add(this.tsFuncs);
            // 
            // gbFuncs
            // 
            this.gbFuncs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbFuncs.BackColor = System.Drawing.Color.FromArgb(196, 218, 250);
            this.gbFuncs.Controls.Add(this.lvFuncs);
            this.gbFuncs.Location = new System.Drawing.Point(12, 7);
            this.gbFuncs.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.gbFuncs.Name = "gbFuncs";
            this.controlRenderer1.SetRenderMode(this.gbFuncs, CynoTro.Windows.Forms.ControlRenderMode.Office2007);
            this.gbFuncs.Size = new System.Drawing.Size(468, 308);
            this.gbFuncs.TabIndex = 0;
            this.gbFuncs.TabStop = false;
            this.gbFuncs.Text = "Funções";
            // 
            // lvFuncs
            // 
            this.lvFuncs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvFuncs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chFuncDescription,
            this.chFuncPermissionLevel});
            this.lvFuncs.ContextMenuStrip = this.cmsFuncs;
            this.lvFuncs.FullRowSelect = true;
            this.lvFuncs.GridLines = true;
            this.lvFuncs.Location = new System.Drawing.Point(6, 19);
            this.lvFuncs.Name = "lvFuncs";
            this.lvFuncs.Size = new System.Drawing.Size(456, 283);
            this.lvFuncs.TabIndex = 0;
            this.lvFuncs.UseCompatibleStateImageBehavior = false;
            this.lvFuncs.View = System.Windows.Forms.View.Details;
            // 
            // chFuncDescription
            // 
            this.chFuncDescription.Text = "Descrição";
            this.chFuncDescription.Width = 300;
            // 
            // chFuncPermissionLevel
            // 
            this.chFuncPermissionLevel.Text = "Nível de Permissão";
            this.chFuncPermissionLevel.Width = 150;
            // 
            // cmsFuncs
            // 
            this.cmsFuncs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiInsertFunction,
            this.tsmiModifyFunction,
            this.tsmiRemoveFunction});
            this.cmsFuncs.Name = "cmsFuncs";
            this.cmsFuncs.Size = new System.Drawing.Size(169, 70);
            // 
            // tsmiInsertFunction
            // 
            this.tsmiInsertFunction.Name = "tsmiInsertFunction";
            this.tsmiInsertFunction.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.tsmiInsertFunction.Size = new System.Drawing.Size(168, 22);
            this.tsmiInsertFunction.Text = "&Inserir";
            this.tsmiInsertFunction.Click += new System.EventHandler(this.tsbtnInsertFunction_Click);
            // 
            // tsmiModifyFunction
            // 
            this.tsmiModifyFunction.Name = "tsmiModifyFunction";
            this.tsmiModifyFunction.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.tsmiModifyFunction.Size = new System.Drawing.Size(168, 22);
            this.tsmiModifyFunction.Text = "&Modificar";
            this.tsmiModifyFunction.Click += new System.EventHandler(this.tsbtnModifyFunction_Click);
            // 
            // tsmiRemoveFunction
            // 
            this.tsmiRemoveFunction.Name = "tsmiRemoveFunction";
            this.tsmiRemoveFunction.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.tsmiRemoveFunction.Size = new System.Drawing.Size(168, 22);
            this.tsmiRemoveFunction.Text = "&Remover";
            this.tsmiRemoveFunction.Click += new System.EventHandler(this.tsbtnRemoveFunction_Click);
            // 
            // tsFuncs
            // 
            this.tsFuncs.Dock = System.Windows.Forms.DockStyle.None;
            this.tsFuncs.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsFuncs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnInsertFunction,
            this.tsbtnModifyFunction,
            this.tsbtnRemoveFunction,
            this.tsFunctionSep1,
            this.tsbtnHelp});
            this.tsFuncs.Location = new System.Drawing.Point(3, 0);
            this.tsFuncs.Name = "tsFuncs";
            this.tsFuncs.Size = new System.Drawing.Size(335, 39);
            this.tsFuncs.TabIndex = 0;
            // 
            // tsbtnInsertFunction
            // 
            this.tsbtnInsertFunction.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnInsertFunction.Image")));
            this.tsbtnInsertFunction.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnInsertFunction.Name = "tsbtnInsertFunction";
            this.tsbtnInsertFunction.Size = new System.Drawing.Size(74, 36);
            this.tsbtnInsertFunction.Text = "Inserir";
            this.tsbtnInsertFunction.Click += new System.EventHandler(this.tsbtnInsertFunction_Click);
            // 
            // tsbtnModifyFunction
            // 
            this.tsbtnModifyFunction.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnModifyFunction.Image")));
            this.tsbtnModifyFunction.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnModifyFunction.Name = "tsbtnModifyFunction";
            this.tsbtnModifyFunction.Size = new System.Drawing.Size(86, 36);
            this.tsbtnModifyFunction.Text = "Modificar";
            this.tsbtnModifyFunction.Click += new System.EventHandler(this.tsbtnModifyFunction_Click);
            // 
            // tsbtnRemoveFunction
            // 
            this.tsbtnRemoveFunction.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnRemoveFunction.Image")));
            this.tsbtnRemoveFunction.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnRemoveFunction.Name = "tsbtnRemoveFunction";
            this.tsbtnRemoveFunction.Size = new System.Drawing.Size(86, 36);
            this.tsbtnRemoveFunction.Text = "Remover";
            this.tsbtnRemoveFunction.Click += new System.EventHandler(this.tsbtnRemoveFunction_Click);
            // 
            // tsFunctionSep1
            // 
            this.tsFunctionSep1.Name = "tsFunctionSep1";
            this.tsFunctionSep1.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnHelp
            // 
            this.tsbtnHelp.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnHelp.Image")));
            this.tsbtnHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnHelp.Name = "tsbtnHelp";
            this.tsbtnHelp.Size = new System.Drawing.Size(71, 36);
            this.tsbtnHelp.Text = "Ajuda";
            this.tsbtnHelp.Click += new System.EventHandler(this.tsbtnHelp_Click);
            // 
            // bwFillFuncData
            // 
            this.bwFillFuncData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillFuncData_DoWork);
            this.bwFillFuncData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // bwRemoveFunc
            // 
            this.bwRemoveFunc.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwRemoveFunc_DoWork);
            this.bwRemoveFunc.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // listViewSortManager1
            // 
            this.listViewSortManager1.ListView = this.lvFuncs;
            // 
            // SRFunctionsManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(492, 366);
            this.Controls.Add(this.tscF);
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "SRFunctionsManager";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Office2007);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gestor de Funções";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SRFunctionsManager_FormClosing);
            this.Load += new System.EventHandler(this.SRFunctionsManager_Load);
            this.tscF.ContentPanel.ResumeLayout(false);
            this.tscF.TopToolStripPanel.ResumeLayout(false);
            this.tscF.TopToolStripPanel.PerformLayout();
            this.tscF.ResumeLayout(false);
            this.tscF.PerformLayout();
            this.gbFuncs.ResumeLayout(false);
            this.cmsFuncs.ResumeLayout(false);
            this.tsFuncs.ResumeLayout(false);
            this.tsFuncs.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion Designer code
    }
}
