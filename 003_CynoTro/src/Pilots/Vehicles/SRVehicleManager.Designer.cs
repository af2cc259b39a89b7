namespace CynoTro.Pilots.Vehicles {
    partial class SRVehicleManager {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SRVehicleManager));
            this.tscVehicles = new System.Windows.Forms.ToolStripContainer();
            this.gbVehicles = new System.Windows.Forms.GroupBox();
            this.lvVehicles = new System.Windows.Forms.ListView();
            this.chVehicleNumber = new System.Windows.Forms.ColumnHeader();
            this.chVehicleMark = new System.Windows.Forms.ColumnHeader();
            this.chVehicleCategory = new System.Windows.Forms.ColumnHeader();
            this.cmsVehicles = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiInsertVehicle = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiModifyVehicle = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRemoveVehicle = new System.Windows.Forms.ToolStripMenuItem();
            this.tsVehicles = new System.Windows.Forms.ToolStrip();
            this.tsbtnInsertVehicle = new System.Windows.Forms.ToolStripButton();
            this.tsbtnModifyVehicle = new System.Windows.Forms.ToolStripButton();
            this.tsbtnRemoveVehicle = new System.Windows.Forms.ToolStripButton();
            this.tsVehicleSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnHelp = new System.Windows.Forms.ToolStripButton();
            this.bwFillVehicleData = new System.ComponentModel.BackgroundWorker();
            this.bwRemoveVehicle = new System.ComponentModel.BackgroundWorker();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.listViewSortManager1 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tscVehicles.ContentPanel.SuspendLayout();
            this.tscVehicles.TopToolStripPanel.SuspendLayout();
            this.tscVehicles.SuspendLayout();
            this.gbVehicles.SuspendLayout();
            this.cmsVehicles.SuspendLayout();
            this.tsVehicles.SuspendLayout();
            this.SuspendLayout();
            // 
            // tscVehicles
            // 
            this.tscVehicles.BottomToolStripPanelVisible = false;
            this.tscVehicles.ContentPanel.Controls.Add(this.gbVehicles);
            this.tscVehicles.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.tscVehicles.ContentPanel.Size = new System.Drawing.Size(492, 327);
            this.tscVehicles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tscVehicles.LeftToolStripPanelVisible = false;
            this.tscVehicles.Location = new System.Drawing.Point(0, 0);
            this.tscVehicles.Name = "tscVehicles";
            this.tscVehicles.RightToolStripPanelVisible = false;
            this.tscVehicles.Size = new System.Drawing.Size(492, 366);
            this.tscVehicles.TabIndex = 0;
            this.tscVehicles.Text = "toolStripContainer1";
            this.tscVehicles.TopToolStripPanel.Controls.Add(this.tsVehicles);
            // 
            // gbVehicles
            // 
            this.gbVehicles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbVehicles.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
            this.gbVehicles.Controls.Add(this.lvVehicles);
            this.gbVehicles.Location = new System.Drawing.Point(12, 7);
            this.gbVehicles.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.gbVehicles.Name = "gbVehicles";
            this.controlRenderer1.SetRenderMode(this.gbVehicles, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.gbVehicles.Size = new System.Drawing.Size(468, 308);
            this.gbVehicles.TabIndex = 0;
            this.gbVehicles.TabStop = false;
            this.gbVehicles.Text = "Lista de Veiculos";
            // 
            // lvVehicles
            // 
            this.lvVehicles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvVehicles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chVehicleNumber,
            this.chVehicleMark,
            this.chVehicleCategory});
            this.lvVehicles.ContextMenuStrip = this.cmsVehicles;
            this.lvVehicles.FullRowSelect = true;
            this.lvVehicles.GridLines = true;
            this.lvVehicles.Location = new System.Drawing.Point(6, 19);
            this.lvVehicles.Name = "lvVehicles";
            this.lvVehicles.Size = new System.Drawing.Size(456, 283);
            this.lvVehicles.TabIndex = 0;
            this.lvVehicles.UseCompatibleStateImageBehavior = false;
            this.lvVehicles.View = System.Windows.Forms.View.Details;
            // 
            // chVehicleNumber
            // 
            this.chVehicleNumber.Text = "Número";
            // 
            // chVehicleMark
            // 
            this.chVehicleMark.Text = "Marca";
            this.chVehicleMark.Width = 200;
            // 
            // chVehicleCategory
            // 
            this.chVehicleCategory.Text = "Categoria";
            this.chVehicleCategory.Width = 190;
            // 
            // cmsVehicles
            // 
            this.cmsVehicles.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiInsertVehicle,
            this.tsmiModifyVehicle,
            this.tsmiRemoveVehicle,
            this.toolStripSeparator2,
            this.tsmiPrint});
            this.cmsVehicles.Name = "cmsVehicles";
            this.cmsVehicles.Size = new System.Drawing.Size(158, 98);
            // 
            // tsmiInsertVehicle
            // 
            this.tsmiInsertVehicle.Image = global::CynoTro.Properties.Resources.InserirVeiculo;
            this.tsmiInsertVehicle.Name = "tsmiInsertVehicle";
            this.tsmiInsertVehicle.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.tsmiInsertVehicle.Size = new System.Drawing.Size(157, 22);
            this.tsmiInsertVehicle.Text = "&Inserir";
            this.tsmiInsertVehicle.Click += new System.EventHandler(this.tsbtnInsertVehicle_Click);
            // 
            // tsmiModifyVehicle
            // 
            this.tsmiModifyVehicle.Image = global::CynoTro.Properties.Resources.ModificarVeiculo;
            this.tsmiModifyVehicle.Name = "tsmiModifyVehicle";
            this.tsmiModifyVehicle.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.tsmiModifyVehicle.Size = new System.Drawing.Size(157, 22);
            this.tsmiModifyVehicle.Text = "&Modificar";
            this.tsmiModifyVehicle.Click += new System.EventHandler(this.tsbtnModifyVehicle_Click);
            // 
            // tsmiRemoveVehicle
            // 
            this.tsmiRemoveVehicle.Image = global::CynoTro.Properties.Resources.ApagarVeiculo;
            this.tsmiRemoveVehicle.Name = "tsmiRemoveVehicle";
            this.tsmiRemoveVehicle.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.tsmiRemoveVehicle.Size = new System.Drawing.Size(157, 22);
            this.tsmiRemoveVehicle.Text = "&Remover";
            this.tsmiRemoveVehicle.Click += new System.EventHandler(this.tsbtnRemoveVehicle_Click);
            // 
            // tsVehicles
            // 
            this.tsVehicles.Dock = System.Windows.Forms.DockStyle.None;
            this.tsVehicles.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsVehicles.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnInsertVehicle,
            this.tsbtnModifyVehicle,
            this.tsbtnRemoveVehicle,
            this.tsVehicleSep1,
            this.tsbtnPrint,
            this.toolStripSeparator1,
            this.tsbtnHelp});
            this.tsVehicles.Location = new System.Drawing.Point(3, 0);
            this.tsVehicles.Name = "tsVehicles";
            this.tsVehicles.Size = new System.Drawing.Size(249, 39);
            this.tsVehicles.TabIndex = 0;
            // 
            // tsbtnInsertVehicle
            // 
            this.tsbtnInsertVehicle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnInsertVehicle.Image = global::CynoTro.Properties.Resources.InserirVeiculo;
            this.tsbtnInsertVehicle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnInsertVehicle.Name = "tsbtnInsertVehicle";
            this.tsbtnInsertVehicle.Size = new System.Drawing.Size(36, 36);
            this.tsbtnInsertVehicle.Text = "Inserir";
            this.tsbtnInsertVehicle.Click += new System.EventHandler(this.tsbtnInsertVehicle_Click);
            // 
            // tsbtnModifyVehicle
            // 
            this.tsbtnModifyVehicle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnModifyVehicle.Image = global::CynoTro.Properties.Resources.ModificarVeiculo;
            this.tsbtnModifyVehicle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnModifyVehicle.Name = "tsbtnModifyVehicle";
            this.tsbtnModifyVehicle.Size = new System.Drawing.Size(36, 36);
            this.tsbtnModifyVehicle.Text = "Modificar";
            this.tsbtnModifyVehicle.Click += new System.EventHandler(this.tsbtnModifyVehicle_Click);
            // 
            // tsbtnRemoveVehicle
            // 
            this.tsbtnRemoveVehicle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnRemoveVehicle.Image = global::CynoTro.Properties.Resources.ApagarVeiculo;
            this.tsbtnRemoveVehicle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnRemoveVehicle.Name = "tsbtnRemoveVehicle";
            this.tsbtnRemoveVehicle.Size = new System.Drawing.Size(36, 36);
            this.tsbtnRemoveVehicle.Text = "Remover";
            this.tsbtnRemoveVehicle.Click += new System.EventHandler(this.tsbtnRemoveVehicle_Click);
            // 
            // tsVehicleSep1
            // 
            this.tsVehicleSep1.Name = "tsVehicleSep1";
            this.tsVehicleSep1.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnHelp
            // 
            this.tsbtnHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnHelp.Image = global::CynoTro.Properties.Resources.Ajuda;
            this.tsbtnHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnHelp.Name = "tsbtnHelp";
            this.tsbtnHelp.Size = new System.Drawing.Size(36, 36);
            this.tsbtnHelp.Text = "Ajuda";
            this.tsbtnHelp.Click += new System.EventHandler(this.tsbtnHelp_Click);
            // 
            // bwFillVehicleData
            // 
            this.bwFillVehicleData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillVehicleData_DoWork);
            this.bwFillVehicleData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // bwRemoveVehicle
            // 
            this.bwRemoveVehicle.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwRemoveVehicle_DoWork);
            this.bwRemoveVehicle.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // listViewSortManager1
            // 
            this.listViewSortManager1.ListView = this.lvVehicles;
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
            this.toolStripSeparator2.Size = new System.Drawing.Size(154, 6);
            // 
            // tsmiPrint
            // 
            this.tsmiPrint.Name = "tsmiPrint";
            this.tsmiPrint.Size = new System.Drawing.Size(157, 22);
            this.tsmiPrint.Text = "&Imprimir";
            this.tsmiPrint.Click += new System.EventHandler(this.tsbtnPrint_Click);
            // 
            // SRVehicleManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(492, 366);
            this.Controls.Add(this.tscVehicles);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "SRVehicleManager";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gestor de Veiculos";
            this.Load += new System.EventHandler(this.SRVehicleManager_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SRVehicleManager_FormClosing);
            this.tscVehicles.ContentPanel.ResumeLayout(false);
            this.tscVehicles.TopToolStripPanel.ResumeLayout(false);
            this.tscVehicles.TopToolStripPanel.PerformLayout();
            this.tscVehicles.ResumeLayout(false);
            this.tscVehicles.PerformLayout();
            this.gbVehicles.ResumeLayout(false);
            this.cmsVehicles.ResumeLayout(false);
            this.tsVehicles.ResumeLayout(false);
            this.tsVehicles.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripContainer tscVehicles;
        private System.Windows.Forms.GroupBox gbVehicles;
        private System.Windows.Forms.ListView lvVehicles;
        private System.Windows.Forms.ColumnHeader chVehicleNumber;
        private System.Windows.Forms.ColumnHeader chVehicleMark;
        private System.Windows.Forms.ColumnHeader chVehicleCategory;
        private System.Windows.Forms.ToolStrip tsVehicles;
        private System.Windows.Forms.ContextMenuStrip cmsVehicles;
        private System.ComponentModel.BackgroundWorker bwFillVehicleData;
        private System.ComponentModel.BackgroundWorker bwRemoveVehicle;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.Windows.Forms.ToolStripButton tsbtnInsertVehicle;
        private System.Windows.Forms.ToolStripButton tsbtnModifyVehicle;
        private System.Windows.Forms.ToolStripButton tsbtnRemoveVehicle;
        private System.Windows.Forms.ToolStripSeparator tsVehicleSep1;
        private System.Windows.Forms.ToolStripButton tsbtnHelp;
        private System.Windows.Forms.ToolStripMenuItem tsmiInsertVehicle;
        private System.Windows.Forms.ToolStripMenuItem tsmiModifyVehicle;
        private System.Windows.Forms.ToolStripMenuItem tsmiRemoveVehicle;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tsmiPrint;
        private System.Windows.Forms.ToolStripButton tsbtnPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    }
}
