namespace CynoTro.Receipts.Checks {

    partial class SRChecksManager {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if ( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SRChecksManager));
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.gbChecks = new System.Windows.Forms.GroupBox();
            this.lvChecks = new System.Windows.Forms.ListView();
            this.chCheckNumber = new System.Windows.Forms.ColumnHeader();
            this.chCheckBearer = new System.Windows.Forms.ColumnHeader();
            this.chCheckDate = new System.Windows.Forms.ColumnHeader();
            this.chCheckBank = new System.Windows.Forms.ColumnHeader();
            this.chCheckValue = new System.Windows.Forms.ColumnHeader();
            this.chCheckReceptionDate = new System.Windows.Forms.ColumnHeader();
            this.chCheckDeliverDate = new System.Windows.Forms.ColumnHeader();
            this.chCheckObs = new System.Windows.Forms.ColumnHeader();
            this.cmsChecks = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiInsertCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiModifyCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRemoveCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.tsCheck = new System.Windows.Forms.ToolStrip();
            this.tsbtnInsertCheck = new System.Windows.Forms.ToolStripButton();
            this.tsbtnModifyCheck = new System.Windows.Forms.ToolStripButton();
            this.tsbtnRemoveCheck = new System.Windows.Forms.ToolStripButton();
            this.tsCheckSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnHelp = new System.Windows.Forms.ToolStripButton();
            this.tsCheckFilter = new System.Windows.Forms.ToolStrip();
            this.tstxtFilter = new System.Windows.Forms.ToolStripTextBox();
            this.tslblFilterBy = new System.Windows.Forms.ToolStripLabel();
            this.tscbFilterBy = new System.Windows.Forms.ToolStripComboBox();
            this.tsFilterSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnFilter = new System.Windows.Forms.ToolStripButton();
            this.tsbtnClearFilter = new System.Windows.Forms.ToolStripButton();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.listViewSortManager1 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.bwFillChecks = new System.ComponentModel.BackgroundWorker();
            this.bwRemoveChecks = new System.ComponentModel.BackgroundWorker();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.gbChecks.SuspendLayout();
            this.cmsChecks.SuspendLayout();
            this.tsCheck.SuspendLayout();
            this.tsCheckFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.BottomToolStripPanelVisible = false;
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.gbChecks);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(492, 302);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.LeftToolStripPanelVisible = false;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.RightToolStripPanelVisible = false;
            this.toolStripContainer1.Size = new System.Drawing.Size(492, 366);
            this.toolStripContainer1.TabIndex = 0;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.tsCheck);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.tsCheckFilter);
            // 
            // gbChecks
            // 
            this.gbChecks.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.gbChecks.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
            this.gbChecks.Controls.Add(this.lvChecks);
            this.gbChecks.Location = new System.Drawing.Point(12, 7);
            this.gbChecks.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.gbChecks.Name = "gbChecks";
            this.controlRenderer1.SetRenderMode(this.gbChecks, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.gbChecks.Size = new System.Drawing.Size(468, 283);
            this.gbChecks.TabIndex = 0;
            this.gbChecks.TabStop = false;
            this.gbChecks.Text = "Lista de Cheques";
            // 
            // lvChecks
            // 
            this.lvChecks.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.lvChecks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chCheckNumber,
            this.chCheckBearer,
            this.chCheckDate,
            this.chCheckBank,
            this.chCheckValue,
            this.chCheckReceptionDate,
            this.chCheckDeliverDate,
            this.chCheckObs});
            this.lvChecks.ContextMenuStrip = this.cmsChecks;
            this.lvChecks.FullRowSelect = true;
            this.lvChecks.GridLines = true;
            this.lvChecks.Location = new System.Drawing.Point(6, 19);
            this.lvChecks.Name = "lvChecks";
            this.lvChecks.Size = new System.Drawing.Size(456, 258);
            this.lvChecks.TabIndex = 0;
            this.lvChecks.UseCompatibleStateImageBehavior = false;
            this.lvChecks.View = System.Windows.Forms.View.Details;
            // 
            // chCheckNumber
            // 
            this.chCheckNumber.Text = "Número";
            this.chCheckNumber.Width = 200;
            // 
            // chCheckBearer
            // 
            this.chCheckBearer.Text = "Titular";
            this.chCheckBearer.Width = 250;
            // 
            // chCheckDate
            // 
            this.chCheckDate.Text = "Data";
            this.chCheckDate.Width = 80;
            // 
            // chCheckBank
            // 
            this.chCheckBank.Text = "Banco";
            this.chCheckBank.Width = 200;
            // 
            // chCheckValue
            // 
            this.chCheckValue.Text = "Valor";
            this.chCheckValue.Width = 100;
            // 
            // chCheckReceptionDate
            // 
            this.chCheckReceptionDate.Text = "Data de Recepção";
            this.chCheckReceptionDate.Width = 80;
            // 
            // chCheckDeliverDate
            // 
            this.chCheckDeliverDate.Text = "Data de Entrega";
            this.chCheckDeliverDate.Width = 80;
            // 
            // chCheckObs
            // 
            this.chCheckObs.Text = "Observações";
            this.chCheckObs.Width = 200;
            // 
            // cmsChecks
            // 
            this.cmsChecks.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiInsertCheck,
            this.tsmiModifyCheck,
            this.tsmiRemoveCheck,
            this.toolStripSeparator2,
            this.tsmiPrint});
            this.cmsChecks.Name = "cmsChecks";
            this.cmsChecks.Size = new System.Drawing.Size(165, 98);
            // 
            // tsmiInsertCheck
            // 
            this.tsmiInsertCheck.Name = "tsmiInsertCheck";
            this.tsmiInsertCheck.ShortcutKeys = ( (System.Windows.Forms.Keys)( ( System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I ) ) );
            this.tsmiInsertCheck.Size = new System.Drawing.Size(164, 22);
            this.tsmiInsertCheck.Text = "&Inserir";
            this.tsmiInsertCheck.Click += new System.EventHandler(this.tsbtnInsertCheck_Click);
            // 
            // tsmiModifyCheck
            // 
            this.tsmiModifyCheck.Name = "tsmiModifyCheck";
            this.tsmiModifyCheck.ShortcutKeys = ( (System.Windows.Forms.Keys)( ( System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M ) ) );
            this.tsmiModifyCheck.Size = new System.Drawing.Size(164, 22);
            this.tsmiModifyCheck.Text = "&Modify";
            this.tsmiModifyCheck.Click += new System.EventHandler(this.tsbtnModifyCheck_Click);
            // 
            // tsmiRemoveCheck
            // 
            this.tsmiRemoveCheck.Name = "tsmiRemoveCheck";
            this.tsmiRemoveCheck.ShortcutKeys = ( (System.Windows.Forms.Keys)( ( System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete ) ) );
            this.tsmiRemoveCheck.Size = new System.Drawing.Size(164, 22);
            this.tsmiRemoveCheck.Text = "&Remover";
            this.tsmiRemoveCheck.Click += new System.EventHandler(this.tsbtnRemoveCheck_Click);
            // 
            // tsCheck
            // 
            this.tsCheck.Dock = System.Windows.Forms.DockStyle.None;
            this.tsCheck.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsCheck.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnInsertCheck,
            this.tsbtnModifyCheck,
            this.tsbtnRemoveCheck,
            this.tsCheckSep1,
            this.tsbtnPrint,
            this.toolStripSeparator1,
            this.tsbtnHelp});
            this.tsCheck.Location = new System.Drawing.Point(3, 0);
            this.tsCheck.Name = "tsCheck";
            this.tsCheck.Size = new System.Drawing.Size(422, 39);
            this.tsCheck.TabIndex = 0;
            // 
            // tsbtnInsertCheck
            // 
            this.tsbtnInsertCheck.Image = ( (System.Drawing.Image)( resources.GetObject("tsbtnInsertCheck.Image") ) );
            this.tsbtnInsertCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnInsertCheck.Name = "tsbtnInsertCheck";
            this.tsbtnInsertCheck.Size = new System.Drawing.Size(74, 36);
            this.tsbtnInsertCheck.Text = "Inserir";
            this.tsbtnInsertCheck.Click += new System.EventHandler(this.tsbtnInsertCheck_Click);
            // 
            // tsbtnModifyCheck
            // 
            this.tsbtnModifyCheck.Image = ( (System.Drawing.Image)( resources.GetObject("tsbtnModifyCheck.Image") ) );
            this.tsbtnModifyCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnModifyCheck.Name = "tsbtnModifyCheck";
            this.tsbtnModifyCheck.Size = new System.Drawing.Size(86, 36);
            this.tsbtnModifyCheck.Text = "Modificar";
            this.tsbtnModifyCheck.Click += new System.EventHandler(this.tsbtnModifyCheck_Click);
            // 
            // tsbtnRemoveCheck
            // 
            this.tsbtnRemoveCheck.Image = ( (System.Drawing.Image)( resources.GetObject("tsbtnRemoveCheck.Image") ) );
            this.tsbtnRemoveCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnRemoveCheck.Name = "tsbtnRemoveCheck";
            this.tsbtnRemoveCheck.Size = new System.Drawing.Size(86, 36);
            this.tsbtnRemoveCheck.Text = "Remover";
            this.tsbtnRemoveCheck.Click += new System.EventHandler(this.tsbtnRemoveCheck_Click);
            // 
            // tsCheckSep1
            // 
            this.tsCheckSep1.Name = "tsCheckSep1";
            this.tsCheckSep1.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnHelp
            // 
            this.tsbtnHelp.Image = ( (System.Drawing.Image)( resources.GetObject("tsbtnHelp.Image") ) );
            this.tsbtnHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnHelp.Name = "tsbtnHelp";
            this.tsbtnHelp.Size = new System.Drawing.Size(71, 36);
            this.tsbtnHelp.Text = "Ajuda";
            this.tsbtnHelp.Click += new System.EventHandler(this.tsbtnHelp_Click);
            // 
            // tsCheckFilter
            // 
            this.tsCheckFilter.Dock = System.Windows.Forms.DockStyle.None;
            this.tsCheckFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tstxtFilter,
            this.tslblFilterBy,
            this.tscbFilterBy,
            this.tsFilterSep1,
            this.tsbtnFilter,
            this.tsbtnClearFilter});
            this.tsCheckFilter.Location = new System.Drawing.Point(3, 39);
            this.tsCheckFilter.Name = "tsCheckFilter";
            this.tsCheckFilter.Size = new System.Drawing.Size(382, 25);
            this.tsCheckFilter.TabIndex = 1;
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
            this.tslblFilterBy.Text = "&Filtrar Por:";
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
            this.tsbtnFilter.Image = ( (System.Drawing.Image)( resources.GetObject("tsbtnFilter.Image") ) );
            this.tsbtnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnFilter.Name = "tsbtnFilter";
            this.tsbtnFilter.Size = new System.Drawing.Size(39, 22);
            this.tsbtnFilter.Text = "Filtrar";
            this.tsbtnFilter.Click += new System.EventHandler(this.tsbtnFilter_Click);
            // 
            // tsbtnClearFilter
            // 
            this.tsbtnClearFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnClearFilter.Image = ( (System.Drawing.Image)( resources.GetObject("tsbtnClearFilter.Image") ) );
            this.tsbtnClearFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnClearFilter.Name = "tsbtnClearFilter";
            this.tsbtnClearFilter.Size = new System.Drawing.Size(42, 22);
            this.tsbtnClearFilter.Text = "Limpar";
            this.tsbtnClearFilter.Click += new System.EventHandler(this.tsbtnClearFilter_Click);
            // 
            // listViewSortManager1
            // 
            this.listViewSortManager1.ListView = this.lvChecks;
            // 
            // bwFillChecks
            // 
            this.bwFillChecks.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillChecks_DoWork);
            this.bwFillChecks.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // bwRemoveChecks
            // 
            this.bwRemoveChecks.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwRemoveChecks_DoWork);
            this.bwRemoveChecks.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnPrint
            // 
            this.tsbtnPrint.Image = ( (System.Drawing.Image)( resources.GetObject("tsbtnPrint.Image") ) );
            this.tsbtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPrint.Name = "tsbtnPrint";
            this.tsbtnPrint.Size = new System.Drawing.Size(81, 36);
            this.tsbtnPrint.Text = "Imprimir";
            this.tsbtnPrint.Click += new System.EventHandler(this.tsbtnPrint_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(161, 6);
            // 
            // tsmiPrint
            // 
            this.tsmiPrint.Name = "tsmiPrint";
            this.tsmiPrint.Size = new System.Drawing.Size(164, 22);
            this.tsmiPrint.Text = "&Imprimir";
            this.tsmiPrint.Click += new System.EventHandler(this.tsbtnPrint_Click);
            // 
            // SRChecksManager
            // 
            this.Action = CynoTro.Base.SRBaseForm.SRSingletonAction.CloseNewOpenGiveFocus;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(492, 366);
            this.Controls.Add(this.toolStripContainer1);
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "SRChecksManager";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.SingletonBehavior = true;
            this.Text = "Gestor de Cheques";
            this.Load += new System.EventHandler(this.SRChecksManager_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SRChecksManager_FormClosing);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.gbChecks.ResumeLayout(false);
            this.cmsChecks.ResumeLayout(false);
            this.tsCheck.ResumeLayout(false);
            this.tsCheck.PerformLayout();
            this.tsCheckFilter.ResumeLayout(false);
            this.tsCheckFilter.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.ToolStrip tsCheck;
        private System.Windows.Forms.ToolStrip tsCheckFilter;
        private System.Windows.Forms.ToolStripButton tsbtnInsertCheck;
        private System.Windows.Forms.ToolStripButton tsbtnModifyCheck;
        private System.Windows.Forms.ToolStripButton tsbtnRemoveCheck;
        private System.Windows.Forms.ToolStripTextBox tstxtFilter;
        private System.Windows.Forms.ToolStripLabel tslblFilterBy;
        private System.Windows.Forms.ToolStripComboBox tscbFilterBy;
        private System.Windows.Forms.ToolStripSeparator tsFilterSep1;
        private System.Windows.Forms.ToolStripButton tsbtnFilter;
        private System.Windows.Forms.ToolStripButton tsbtnClearFilter;
        private System.Windows.Forms.GroupBox gbChecks;
        private System.Windows.Forms.ListView lvChecks;
        private System.Windows.Forms.ColumnHeader chCheckNumber;
        private System.Windows.Forms.ColumnHeader chCheckBank;
        private System.Windows.Forms.ColumnHeader chCheckValue;
        private System.Windows.Forms.ToolStripSeparator tsCheckSep1;
        private System.Windows.Forms.ToolStripButton tsbtnHelp;
        private System.Windows.Forms.ContextMenuStrip cmsChecks;
        private System.Windows.Forms.ToolStripMenuItem tsmiInsertCheck;
        private System.Windows.Forms.ToolStripMenuItem tsmiModifyCheck;
        private System.Windows.Forms.ToolStripMenuItem tsmiRemoveCheck;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager1;
        private System.ComponentModel.BackgroundWorker bwFillChecks;
        private System.ComponentModel.BackgroundWorker bwRemoveChecks;
        private System.Windows.Forms.ColumnHeader chCheckBearer;
        private System.Windows.Forms.ColumnHeader chCheckDate;
        private System.Windows.Forms.ColumnHeader chCheckReceptionDate;
        private System.Windows.Forms.ColumnHeader chCheckDeliverDate;
        private System.Windows.Forms.ColumnHeader chCheckObs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tsmiPrint;
        private System.Windows.Forms.ToolStripButton tsbtnPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;

    }

}
