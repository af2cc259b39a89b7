namespace CynoTro.Devices.DataLoggers
{
    partial class SRDataLoggersManager
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SRDataLoggersManager));
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.gbDataLoggers = new System.Windows.Forms.GroupBox();
            this.lvDataLoggers = new System.Windows.Forms.ListView();
            this.chDataLoggerName = new System.Windows.Forms.ColumnHeader();
            this.chDataLoggerMark = new System.Windows.Forms.ColumnHeader();
            this.chDataLoggerStatus = new System.Windows.Forms.ColumnHeader();
            this.chDataLoggerProtocol = new System.Windows.Forms.ColumnHeader();
            this.cmsDataLogger = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiInsertDataLogger = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiModifyDataLogger = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRemoveDataLogger = new System.Windows.Forms.ToolStripMenuItem();
            this.tscDataLogger = new System.Windows.Forms.ToolStripContainer();
            this.tsDataLogger = new System.Windows.Forms.ToolStrip();
            this.tsbtnInsertDataLogger = new System.Windows.Forms.ToolStripButton();
            this.tsbtnModifyDataLogger = new System.Windows.Forms.ToolStripButton();
            this.tsbtnRemoveDataLogger = new System.Windows.Forms.ToolStripButton();
            this.tsDataLoggerSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnImportDataLoggerData = new System.Windows.Forms.ToolStripButton();
            this.tsDataLoggerSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnHelp = new System.Windows.Forms.ToolStripButton();
            this.tsFilter = new System.Windows.Forms.ToolStrip();
            this.tstxtFilter = new System.Windows.Forms.ToolStripTextBox();
            this.tslblFilterBy = new System.Windows.Forms.ToolStripLabel();
            this.tscbFilterBy = new System.Windows.Forms.ToolStripComboBox();
            this.tsFilterSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnFilter = new System.Windows.Forms.ToolStripButton();
            this.tsbtnClearFilter = new System.Windows.Forms.ToolStripButton();
            this.bwFillDataLoggers = new System.ComponentModel.BackgroundWorker();
            this.bwRemoveDataLoggers = new System.ComponentModel.BackgroundWorker();
            this.listViewSortManager1 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.gbDataLoggers.SuspendLayout();
            this.cmsDataLogger.SuspendLayout();
            this.tscDataLogger.ContentPanel.SuspendLayout();
            this.tscDataLogger.TopToolStripPanel.SuspendLayout();
            this.tscDataLogger.SuspendLayout();
            this.tsDataLogger.SuspendLayout();
            this.tsFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbDataLoggers
            // 
            this.gbDataLoggers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDataLoggers.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
            this.gbDataLoggers.Controls.Add(this.lvDataLoggers);
            this.gbDataLoggers.Location = new System.Drawing.Point(12, 7);
            this.gbDataLoggers.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.gbDataLoggers.Name = "gbDataLoggers";
            this.controlRenderer1.SetRenderMode(this.gbDataLoggers, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.gbDataLoggers.Size = new System.Drawing.Size(468, 283);
            this.gbDataLoggers.TabIndex = 0;
            this.gbDataLoggers.TabStop = false;
            this.gbDataLoggers.Text = "Lista de Dataloggers";
            // 
            // lvDataLoggers
            // 
            this.lvDataLoggers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvDataLoggers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chDataLoggerName,
            this.chDataLoggerMark,
            this.chDataLoggerStatus,
            this.chDataLoggerProtocol});
            this.lvDataLoggers.ContextMenuStrip = this.cmsDataLogger;
            this.lvDataLoggers.FullRowSelect = true;
            this.lvDataLoggers.GridLines = true;
            this.lvDataLoggers.Location = new System.Drawing.Point(6, 19);
            this.lvDataLoggers.Name = "lvDataLoggers";
            this.lvDataLoggers.Size = new System.Drawing.Size(456, 258);
            this.lvDataLoggers.TabIndex = 0;
            this.lvDataLoggers.UseCompatibleStateImageBehavior = false;
            this.lvDataLoggers.View = System.Windows.Forms.View.Details;
            // 
            // chDataLoggerName
            // 
            this.chDataLoggerName.Text = "Nome";
            this.chDataLoggerName.Width = 150;
            // 
            // chDataLoggerMark
            // 
            this.chDataLoggerMark.Text = "Marca";
            this.chDataLoggerMark.Width = 100;
            // 
            // chDataLoggerStatus
            // 
            this.chDataLoggerStatus.Text = "Estado";
            this.chDataLoggerStatus.Width = 80;
            // 
            // chDataLoggerProtocol
            // 
            this.chDataLoggerProtocol.Text = "Protocolo";
            this.chDataLoggerProtocol.Width = 150;
            // 
            // cmsDataLogger
            // 
            this.cmsDataLogger.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiInsertDataLogger,
            this.tsmiModifyDataLogger,
            this.tsmiRemoveDataLogger,
            this.toolStripSeparator2,
            this.tsmiPrint});
            this.cmsDataLogger.Name = "cmsDataLogger";
            this.cmsDataLogger.Size = new System.Drawing.Size(165, 120);
            // 
            // tsmiInsertDataLogger
            // 
            this.tsmiInsertDataLogger.Image = global::CynoTro.Properties.Resources.InserirDataLogger;
            this.tsmiInsertDataLogger.Name = "tsmiInsertDataLogger";
            this.tsmiInsertDataLogger.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.tsmiInsertDataLogger.Size = new System.Drawing.Size(164, 22);
            this.tsmiInsertDataLogger.Text = "&Inserir";
            this.tsmiInsertDataLogger.Click += new System.EventHandler(this.tsbtnInsertDataLogger_Click);
            // 
            // tsmiModifyDataLogger
            // 
            this.tsmiModifyDataLogger.Image = global::CynoTro.Properties.Resources.ModificarDataLogger;
            this.tsmiModifyDataLogger.Name = "tsmiModifyDataLogger";
            this.tsmiModifyDataLogger.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.tsmiModifyDataLogger.Size = new System.Drawing.Size(164, 22);
            this.tsmiModifyDataLogger.Text = "&Modificar";
            this.tsmiModifyDataLogger.Click += new System.EventHandler(this.tsbtnModifyDataLogger_Click);
            // 
            // tsmiRemoveDataLogger
            // 
            this.tsmiRemoveDataLogger.Image = global::CynoTro.Properties.Resources.ApagarDataLogger;
            this.tsmiRemoveDataLogger.Name = "tsmiRemoveDataLogger";
            this.tsmiRemoveDataLogger.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete)));
            this.tsmiRemoveDataLogger.Size = new System.Drawing.Size(164, 22);
            this.tsmiRemoveDataLogger.Text = "&Remover";
            this.tsmiRemoveDataLogger.Click += new System.EventHandler(this.tsbtnRemoveDataLogger_Click);
            // 
            // tscDataLogger
            // 
            this.tscDataLogger.BottomToolStripPanelVisible = false;
            // 
            // tscDataLogger.ContentPanel
            // 
            this.tscDataLogger.ContentPanel.Controls.Add(this.gbDataLoggers);
            this.tscDataLogger.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.tscDataLogger.ContentPanel.Size = new System.Drawing.Size(492, 302);
            this.tscDataLogger.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tscDataLogger.LeftToolStripPanelVisible = false;
            this.tscDataLogger.Location = new System.Drawing.Point(0, 0);
            this.tscDataLogger.Name = "tscDataLogger";
            this.tscDataLogger.RightToolStripPanelVisible = false;
            this.tscDataLogger.Size = new System.Drawing.Size(492, 366);
            this.tscDataLogger.TabIndex = 0;
            this.tscDataLogger.Text = "toolStripContainer1";
            // 
            // tscDataLogger.TopToolStripPanel
            // 
            this.tscDataLogger.TopToolStripPanel.Controls.Add(this.tsDataLogger);
            this.tscDataLogger.TopToolStripPanel.Controls.Add(this.tsFilter);
            // 
            // tsDataLogger
            // 
            this.tsDataLogger.Dock = System.Windows.Forms.DockStyle.None;
            this.tsDataLogger.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsDataLogger.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnInsertDataLogger,
            this.tsbtnModifyDataLogger,
            this.tsbtnRemoveDataLogger,
            this.tsDataLoggerSep1,
            this.tsbtnImportDataLoggerData,
            this.tsDataLoggerSep2,
            this.tsbtnPrint,
            this.toolStripSeparator1,
            this.tsbtnHelp});
            this.tsDataLogger.Location = new System.Drawing.Point(3, 0);
            this.tsDataLogger.Name = "tsDataLogger";
            this.tsDataLogger.Size = new System.Drawing.Size(291, 39);
            this.tsDataLogger.TabIndex = 0;
            // 
            // tsbtnInsertDataLogger
            // 
            this.tsbtnInsertDataLogger.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnInsertDataLogger.Image = global::CynoTro.Properties.Resources.InserirDataLogger;
            this.tsbtnInsertDataLogger.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnInsertDataLogger.Name = "tsbtnInsertDataLogger";
            this.tsbtnInsertDataLogger.Size = new System.Drawing.Size(36, 36);
            this.tsbtnInsertDataLogger.Text = "&Inserir";
            this.tsbtnInsertDataLogger.Click += new System.EventHandler(this.tsbtnInsertDataLogger_Click);
            // 
            // tsbtnModifyDataLogger
            // 
            this.tsbtnModifyDataLogger.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnModifyDataLogger.Image = global::CynoTro.Properties.Resources.ModificarDataLogger;
            this.tsbtnModifyDataLogger.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnModifyDataLogger.Name = "tsbtnModifyDataLogger";
            this.tsbtnModifyDataLogger.Size = new System.Drawing.Size(36, 36);
            this.tsbtnModifyDataLogger.Text = "&Modificar";
            this.tsbtnModifyDataLogger.Click += new System.EventHandler(this.tsbtnModifyDataLogger_Click);
            // 
            // tsbtnRemoveDataLogger
            // 
            this.tsbtnRemoveDataLogger.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnRemoveDataLogger.Image = global::CynoTro.Properties.Resources.ApagarDataLogger;
            this.tsbtnRemoveDataLogger.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnRemoveDataLogger.Name = "tsbtnRemoveDataLogger";
            this.tsbtnRemoveDataLogger.Size = new System.Drawing.Size(36, 36);
            this.tsbtnRemoveDataLogger.Text = "&Remover";
            this.tsbtnRemoveDataLogger.Click += new System.EventHandler(this.tsbtnRemoveDataLogger_Click);
            // 
            // tsDataLoggerSep1
            // 
            this.tsDataLoggerSep1.Name = "tsDataLoggerSep1";
            this.tsDataLoggerSep1.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnImportDataLoggerData
            // 
            this.tsbtnImportDataLoggerData.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnImportDataLoggerData.Image = global::CynoTro.Properties.Resources.ImportarDadosDataLogger;
            this.tsbtnImportDataLoggerData.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnImportDataLoggerData.Name = "tsbtnImportDataLoggerData";
            this.tsbtnImportDataLoggerData.Size = new System.Drawing.Size(36, 36);
            this.tsbtnImportDataLoggerData.Text = "Importar dados do Datalogger";
            this.tsbtnImportDataLoggerData.Click += new System.EventHandler(this.tsbtnImportDataLoggerData_Click);
            // 
            // tsDataLoggerSep2
            // 
            this.tsDataLoggerSep2.Name = "tsDataLoggerSep2";
            this.tsDataLoggerSep2.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnHelp
            // 
            this.tsbtnHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnHelp.Image = global::CynoTro.Properties.Resources.Ajuda;
            this.tsbtnHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnHelp.Name = "tsbtnHelp";
            this.tsbtnHelp.Size = new System.Drawing.Size(36, 36);
            this.tsbtnHelp.Text = "&Ajuda";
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
            // bwFillDataLoggers
            // 
            this.bwFillDataLoggers.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillDataLoggers_DoWork);
            this.bwFillDataLoggers.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // bwRemoveDataLoggers
            // 
            this.bwRemoveDataLoggers.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwRemoveDataLoggers_DoWork);
            this.bwRemoveDataLoggers.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // listViewSortManager1
            // 
            this.listViewSortManager1.ListView = this.lvDataLoggers;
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
            this.toolStripSeparator2.Size = new System.Drawing.Size(161, 6);
            // 
            // tsmiPrint
            // 
            this.tsmiPrint.Name = "tsmiPrint";
            this.tsmiPrint.Size = new System.Drawing.Size(164, 22);
            this.tsmiPrint.Text = "&Imprimir";
            this.tsmiPrint.Click += new System.EventHandler(this.tsbtnPrint_Click);
            // 
            // SRDataLoggersManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(492, 366);
            this.Controls.Add(this.tscDataLogger);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "SRDataLoggersManager";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.SingletonBehavior = true;
            this.Text = "Gestor de Dataloggers";
            this.Load += new System.EventHandler(this.SRDataLoggersManager_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SRDataLoggersManager_FormClosing);
            this.gbDataLoggers.ResumeLayout(false);
            this.cmsDataLogger.ResumeLayout(false);
            this.tscDataLogger.ContentPanel.ResumeLayout(false);
            this.tscDataLogger.TopToolStripPanel.ResumeLayout(false);
            this.tscDataLogger.TopToolStripPanel.PerformLayout();
            this.tscDataLogger.ResumeLayout(false);
            this.tscDataLogger.PerformLayout();
            this.tsDataLogger.ResumeLayout(false);
            this.tsDataLogger.PerformLayout();
            this.tsFilter.ResumeLayout(false);
            this.tsFilter.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.Windows.Forms.ToolStripContainer tscDataLogger;
        private System.Windows.Forms.ToolStrip tsDataLogger;
        private System.Windows.Forms.ToolStripButton tsbtnInsertDataLogger;
        private System.Windows.Forms.ToolStripButton tsbtnModifyDataLogger;
        private System.Windows.Forms.ToolStripButton tsbtnRemoveDataLogger;
        private System.Windows.Forms.ToolStrip tsFilter;
        private System.Windows.Forms.ToolStripSeparator tsDataLoggerSep1;
        private System.Windows.Forms.ToolStripButton tsbtnHelp;
        private System.Windows.Forms.ToolStripTextBox tstxtFilter;
        private System.Windows.Forms.ToolStripLabel tslblFilterBy;
        private System.Windows.Forms.ToolStripComboBox tscbFilterBy;
        private System.Windows.Forms.ToolStripSeparator tsFilterSep1;
        private System.Windows.Forms.ToolStripButton tsbtnFilter;
        private System.Windows.Forms.ToolStripButton tsbtnClearFilter;
        private System.Windows.Forms.GroupBox gbDataLoggers;
        private System.Windows.Forms.ListView lvDataLoggers;
        private System.Windows.Forms.ColumnHeader chDataLoggerName;
        private System.Windows.Forms.ColumnHeader chDataLoggerMark;
        private System.Windows.Forms.ColumnHeader chDataLoggerStatus;
        private System.Windows.Forms.ContextMenuStrip cmsDataLogger;
        private System.Windows.Forms.ToolStripMenuItem tsmiInsertDataLogger;
        private System.Windows.Forms.ToolStripMenuItem tsmiModifyDataLogger;
        private System.Windows.Forms.ToolStripMenuItem tsmiRemoveDataLogger;
        private System.ComponentModel.BackgroundWorker bwFillDataLoggers;
        private System.ComponentModel.BackgroundWorker bwRemoveDataLoggers;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager1;
        private System.Windows.Forms.ColumnHeader chDataLoggerProtocol;
        private System.Windows.Forms.ToolStripButton tsbtnImportDataLoggerData;
        private System.Windows.Forms.ToolStripSeparator tsDataLoggerSep2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tsmiPrint;
        private System.Windows.Forms.ToolStripButton tsbtnPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    }
}
