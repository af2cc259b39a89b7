/*
 * Lists, filters, edits, removes and prints the modem configurations of one race in a Windows
 * Forms dialog. A background worker reloads the race's configurations from the business layer into
 * three dictionaries: configurations keyed by device ID text, modems keyed by device ID, and
 * operating modes keyed by mode ID. It then rebuilds the list view from those dictionaries,
 * optionally keeping only rows whose modem name or mode matches a regular expression. Each row's
 * Name is its configuration key, which is how modify, remove, COM port detection and printing map
 * selected rows back to the cached objects. Insert, modify and detect trigger a full reload,
 * filtering reuses the cached dictionaries, and removal prunes dictionaries and rows in place.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections;
using System.Text.RegularExpressions;
using log4net;
using CynoTro.Logger;
using CynoTro.Windows.Forms;
using SRAnalysis.Reports;
using SRAnalysis.Reports.TiposDados;
using SRBL;
using SRBL.Dispositivos;
using SRBL.Provas;
using SRODL.ClassDefinition.Dispositivos;
using SRODL.ClassDefinition.Provas;
using SRODL.Exceptions.DAL;
using SRODL.Interfaces.Dispositivos;
using SRODL.Interfaces.Provas;
using CynoTro.Base;

namespace CynoTro.Races.Modems
{
    /// <summary>
    /// Defines a form to manage the modems used on a race.
    /// </summary>
    public class SRUsedModemsManager : SRBaseForm
    {
        ISRLog log = SRLogManager.GetCommonLogger();
        private System.ComponentModel.IContainer components;
        private ToolStripContainer tscUsedModems;
        private ToolStrip tsUsedModems;
        private ToolStripButton tsbtnInsertModem;
        private ToolStripButton tsbtnModifyModem;
        private ToolStripButton tsbtnRemoveModem;
        private ToolStripSeparator tsUsedModemSep1;
        private ToolStripButton tsbtnHelp;
        private ToolStrip tsUsedModemFilter;
        private ToolStripTextBox tstxtFilter;
        private ToolStripLabel tslblFilterBy;
        private ToolStripComboBox tscbFilterBy;
        private ToolStripSeparator tsFilterSep1;
        private ToolStripButton tsbtnFilter;
        private ToolStripButton tsbtnClearFilter;
        private GroupBox gbUsedModems;
        private ListView lvUsedModems;
        private ControlRenderer controlRenderer1;
        private ContextMenuStrip cmsUsedModems;
        private ToolStripMenuItem tsmiInserirModem;
        private ToolStripMenuItem tsmiModifyModem;
        private ToolStripMenuItem tsmiRemoveModem;
        private BackgroundWorker bwFillUsedModems;
        private BackgroundWorker bwRemoveUsedModems;
        private ColumnHeader chModem;
        private ColumnHeader chMode;
        private ToolStripButton tsbtnDetectCOMPorts;
        private ToolStripSeparator tsUsedModemSep2;
        /// <summary>
        /// Starts as Cancel and becomes OK after any successful insert, modify or removal.
        /// FormClosing hands it to DialogResult, so a modal caller can tell whether the race's
        /// modems changed.
        /// </summary>
        private DialogResult retValue;
        /// <summary>
        /// Filter mode used by the fill worker: 0 lists every row, 1 matches the modem designation
        /// and 2 matches the operating mode. Refreshes after insert, modify or detect pass it back
        /// in, so an active filter survives a reload.
        /// </summary>
        private int iFilterColumn;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem tsmiPrint;
        private ToolStripButton tsbtnPrint;
        private ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Race whose configurations are loaded, by its PK_ID, and which is handed to the insert
        /// and modify dialogs; its Nome titles the report.
        /// </summary>
        private IProva pRace;
        /// <summary>
        /// Keyed by DispositivoID as text, which is also each list row's Name. For example, device
        /// 12 gives key "12" and a row named "12". Because the key is the device ID, a race can
        /// hold at most one configuration per device here.
        /// </summary>
        private Dictionary<string, IConfigModem> dicRaceModemConfigs;
        /// <summary>
        /// Modem cache keyed by device ID, filled once per distinct device during a full reload.
        /// Every lookup from a row goes through the row's configuration to reach this dictionary.
        /// </summary>
        private Dictionary<int, IModem> dicRaceModems;
        /// <summary>
        /// Operating mode cache keyed by mode ID, shared by all configurations that use the same
        /// mode.
        /// </summary>
        private Dictionary<int, IModoFuncionamento> dicModemFunctionTypes;

        /// <summary>
        /// Initializes a new instance of the <see cref="SRUsedModemsManager"/> class.
        /// </summary>
        /// <param name="race">the race whose modems to manage.</param>
        public SRUsedModemsManager(IProva race)
        {
            this.InitializeComponent();

            this.dicRaceModemConfigs = new Dictionary<string, IConfigModem>();
            this.dicRaceModems = new Dictionary<int, IModem>();
            this.dicModemFunctionTypes = new Dictionary<int, IModoFuncionamento>();

            this.pRace = race;
            this.retValue = DialogResult.Cancel;

            // One sorter type per list column, Modem and Modo, both using logical string ordering.
            this.listViewSortManager1.Sorters = new Type[] { typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort), typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort) };
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SRUsedModemsManager));
            this.tscUsedModems = new ToolStripContainer();
            this.gbUsedModems = new GroupBox();
            this.lvUsedModems = new ListView();
            this.chModem = new ColumnHeader();
            this.chMode = new ColumnHeader();
            this.cmsUsedModems = new ContextMenuStrip(this.components);
            this.tsmiInserirModem = new ToolStripMenuItem();
            this.tsmiModifyModem = new ToolStripMenuItem();
            this.tsmiRemoveModem = new ToolStripMenuItem();
            this.tsUsedModems = new ToolStrip();
            this.tsbtnInsertModem = new ToolStripButton();
            this.tsbtnModifyModem = new ToolStripButton();
            this.tsbtnRemoveModem = new ToolStripButton();
            this.tsUsedModemSep1 = new ToolStripSeparator();
            this.tsbtnDetectCOMPorts = new ToolStripButton();
            this.tsUsedModemSep2 = new ToolStripSeparator();
            this.tsbtnHelp = new ToolStripButton();
            this.tsUsedModemFilter = new ToolStrip();
            this.tstxtFilter = new ToolStripTextBox();
            this.tslblFilterBy = new ToolStripLabel();
            this.tscbFilterBy = new ToolStripComboBox();
            this.tsFilterSep1 = new ToolStripSeparator();
            this.tsbtnFilter = new ToolStripButton();
            this.tsbtnClearFilter = new ToolStripButton();
            this.bwFillUsedModems = new BackgroundWorker();
            this.bwRemoveUsedModems = new BackgroundWorker();
            this.controlRenderer1 = new ControlRenderer(this.components);
            this.listViewSortManager1 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tsbtnPrint = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.tsmiPrint = new ToolStripMenuItem();
            this.tscUsedModems.ContentPanel.SuspendLayout();
            this.tscUsedModems.TopToolStripPanel.SuspendLayout();
            this.tscUsedModems.SuspendLayout();
            this.gbUsedModems.SuspendLayout();
            this.cmsUsedModems.SuspendLayout();
            this.tsUsedModems.SuspendLayout();
            this.tsUsedModemFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // tscUsedModems
            // 
            this.tscUsedModems.BottomToolStripPanelVisible = false;
            this.tscUsedModems.ContentPanel.Controls.Add(this.gbUsedModems);
            this.tscUsedModems.ContentPanel.RenderMode = ToolStripRenderMode.ManagerRenderMode;
            this.tscUsedModems.ContentPanel.Size = new Size(492, 302);
            this.tscUsedModems.Dock = DockStyle.Fill;
            this.tscUsedModems.LeftToolStripPanelVisible = false;
            this.tscUsedModems.Location = new Point(0, 0);
            this.tscUsedModems.Name = "tscUsedModems";
            this.tscUsedModems.RightToolStripPanelVisible = false;
            this.tscUsedModems.Size = new Size(492, 366);
            this.tscUsedModems.TabIndex = 0;
            this.tscUsedModems.Text = "toolStripContainer1";
            this.tscUsedModems.TopToolStripPanel.Controls.Add(this.tsUsedModems);
            this.tscUsedModems.TopToolStripPanel.Controls.Add(this.tsUsedModemFilter);
            // 
            // gbUsedModems
            // 
            this.gbUsedModems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gbUsedModems.BackColor = Color.FromArgb(251, 250, 251);
            this.gbUsedModems.Controls.Add(this.lvUsedModems);
            this.gbUsedModems.Location = new Point(12, 7);
            this.gbUsedModems.Margin = new Padding(3, 7, 3, 3);
            this.gbUsedModems.Name = "gbUsedModems";
            this.controlRenderer1.SetRenderMode(this.gbUsedModems, ControlRenderMode.Gradient);
            this.gbUsedModems.Size = new Size(468, 283);
            this.gbUsedModems.TabIndex = 0;
            this.gbUsedModems.TabStop = false;
            this.gbUsedModems.Text = "Lista de Modems Usados na Prova";
            // 
            // lvUsedModems
            // 
            this.lvUsedModems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lvUsedModems.Columns.AddRange(new ColumnHeader[] { this.chModem, this.chMode });
            this.lvUsedModems.ContextMenuStrip = this.cmsUsedModems;
            this.lvUsedModems.FullRowSelect = true;
            this.lvUsedModems.GridLines = true;
            this.lvUsedModems.Location = new Point(6, 19);
            this.lvUsedModems.Name = "lvUsedModems";
            this.lvUsedModems.Size = new Size(456, 258);
            this.lvUsedModems.TabIndex = 0;
            this.lvUsedModems.UseCompatibleStateImageBehavior = false;
            this.lvUsedModems.View = View.Details;
            // 
            // chModem
            // 
            this.chModem.Text = "Modem";
            this.chModem.Width = 300;
            // 
            // chMode
            // 
            this.chMode.Text = "Modo";
            this.chMode.Width = 150;
            // 
            // cmsUsedModems
            // 
            this.cmsUsedModems.Items.AddRange(new ToolStripItem[] { this.tsmiInserirModem, this.tsmiModifyModem, this.tsmiRemoveModem, this.toolStripSeparator2, this.tsmiPrint });
            this.cmsUsedModems.Name = "cmsUsedModems";
            this.cmsUsedModems.Size = new Size(165, 98);
            // 
            // tsmiInserirModem
            // 
            this.tsmiInserirModem.Image = Properties.Resources.InserirModem;
            this.tsmiInserirModem.Name = "tsmiInserirModem";
            this.tsmiInserirModem.ShortcutKeys = Keys.Control | Keys.I;
            this.tsmiInserirModem.Size = new Size(164, 22);
            this.tsmiInserirModem.Text = "&Inserir";
            this.tsmiInserirModem.Click += new EventHandler(this.tsbtnInsertModem_Click);
            // 
            // tsmiModifyModem
            // 
            this.tsmiModifyModem.Image = Properties.Resources.ModificarModem;
            this.tsmiModifyModem.Name = "tsmiModifyModem";
            this.tsmiModifyModem.ShortcutKeys = Keys.Control | Keys.M;
            this.tsmiModifyModem.Size = new Size(164, 22);
            this.tsmiModifyModem.Text = "&Modificar";
            this.tsmiModifyModem.Click += new EventHandler(this.tsbtnModifyModem_Click);
            // 
            // tsmiRemoveModem
            // 
            this.tsmiRemoveModem.Image = Properties.Resources.ApagarModem;
            this.tsmiRemoveModem.Name = "tsmiRemoveModem";
            this.tsmiRemoveModem.ShortcutKeys = Keys.Control | Keys.Delete;
            this.tsmiRemoveModem.Size = new Size(164, 22);
            this.tsmiRemoveModem.Text = "&Remover";
            this.tsmiRemoveModem.Click += new EventHandler(this.tsbtnRemoveModem_Click);
            // 
            // tsUsedModems
            // 
            this.tsUsedModems.Dock = DockStyle.None;
            this.tsUsedModems.ImageScalingSize = new Size(32, 32);
            this.tsUsedModems.Items.AddRange(new ToolStripItem[] { this.tsbtnInsertModem, this.tsbtnModifyModem, this.tsbtnRemoveModem, this.tsUsedModemSep1, this.tsbtnDetectCOMPorts, this.tsUsedModemSep2, this.tsbtnPrint, this.toolStripSeparator1, this.tsbtnHelp });
            this.tsUsedModems.Location = new Point(3, 0);
            this.tsUsedModems.Name = "tsUsedModems";
            this.tsUsedModems.Size = new Size(400, 39);
            this.tsUsedModems.TabIndex = 0;
            // 
            // tsbtnInsertModem
            // 
            this.tsbtnInsertModem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbtnInsertModem.Image = Properties.Resources.InserirModem;
            this.tsbtnInsertModem.ImageTransparentColor = Color.Magenta;
            this.tsbtnInsertModem.Name = "tsbtnInsertModem";
            this.tsbtnInsertModem.Size = new Size(36, 36);
            this.tsbtnInsertModem.Text = "Inserir";
            this.tsbtnInsertModem.Click += new EventHandler(this.tsbtnInsertModem_Click);
            // 
            // tsbtnModifyModem
            // 
            this.tsbtnModifyModem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbtnModifyModem.Image = Properties.Resources.ModificarModem;
            this.tsbtnModifyModem.ImageTransparentColor = Color.Magenta;
            this.tsbtnModifyModem.Name = "tsbtnModifyModem";
            this.tsbtnModifyModem.Size = new Size(36, 36);
            this.tsbtnModifyModem.Text = "Modificar";
            this.tsbtnModifyModem.Click += new EventHandler(this.tsbtnModifyModem_Click);
            // 
            // tsbtnRemoveModem
            // 
            this.tsbtnRemoveModem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbtnRemoveModem.Image = Properties.Resources.ApagarModem;
            this.tsbtnRemoveModem.ImageTransparentColor = Color.Magenta;
            this.tsbtnRemoveModem.Name = "tsbtnRemoveModem";
            this.tsbtnRemoveModem.Size = new Size(36, 36);
            this.tsbtnRemoveModem.Text = "Remover";
            this.tsbtnRemoveModem.Click += new EventHandler(this.tsbtnRemoveModem_Click);
            // 
            // tsUsedModemSep1
            // 
            this.tsUsedModemSep1.Name = "tsUsedModemSep1";
            this.tsUsedModemSep1.Size = new Size(6, 39);
            // 
            // tsbtnDetectCOMPorts
            // 
            this.tsbtnDetectCOMPorts.Image = (Image)resources.GetObject("tsbtnDetectCOMPorts.Image");
            this.tsbtnDetectCOMPorts.ImageTransparentColor = Color.Magenta;
            this.tsbtnDetectCOMPorts.Name = "tsbtnDetectCOMPorts";
            this.tsbtnDetectCOMPorts.Size = new Size(145, 36);
            this.tsbtnDetectCOMPorts.Text = "Detectar Portas COM";
            this.tsbtnDetectCOMPorts.Click += new EventHandler(this.tsbtnDetectCOMPorts_Click);
            // 
            // tsUsedModemSep2
            // 
            this.tsUsedModemSep2.Name = "tsUsedModemSep2";
            this.tsUsedModemSep2.Size = new Size(6, 39);
            // 
            // tsbtnHelp
            // 
            this.tsbtnHelp.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbtnHelp.Image = Properties.Resources.Ajuda;
            this.tsbtnHelp.ImageTransparentColor = Color.Magenta;
            this.tsbtnHelp.Name = "tsbtnHelp";
            this.tsbtnHelp.Size = new Size(36, 36);
            this.tsbtnHelp.Text = "Ajuda";
            this.tsbtnHelp.Click += new EventHandler(this.tsbtnHelp_Click);
            // 
            // tsUsedModemFilter
            // 
            this.tsUsedModemFilter.Dock = DockStyle.None;
            this.tsUsedModemFilter.Items.AddRange(new ToolStripItem[] { this.tstxtFilter, this.tslblFilterBy, this.tscbFilterBy, this.tsFilterSep1, this.tsbtnFilter, this.tsbtnClearFilter });
            this.tsUsedModemFilter.Location = new Point(3, 39);
            this.tsUsedModemFilter.Name = "tsUsedModemFilter";
            this.tsUsedModemFilter.Size = new Size(382, 25);
            this.tsUsedModemFilter.TabIndex = 1;
            // 
            // tstxtFilter
            // 
            this.tstxtFilter.Name = "tstxtFilter";
            this.tstxtFilter.Size = new Size(100, 25);
            // Mono sizes a tool strip text box to its text (none: no width); the designed width is kept as its minimum.
            this.tstxtFilter.Control.MinimumSize = new Size(100, 0);
            // 
            // tslblFilterBy
            // 
            this.tslblFilterBy.Name = "tslblFilterBy";
            this.tslblFilterBy.Size = new Size(58, 22);
            this.tslblFilterBy.Text = "Filtrar Por:";
            // 
            // tscbFilterBy
            // 
            this.tscbFilterBy.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tscbFilterBy.Name = "tscbFilterBy";
            this.tscbFilterBy.Size = new Size(121, 25);
            // 
            // tsFilterSep1
            // 
            this.tsFilterSep1.Name = "tsFilterSep1";
            this.tsFilterSep1.Size = new Size(6, 25);
            // 
            // tsbtnFilter
            // 
            this.tsbtnFilter.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbtnFilter.Image = (Image)resources.GetObject("tsbtnFilter.Image");
            this.tsbtnFilter.ImageTransparentColor = Color.Magenta;
            this.tsbtnFilter.Name = "tsbtnFilter";
            this.tsbtnFilter.Size = new Size(39, 22);
            this.tsbtnFilter.Text = "Filtrar";
            this.tsbtnFilter.Click += new EventHandler(this.tsbtnFilter_Click);
            // 
            // tsbtnClearFilter
            // 
            this.tsbtnClearFilter.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbtnClearFilter.Image = (Image)resources.GetObject("tsbtnClearFilter.Image");
            this.tsbtnClearFilter.ImageTransparentColor = Color.Magenta;
            this.tsbtnClearFilter.Name = "tsbtnClearFilter";
            this.tsbtnClearFilter.Size = new Size(42, 22);
            this.tsbtnClearFilter.Text = "Limpar";
            this.tsbtnClearFilter.Click += new EventHandler(this.tsbtnClearFilter_Click);
            // 
            // bwFillUsedModems
            // 
            this.bwFillUsedModems.DoWork += new DoWorkEventHandler(this.bwFillUsedModems_DoWork);
            this.bwFillUsedModems.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // bwRemoveUsedModems
            // 
            this.bwRemoveUsedModems.DoWork += new DoWorkEventHandler(this.bwRemoveUsedModems_DoWork);
            this.bwRemoveUsedModems.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // listViewSortManager1
            // 
            this.listViewSortManager1.ListView = this.lvUsedModems;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 39);
            // 
            // tsbtnPrint
            // 
            this.tsbtnPrint.Image = (Image)resources.GetObject("tsbtnPrint.Image");
            this.tsbtnPrint.ImageTransparentColor = Color.Magenta;
            this.tsbtnPrint.Name = "tsbtnPrint";
            this.tsbtnPrint.Size = new Size(81, 36);
            this.tsbtnPrint.Text = "Imprimir";
            this.tsbtnPrint.Click += new EventHandler(this.tsbtnPrint_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(161, 6);
            // 
            // tsmiPrint
            // 
            this.tsmiPrint.Name = "tsmiPrint";
            this.tsmiPrint.Size = new Size(164, 22);
            this.tsmiPrint.Text = "&Imprimir";
            this.tsmiPrint.Click += new EventHandler(this.tsbtnPrint_Click);
            // 
            // SRUsedModemsManager
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(492, 366);
            this.Controls.Add(this.tscUsedModems);
            this.HelpButton = true;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(500, 400);
            this.Name = "SRUsedModemsManager";
            this.controlRenderer1.SetRenderMode(this, ControlRenderMode.Gradient);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Gestor de Modems Usados na Prova";
            this.Load += new EventHandler(this.SRUsedModemsManager_Load);
            this.FormClosing += new FormClosingEventHandler(this.SRUsedModemsManager_FormClosing);
            this.tscUsedModems.ContentPanel.ResumeLayout(false);
            this.tscUsedModems.TopToolStripPanel.ResumeLayout(false);
            this.tscUsedModems.TopToolStripPanel.PerformLayout();
            this.tscUsedModems.ResumeLayout(false);
            this.tscUsedModems.PerformLayout();
            this.gbUsedModems.ResumeLayout(false);
            this.cmsUsedModems.ResumeLayout(false);
            this.tsUsedModems.ResumeLayout(false);
            this.tsUsedModems.PerformLayout();
            this.tsUsedModemFilter.ResumeLayout(false);
            this.tsUsedModemFilter.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Fills the used modems data.
        /// </summary>
        /// <param name="filterColumn">the column used to filter.</param>
        /// <param name="fillBoth">if set to <c>true</c> [fill both].</param>
        private void FillUsedModemsData(int filterColumn, bool fillBoth)
        {
            log.DebugFormat("filterColumn={0} & fillBoth={1}", filterColumn, fillBoth);
            // Stored before the worker starts because the worker reads the filter column from this
            // field rather than from its argument.
            this.iFilterColumn = filterColumn;
            // The argument only says whether to reload the dictionaries from the business layer.
            // When it is false, the list is rebuilt from the cached dictionaries using the current
            // filter text.
            this.bwFillUsedModems.RunWorkerAsync(fillBoth);
            // The loading form is closed by bw_RunWorkerCompleted, which both workers share, or
            // earlier by a worker's general exception handler.
            this.ShowLoadingForm(fillBoth ? "A preencher a lista de participantes..." : "A filtrar a lista de participantes...");
        }

        #region Form Events

        private void SRUsedModemsManager_Load(object sender, EventArgs e)
        {
            log.Info("Calling SRUsedModemsManager.");
            foreach (ColumnHeader ch in this.lvUsedModems.Columns)
            {
                // The combo lists the column headers in column order, so combo index i names list
                // column i. The filter button relies on this when it adds one to the index.
                this.tscbFilterBy.Items.Add(ch.Text);
            }
            this.tscbFilterBy.SelectedIndex = 0;
            // Initial full load with no filter.
            this.FillUsedModemsData(0, true);
            // Sorts by the first column, the modem designation.
            this.listViewSortManager1.Sort(0);
        }

        /// <summary>
        /// Handles the <see cref="E:System.Windows.Forms.Form.FormClosing"></see> event before the form is closed.
        /// </summary>
        /// <param name="e">
        /// A <see cref="T:System.Windows.Forms.FormClosingEventArgs"></see> that contains the event data.
        /// </param>
        private void SRUsedModemsManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            // DialogResult is only copied across when the form was opened with ShowDialog.
            if (this.Modal)
            {
                this.DialogResult = this.retValue;
            }
        }
        #endregion

        #region Actions Events

        /// <summary>
        /// Handles the Click event of the tsbtnInsertModem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void tsbtnInsertModem_Click(object sender, EventArgs e)
        {
            using (SRUsedModem sru = new SRUsedModem(this.pRace))
            {
                if (sru.ShowDialog(this) == DialogResult.OK)
                {
                    this.retValue = DialogResult.OK;
                    // Full reload, because the insert dialog may have written new configurations
                    // that are not in the dictionaries yet.
                    this.FillUsedModemsData(this.iFilterColumn, true);
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the tsbtnModifyModem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void tsbtnModifyModem_Click(object sender, EventArgs e)
        {
            if (this.lvUsedModems.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar o modem a modificar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Every selected row maps to its configuration through the row Name, so several rows
            // can be edited in one dialog.
            IConfigModem[] cModem = new IConfigModem[this.lvUsedModems.SelectedItems.Count];
            for (int i = 0; i < this.lvUsedModems.SelectedItems.Count; i++)
            {
                cModem[i] = this.dicRaceModemConfigs[this.lvUsedModems.SelectedItems[i].Name];
            }
            // A single selection opens the dialog in Modify mode; two or more open it in
            // MultipleModify mode with all of the chosen configurations.
            using (SRUsedModem sru = new SRUsedModem(cModem.Length == 1 ? SRUsedModem.UsedModemFormOpenType.Modify : SRUsedModem.UsedModemFormOpenType.MultipleModify, this.pRace, cModem))
            {
                if (sru.ShowDialog(this) == DialogResult.OK)
                {
                    this.retValue = DialogResult.OK;
                    this.FillUsedModemsData(this.iFilterColumn, true);
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the tsbtnRemoveModem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void tsbtnRemoveModem_Click(object sender, EventArgs e)
        {
            if (this.lvUsedModems.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar a(s) participação(ões) a apagar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The remove worker reads SelectedItems itself, so nothing is passed as an argument.
            this.bwRemoveUsedModems.RunWorkerAsync();
            this.ShowLoadingForm("A remover o(s) modem(s)...");
        }

        #endregion

        #region Detect COM Ports

        private void tsbtnDetectCOMPorts_Click(object sender, EventArgs e)
        {
            Dictionary<int, IModem> lModems;
            // Check if we have modems selected
            if (this.lvUsedModems.SelectedItems.Count > 0)
            {
                // Builds a fresh dictionary holding only the selected rows' modems. The keys
                // cannot repeat, because each configuration key is already unique per device ID.
                lModems = new Dictionary<int, IModem>();
                foreach (ListViewItem lvi in this.lvUsedModems.SelectedItems)
                {
                    lModems.Add(this.dicRaceModemConfigs[lvi.Name].DispositivoID, this.dicRaceModems[this.dicRaceModemConfigs[lvi.Name].DispositivoID]);
                }
            }
            else if (MessageBox.Show(this, "Irão ser detectadas a portas COM de todos os modems, tem a certeza?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // With nothing selected and the prompt confirmed, the form's own modem dictionary
                // is passed as is, so the dialog sees every modem of the race.
                lModems = this.dicRaceModems;
            }
            else
            {
                return;
            }

            using (SRDetectCOMPorts sdcp = new SRDetectCOMPorts(lModems))
            {
                sdcp.ShowDialog(this);
                // Reloads whatever result the dialog closes with, so any port changes the dialog
                // saved show up in the list.
                this.FillUsedModemsData(this.iFilterColumn, true);
            }
        }
        #endregion

        #region Help Events

        /// <summary>
        /// Handles the Click event of the tsbtnHelp control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void tsbtnHelp_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region Filter

        /// <summary>
        /// Handles the Click event of the tsbtnFilter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void tsbtnFilter_Click(object sender, EventArgs e)
        {
            // Whitespace-only filter text is rejected here. Otherwise the text reaches the worker
            // unchanged and is used as a regular expression pattern.
            if (this.tstxtFilter.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, "Precisa de especificar o filtro a aplicar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Combo index i is list column i, which the fill tests as filter column i + 1.
            this.FillUsedModemsData(this.tscbFilterBy.SelectedIndex + 1, false);
        }

        /// <summary>
        /// Handles the Click event of the tsbtnClearFilter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void tsbtnClearFilter_Click(object sender, EventArgs e)
        {
            // Drops the filter and rebuilds the list from the cached dictionaries without
            // reloading from the business layer.
            this.FillUsedModemsData(0, false);
        }
        #endregion

        #region BackgroundWorkers

        /// <summary>
        /// Handles the DoWork event of the bwFillUsedModems control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.DoWorkEventArgs"/> instance containing the event data.</param>
        private void bwFillUsedModems_DoWork(object sender, DoWorkEventArgs e)
        {
            // When RunOnFormThread returns true, this call stops at once. The body below runs only
            // on the call for which it returns false, and that body touches the list view, the
            // dictionaries and message boxes.
            if (RunOnFormThread(bwFillUsedModems_DoWork, sender, e)) return;
            BackgroundWorker bw = sender as BackgroundWorker;
            // Verificar se o pedido de cancelamento foi pedido
            if (bw.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            // True means reload all three dictionaries first; false means only rebuild the rows.
            bool fillBoth = (bool)e.Argument;

            try
            {
                if (fillBoth)
                {
                    // Depois vai buscar os ConfigModem que pertencem a prova
                    log.Info("Filling Used Modems data.");
                    IBLConfigModem blCM = new BLConfigModem();
                    IBLModem blM = new BLModem();
                    IBLModoFuncionamento blMF = new BLModoFuncionamento();
                    IBLEstadoParticipacao blEP = new BLEstadoParticipacao();

                    // The three dictionaries are cleared only after this query returns. If the
                    // query throws, the previous cached data stays in place.
                    ArrayList alConfigModem = blCM.GetConfigModemByProvaID(this.pRace.PK_ID);
                    this.dicRaceModemConfigs.Clear();
                    this.dicRaceModems.Clear();
                    this.dicModemFunctionTypes.Clear();
                    foreach (IConfigModem cModem in alConfigModem)
                    {
                        // Dictionary.Add throws on a repeated key, so a second configuration for
                        // the same device ends the reload in the general catch, leaving the
                        // dictionaries partly filled.
                        this.dicRaceModemConfigs.Add(cModem.DispositivoID.ToString(), cModem);
                        if (!this.dicRaceModems.ContainsKey(cModem.DispositivoID))
                        {
                            IModem iModem = blM.GetModemByID(cModem.DispositivoID);
                            // Keyed by the loaded modem's PK_ID, while later lookups use the
                            // configuration's DispositivoID, so the two IDs are expected to match.
                            this.dicRaceModems.Add(iModem.PK_ID, iModem);
                        }
                        // Each distinct mode is fetched only once; for example, five
                        // configurations that share mode 2 cause a single
                        // GetModoFuncionamentoByID(2) call.
                        if (!this.dicModemFunctionTypes.ContainsKey(cModem.ModoID))
                        {
                            IModoFuncionamento mFuncType = blMF.GetModoFuncionamentoByID(cModem.ModoID);
                            this.dicModemFunctionTypes.Add(mFuncType.PK_ID,mFuncType );
                        }
                    }
                    log.DebugFormat("Added {0} ModemConfigs filling UsedModems data.", this.dicRaceModemConfigs.Count);
                    log.DebugFormat("Added {0} Modems filling UsedModems data.", this.dicRaceModems.Count);
                    log.DebugFormat("Added {0} ModemFunctionTypes filling UsedModems data.",this.dicModemFunctionTypes.Count);
                }

                // Rows are cleared before BeginUpdate, so the old rows disappear even if building
                // the new ones fails.
                this.lvUsedModems.Items.Clear();
                this.lvUsedModems.BeginUpdate();
                bool adiciona;
                Regex regex;
                foreach (KeyValuePair<string, IConfigModem> kvp in this.dicRaceModemConfigs)
                {
                    adiciona = false;
                    // The filter text is compiled as a case-insensitive pattern. An invalid
                    // pattern makes the Regex constructor throw, which the general catch reports.
                    // For example, with "^mod" on the Modem column, "Modem 3" is listed and
                    // "GSM-1" is not.
                    regex = this.iFilterColumn == 0 ? null : new Regex(this.tstxtFilter.Text, (RegexOptions.IgnoreCase | RegexOptions.Singleline));
                    // Any filter column other than 0, 1 or 2 leaves adiciona false, so no rows
                    // would be listed.
                    switch (this.iFilterColumn)
                    {
                        case 0:
                            adiciona = true;
                            break;
                        case 1:
                            adiciona = regex.IsMatch(this.dicRaceModems[kvp.Value.DispositivoID].Designacao);
                            break;
                        case 2:
                            adiciona = regex.IsMatch(this.dicModemFunctionTypes[kvp.Value.ModoID].Modo);
                            break;
                    }
                    if (adiciona)
                    {
                        ListViewItem lvi = new ListViewItem(this.dicRaceModems[kvp.Value.DispositivoID].Designacao);
                        // The row Name carries the configuration key, which is the only link from
                        // a row back to the cached objects.
                        lvi.Name = kvp.Key;
                        lvi.SubItems.Add(this.dicModemFunctionTypes[kvp.Value.ModoID].Modo);
                        this.lvUsedModems.Items.Add(lvi);
                    }
                }
            }
            catch (CannotConnectException ex)
            {
                // The loading form is left to bw_RunWorkerCompleted here, while the general catch
                // below closes it before showing its error box.
                log.Error("Unable to connect to the database.", ex);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception ex)
            {
                log.Error("Unknown exception caught filling used modems data.", ex);
                this.CloseLoadingForm();
                ExceptionMessageBox.Show(this, "Unknown exception caught filling used modems data.", this.Text, ex);
            }
            finally
            {
                // Runs after any failure too, so the list view resumes drawing whatever rows were
                // added.
                this.lvUsedModems.EndUpdate();
            }
        }

        private void bwRemoveUsedModems_DoWork(object sender, DoWorkEventArgs e)
        {
            // Same RunOnFormThread pattern as the fill worker.
            if (RunOnFormThread(bwRemoveUsedModems_DoWork, sender, e)) return;
            try
            {
                this.lvUsedModems.BeginUpdate();
                IBLConfigModem blCM;
                // Each selected row is deleted on its own, so a failure on one row is reported and
                // the loop moves on to the next. Only a connection failure aborts the whole loop,
                // through the outer handler.
                foreach (ListViewItem lvi in this.lvUsedModems.SelectedItems)
                {
                    try
                    {
                        // Delete configmodem
                        blCM = new BLConfigModem(this.dicRaceModemConfigs[lvi.Name]);
                        // Dictionaries and rows change only after this delete succeeds. If it
                        // fails, the catch blocks below can still look up the modem name through
                        // the unchanged dictionaries.
                        blCM.Delete();
                        // Remove from list, and the modem from the race's modems that Detectar hands on
                        this.dicRaceModems.Remove(this.dicRaceModemConfigs[lvi.Name].DispositivoID);
                        this.dicRaceModemConfigs.Remove(lvi.Name);
                        this.lvUsedModems.Items.Remove(lvi);
                        // Set inside the loop, so even a partial removal reports a change when the
                        // form closes.
                        this.retValue = DialogResult.OK;
                    }
                    catch (CannotConnectException)
                    {
                        // Pass throw to the outer handler
                        throw;
                    }
                    catch (NotDeletedException ex)
                    {
                        // Reached when the business layer refuses the delete. The message names
                        // the modem so the user can tell which row stayed.
                        log.Error("Unable to delete ConfigModem.", ex);
                        MessageBox.Show(this, string.Format("Não foi possivel remover o modem '{0}', verifique se o modem não está a ser usado.", this.dicRaceModems[this.dicRaceModemConfigs[lvi.Name].DispositivoID].Designacao), Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    catch (DBException ex)
                    {
                        log.Error(string.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", ex.Message), ex);
                        MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", ex.Message), Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    catch (Exception ex)
                    {
                        log.Error("Unknown exception caught removing ConfigModem.", ex);
                        // Closed before the error box is shown; the loop then continues with the
                        // remaining rows.
                        this.CloseLoadingForm();
                        ExceptionMessageBox.Show(this, "Unknown exception caught removing ConfigModem.", this.Text, ex);
                    }
                }
            }
            catch (CannotConnectException ex)
            {
                log.Error("Unable to connect to the database.", ex);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // With no configuration left, no row can reach the modem or mode caches, so they
                // are emptied as well. Modes that only the removed rows used otherwise stay cached
                // until the next full reload.
                this.lvUsedModems.EndUpdate();
                // Once no config is left, the modem and mode caches are cleared too.
                if (this.dicRaceModemConfigs.Count == 0)
                {
                    this.dicRaceModems.Clear();
                    this.dicModemFunctionTypes.Clear();
                }
            }
        }

        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Shared by both workers; it closes the loading form however the work ended.
            this.CloseLoadingForm();
        }
        #endregion


        private void tsbtnPrint_Click(object sender, EventArgs e)
        {
            // Both selection and item collections implement IList, so either one can feed the same
            // loop.
            IList lModems = this.lvUsedModems.SelectedItems;
            // check if any is selected
            if (lModems.Count == 0)
            {
                // Without a selection, every row currently listed is printed, so an active filter
                // also limits the report.
                lModems = this.lvUsedModems.Items;
            }

            // check the count again
            if (lModems.Count == 0)
            {
                MessageBox.Show(this, "Não foram encontrados dados para enviar para o relatório.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            List<object> lData = new List<object>();
            // Each report line is rebuilt from the dictionaries through the row Name, not from the
            // row's displayed text.
            foreach (ListViewItem lvi in lModems)
            {
                // Generate report data
                lData.Add(new ReportModemsProva( this.dicRaceModems[this.dicRaceModemConfigs[lvi.Name].DispositivoID].Designacao,
                    this.dicModemFunctionTypes[this.dicRaceModemConfigs[lvi.Name].ModoID].Modo));
            }

            // Shown without blocking, so the manager stays usable while the report window is open.
            FrmGlobalReports frm = new FrmGlobalReports(this.pRace.Nome, ReportFactory.ReportFiles.ModemsProva, lData);
            frm.Show(this);
        }

    }
}
