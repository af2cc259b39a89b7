namespace CynoTro.Devices.Units.Protocols.Alerts {
    partial class SRAlertsManager {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SRAlertsManager));
            this.tscAlerts = new System.Windows.Forms.ToolStripContainer();
            this.scAlerts = new System.Windows.Forms.SplitContainer();
            this.gbProtocols = new System.Windows.Forms.GroupBox();
            this.lvProtocols = new System.Windows.Forms.ListView();
            this.chProtocolName = new System.Windows.Forms.ColumnHeader();
            this.chProtocolHandler = new System.Windows.Forms.ColumnHeader();
            this.gbProtocolAlerts = new System.Windows.Forms.GroupBox();
            this.lvAlerts = new System.Windows.Forms.ListView();
            this.chAlertValue = new System.Windows.Forms.ColumnHeader();
            this.chAlertPriority = new System.Windows.Forms.ColumnHeader();
            this.chAlertDescription = new System.Windows.Forms.ColumnHeader();
            this.chAlertSound = new System.Windows.Forms.ColumnHeader();
            this.cmsAlerts = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiAlertsInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAlertsModify = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAlertsRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.tsAlerts = new System.Windows.Forms.ToolStrip();
            this.tsbtnAlertsInsert = new System.Windows.Forms.ToolStripButton();
            this.tsbtnAlertsModify = new System.Windows.Forms.ToolStripButton();
            this.tsbtnAlertsRemove = new System.Windows.Forms.ToolStripButton();
            this.tssAlertsSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsAlertsHelp = new System.Windows.Forms.ToolStripButton();
            this.tsFilter = new System.Windows.Forms.ToolStrip();
            this.tstxtFilter = new System.Windows.Forms.ToolStripTextBox();
            this.tslblFilterBy = new System.Windows.Forms.ToolStripLabel();
            this.tscbFilterBy = new System.Windows.Forms.ToolStripComboBox();
            this.tsFilterSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnFilter = new System.Windows.Forms.ToolStripButton();
            this.tsbtnClearFilter = new System.Windows.Forms.ToolStripButton();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.listViewSortManager1 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.listViewSortManager2 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.bwFillData = new System.ComponentModel.BackgroundWorker();
            this.bwRemove = new System.ComponentModel.BackgroundWorker();
            this.tssAlertsSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnPPrint = new System.Windows.Forms.ToolStripButton();
            this.tsbtnAPrint = new System.Windows.Forms.ToolStripButton();
            this.cmsProtocols = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiPPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tssAlertsSep3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiAPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tscAlerts.ContentPanel.SuspendLayout();
            this.tscAlerts.TopToolStripPanel.SuspendLayout();
            this.tscAlerts.SuspendLayout();
            this.scAlerts.Panel1.SuspendLayout();
            this.scAlerts.Panel2.SuspendLayout();
            this.scAlerts.SuspendLayout();
            this.gbProtocols.SuspendLayout();
            this.gbProtocolAlerts.SuspendLayout();
            this.cmsAlerts.SuspendLayout();
            this.tsAlerts.SuspendLayout();
            this.tsFilter.SuspendLayout();
            this.cmsProtocols.SuspendLayout();
            this.SuspendLayout();
            // 
            // tscAlerts
            // 
            this.tscAlerts.BottomToolStripPanelVisible = false;
            this.tscAlerts.ContentPanel.Controls.Add(this.scAlerts);
            this.tscAlerts.ContentPanel.Padding = new System.Windows.Forms.Padding(5);
            this.tscAlerts.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.tscAlerts.ContentPanel.Size = new System.Drawing.Size(492, 302);
            this.tscAlerts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tscAlerts.LeftToolStripPanelVisible = false;
            this.tscAlerts.Location = new System.Drawing.Point(0, 0);
            this.tscAlerts.Name = "tscAlerts";
            this.tscAlerts.RightToolStripPanelVisible = false;
            this.tscAlerts.Size = new System.Drawing.Size(492, 366);
            this.tscAlerts.TabIndex = 1;
            this.tscAlerts.Text = "toolStripContainer1";
            this.tscAlerts.TopToolStripPanel.Controls.Add(this.tsAlerts);
            this.tscAlerts.TopToolStripPanel.Controls.Add(this.tsFilter);
            // 
            // scAlerts
            // 
            this.scAlerts.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
            this.scAlerts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scAlerts.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scAlerts.Location = new System.Drawing.Point(5, 5);
            this.scAlerts.Name = "scAlerts";
            this.controlRenderer1.SetRenderMode(this.scAlerts, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.scAlerts.Size = new System.Drawing.Size(482, 292);
            this.scAlerts.SplitterDistance = 177;
            this.scAlerts.SplitterWidth = 5;
            this.scAlerts.TabIndex = 0;
            this.scAlerts.Panel1.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
            this.scAlerts.Panel1.Controls.Add(this.gbProtocols);
            this.scAlerts.Panel1MinSize = 150;
            this.scAlerts.Panel2.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
            this.scAlerts.Panel2.Controls.Add(this.gbProtocolAlerts);
            this.scAlerts.Panel2MinSize = 300;
            // 
            // gbProtocols
            // 
            this.gbProtocols.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
            this.gbProtocols.Controls.Add(this.lvProtocols);
            this.gbProtocols.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbProtocols.Location = new System.Drawing.Point(0, 0);
            this.gbProtocols.Name = "gbProtocols";
            this.controlRenderer1.SetRenderMode(this.gbProtocols, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.gbProtocols.Size = new System.Drawing.Size(177, 292);
            this.gbProtocols.TabIndex = 0;
            this.gbProtocols.TabStop = false;
            this.gbProtocols.Text = "Protocolos";
            // 
            // lvProtocols
            // 
            this.lvProtocols.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lvProtocols.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chProtocolName,
            this.chProtocolHandler});
            this.lvProtocols.ContextMenuStrip = this.cmsProtocols;
            this.lvProtocols.FullRowSelect = true;
            this.lvProtocols.GridLines = true;
            this.lvProtocols.HideSelection = false;
            this.lvProtocols.Location = new System.Drawing.Point(7, 19);
            this.lvProtocols.MultiSelect = false;
            this.lvProtocols.Name = "lvProtocols";
            this.lvProtocols.Size = new System.Drawing.Size(164, 266);
            this.lvProtocols.TabIndex = 0;
            this.lvProtocols.UseCompatibleStateImageBehavior = false;
            this.lvProtocols.View = System.Windows.Forms.View.Details;
            this.lvProtocols.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvProtocols_MouseUp);
            this.lvProtocols.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lvProtocols_KeyUp);
            // 
            // chProtocolName
            // 
            this.chProtocolName.Text = "Nome";
            this.chProtocolName.Width = 100;
            // 
            // chProtocolHandler
            // 
            this.chProtocolHandler.Text = "Handler";
            this.chProtocolHandler.Width = 100;
            // 
            // gbProtocolAlerts
            // 
            this.gbProtocolAlerts.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
            this.gbProtocolAlerts.Controls.Add(this.lvAlerts);
            this.gbProtocolAlerts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbProtocolAlerts.Location = new System.Drawing.Point(0, 0);
            this.gbProtocolAlerts.Name = "gbProtocolAlerts";
            this.controlRenderer1.SetRenderMode(this.gbProtocolAlerts, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.gbProtocolAlerts.Size = new System.Drawing.Size(300, 292);
            this.gbProtocolAlerts.TabIndex = 0;
            this.gbProtocolAlerts.TabStop = false;
            this.gbProtocolAlerts.Text = "Alertas";
            // 
            // lvAlerts
            // 
            this.lvAlerts.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lvAlerts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chAlertValue,
            this.chAlertPriority,
            this.chAlertDescription,
            this.chAlertSound});
            this.lvAlerts.ContextMenuStrip = this.cmsAlerts;
            this.lvAlerts.FullRowSelect = true;
            this.lvAlerts.GridLines = true;
            this.lvAlerts.LabelWrap = false;
            this.lvAlerts.Location = new System.Drawing.Point(6, 19);
            this.lvAlerts.Name = "lvAlerts";
            this.lvAlerts.Size = new System.Drawing.Size(288, 266);
            this.lvAlerts.TabIndex = 0;
            this.lvAlerts.UseCompatibleStateImageBehavior = false;
            this.lvAlerts.View = System.Windows.Forms.View.Details;
            // 
            // chAlertValue
            // 
            this.chAlertValue.Text = "Valor";
            // 
            // chAlertPriority
            // 
            this.chAlertPriority.Text = "Prioridade";
            this.chAlertPriority.Width = 80;
            // 
            // chAlertDescription
            // 
            this.chAlertDescription.Text = "Descrição";
            this.chAlertDescription.Width = 250;
            // 
            // chAlertSound
            // 
            this.chAlertSound.Text = "Som";
            this.chAlertSound.Width = 100;
            // 
            // cmsAlerts
            // 
            this.cmsAlerts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAlertsInsert,
            this.tsmiAlertsModify,
            this.tsmiAlertsRemove,
            this.tssAlertsSep3,
            this.tsmiAPrint});
            this.cmsAlerts.Name = "cmsAlerts";
            this.cmsAlerts.Size = new System.Drawing.Size(118, 98);
            // 
            // tsmiAlertsInsert
            // 
            this.tsmiAlertsInsert.Name = "tsmiAlertsInsert";
            this.tsmiAlertsInsert.Size = new System.Drawing.Size(117, 22);
            this.tsmiAlertsInsert.Text = "&Inserir";
            this.tsmiAlertsInsert.Click += new System.EventHandler(this.tsbtnAlertsInsert_Click);
            // 
            // tsmiAlertsModify
            // 
            this.tsmiAlertsModify.Name = "tsmiAlertsModify";
            this.tsmiAlertsModify.Size = new System.Drawing.Size(117, 22);
            this.tsmiAlertsModify.Text = "&Modificar";
            this.tsmiAlertsModify.Click += new System.EventHandler(this.tsbtnAlertsModify_Click);
            // 
            // tsmiAlertsRemove
            // 
            this.tsmiAlertsRemove.Name = "tsmiAlertsRemove";
            this.tsmiAlertsRemove.Size = new System.Drawing.Size(117, 22);
            this.tsmiAlertsRemove.Text = "&Remover";
            this.tsmiAlertsRemove.Click += new System.EventHandler(this.tsbtnAlertsRemove_Click);
            // 
            // tsAlerts
            // 
            this.tsAlerts.Dock = System.Windows.Forms.DockStyle.None;
            this.tsAlerts.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsAlerts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnAlertsInsert,
            this.tsbtnAlertsModify,
            this.tsbtnAlertsRemove,
            this.tssAlertsSep1,
            this.tsbtnPPrint,
            this.tsbtnAPrint,
            this.tssAlertsSep2,
            this.tsAlertsHelp});
            this.tsAlerts.Location = new System.Drawing.Point(3, 0);
            this.tsAlerts.Name = "tsAlerts";
            this.tsAlerts.Size = new System.Drawing.Size(489, 39);
            this.tsAlerts.TabIndex = 0;
            // 
            // tsbtnAlertsInsert
            // 
            this.tsbtnAlertsInsert.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnAlertsInsert.Image")));
            this.tsbtnAlertsInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnAlertsInsert.Name = "tsbtnAlertsInsert";
            this.tsbtnAlertsInsert.Size = new System.Drawing.Size(74, 36);
            this.tsbtnAlertsInsert.Text = "Inserir";
            this.tsbtnAlertsInsert.Click += new System.EventHandler(this.tsbtnAlertsInsert_Click);
            // 
            // tsbtnAlertsModify
            // 
            this.tsbtnAlertsModify.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnAlertsModify.Image")));
            this.tsbtnAlertsModify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnAlertsModify.Name = "tsbtnAlertsModify";
            this.tsbtnAlertsModify.Size = new System.Drawing.Size(86, 36);
            this.tsbtnAlertsModify.Text = "Modificar";
            this.tsbtnAlertsModify.Click += new System.EventHandler(this.tsbtnAlertsModify_Click);
            // 
            // tsbtnAlertsRemove
            // 
            this.tsbtnAlertsRemove.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnAlertsRemove.Image")));
            this.tsbtnAlertsRemove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnAlertsRemove.Name = "tsbtnAlertsRemove";
            this.tsbtnAlertsRemove.Size = new System.Drawing.Size(86, 36);
            this.tsbtnAlertsRemove.Text = "Remover";
            this.tsbtnAlertsRemove.Click += new System.EventHandler(this.tsbtnAlertsRemove_Click);
            // 
            // tssAlertsSep1
            // 
            this.tssAlertsSep1.Name = "tssAlertsSep1";
            this.tssAlertsSep1.Size = new System.Drawing.Size(6, 39);
            // 
            // tsAlertsHelp
            // 
            this.tsAlertsHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsAlertsHelp.Image = CynoTro.Properties.Resources.Ajuda;
            this.tsAlertsHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAlertsHelp.Name = "tsAlertsHelp";
            this.tsAlertsHelp.Size = new System.Drawing.Size(36, 36);
            this.tsAlertsHelp.Text = "Ajuda";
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
            // listViewSortManager1
            // 
            this.listViewSortManager1.ListView = this.lvProtocols;
            // 
            // listViewSortManager2
            // 
            this.listViewSortManager2.ListView = this.lvAlerts;
            // 
            // bwFillData
            // 
            this.bwFillData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillData_DoWork);
            this.bwFillData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // bwRemove
            // 
            this.bwRemove.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwRemove_DoWork);
            this.bwRemove.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // tssAlertsSep2
            // 
            this.tssAlertsSep2.Name = "tssAlertsSep2";
            this.tssAlertsSep2.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnPPrint
            // 
            this.tsbtnPPrint.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnPPrint.Image")));
            this.tsbtnPPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPPrint.Name = "tsbtnPPrint";
            this.tsbtnPPrint.Size = new System.Drawing.Size(134, 36);
            this.tsbtnPPrint.Text = "Imprimir Protocolos";
            this.tsbtnPPrint.Click += new System.EventHandler(this.tsbtnPPrint_Click);
            // 
            // tsbtnAPrint
            // 
            this.tsbtnAPrint.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnAPrint.Image")));
            this.tsbtnAPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnAPrint.Name = "tsbtnAPrint";
            this.tsbtnAPrint.Size = new System.Drawing.Size(118, 36);
            this.tsbtnAPrint.Text = "Imprimir Alertas";
            this.tsbtnAPrint.Click += new System.EventHandler(this.tsbtnAPrint_Click);
            // 
            // cmsProtocols
            // 
            this.cmsProtocols.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiPPrint});
            this.cmsProtocols.Name = "cmsProtocols";
            this.cmsProtocols.Size = new System.Drawing.Size(113, 26);
            // 
            // tsmiPPrint
            // 
            this.tsmiPPrint.Name = "tsmiPPrint";
            this.tsmiPPrint.Size = new System.Drawing.Size(112, 22);
            this.tsmiPPrint.Text = "&Imprimir";
            this.tsmiPPrint.Click += new System.EventHandler(this.tsbtnPPrint_Click);
            // 
            // tssAlertsSep3
            // 
            this.tssAlertsSep3.Name = "tssAlertsSep3";
            this.tssAlertsSep3.Size = new System.Drawing.Size(114, 6);
            // 
            // tsmiAPrint
            // 
            this.tsmiAPrint.Name = "tsmiAPrint";
            this.tsmiAPrint.Size = new System.Drawing.Size(117, 22);
            this.tsmiAPrint.Text = "&Imprimir";
            this.tsmiAPrint.Click += new System.EventHandler(this.tsbtnAPrint_Click);
            // 
            // SRAlertsManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(492, 366);
            this.Controls.Add(this.tscAlerts);
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "SRAlertsManager";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.SingletonBehavior = true;
            this.Text = "Gestor de Alertas";
            this.Load += new System.EventHandler(this.SRAlertsManager_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SRAlertsManager_FormClosing);
            this.tscAlerts.ContentPanel.ResumeLayout(false);
            this.tscAlerts.TopToolStripPanel.ResumeLayout(false);
            this.tscAlerts.TopToolStripPanel.PerformLayout();
            this.tscAlerts.ResumeLayout(false);
            this.tscAlerts.PerformLayout();
            this.scAlerts.Panel1.ResumeLayout(false);
            this.scAlerts.Panel2.ResumeLayout(false);
            this.scAlerts.ResumeLayout(false);
            this.gbProtocols.ResumeLayout(false);
            this.gbProtocolAlerts.ResumeLayout(false);
            this.cmsAlerts.ResumeLayout(false);
            this.tsAlerts.ResumeLayout(false);
            this.tsAlerts.PerformLayout();
            this.tsFilter.ResumeLayout(false);
            this.tsFilter.PerformLayout();
            this.cmsProtocols.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ToolStripContainer tscAlerts;
        private System.Windows.Forms.SplitContainer scAlerts;
        private System.Windows.Forms.GroupBox gbProtocols;
        private System.Windows.Forms.ListView lvProtocols;
        private System.Windows.Forms.ColumnHeader chProtocolName;
        private System.Windows.Forms.ColumnHeader chProtocolHandler;
        private System.Windows.Forms.GroupBox gbProtocolAlerts;
        private System.Windows.Forms.ListView lvAlerts;
        private System.Windows.Forms.ToolStrip tsAlerts;
        private System.Windows.Forms.ToolStripButton tsAlertsHelp;
        private System.Windows.Forms.ToolStrip tsFilter;
        private System.Windows.Forms.ToolStripTextBox tstxtFilter;
        private System.Windows.Forms.ToolStripLabel tslblFilterBy;
        private System.Windows.Forms.ToolStripComboBox tscbFilterBy;
        private System.Windows.Forms.ToolStripSeparator tsFilterSep1;
        private System.Windows.Forms.ToolStripButton tsbtnFilter;
        private System.Windows.Forms.ToolStripButton tsbtnClearFilter;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.Windows.Forms.ToolStripButton tsbtnAlertsInsert;
        private System.Windows.Forms.ToolStripButton tsbtnAlertsModify;
        private System.Windows.Forms.ToolStripButton tsbtnAlertsRemove;
        private System.Windows.Forms.ToolStripSeparator tssAlertsSep1;
        private System.Windows.Forms.ColumnHeader chAlertValue;
        private System.Windows.Forms.ColumnHeader chAlertDescription;
        private System.Windows.Forms.ContextMenuStrip cmsAlerts;
        private System.Windows.Forms.ToolStripMenuItem tsmiAlertsInsert;
        private System.Windows.Forms.ToolStripMenuItem tsmiAlertsModify;
        private System.Windows.Forms.ToolStripMenuItem tsmiAlertsRemove;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager1;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager2;
        private System.ComponentModel.BackgroundWorker bwFillData;
        private System.ComponentModel.BackgroundWorker bwRemove;
        private System.Windows.Forms.ColumnHeader chAlertPriority;
        private System.Windows.Forms.ColumnHeader chAlertSound;
        private System.Windows.Forms.ToolStripButton tsbtnPPrint;
        private System.Windows.Forms.ToolStripButton tsbtnAPrint;
        private System.Windows.Forms.ToolStripSeparator tssAlertsSep2;
        private System.Windows.Forms.ContextMenuStrip cmsProtocols;
        private System.Windows.Forms.ToolStripMenuItem tsmiPPrint;
        private System.Windows.Forms.ToolStripSeparator tssAlertsSep3;
        private System.Windows.Forms.ToolStripMenuItem tsmiAPrint;
    }
}
