namespace CynoTro.Races.Stages {
    partial class SRStageManager {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SRStageManager));
            this.tscStages = new System.Windows.Forms.ToolStripContainer();
            this.gbStages = new System.Windows.Forms.GroupBox();
            this.lvStages = new System.Windows.Forms.ListView();
            this.chStageName = new System.Windows.Forms.ColumnHeader();
            this.chStageScheduleStartDate = new System.Windows.Forms.ColumnHeader();
            this.chStageStartDate = new System.Windows.Forms.ColumnHeader();
            this.chStageStatus = new System.Windows.Forms.ColumnHeader();
            this.cmsStages = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiInsertStage = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiModifyStage = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRemoveStage = new System.Windows.Forms.ToolStripMenuItem();
            this.tsStages = new System.Windows.Forms.ToolStrip();
            this.tsbtnInsertStage = new System.Windows.Forms.ToolStripButton();
            this.tsbtnModifyStage = new System.Windows.Forms.ToolStripButton();
            this.tsbtnRemoveStage = new System.Windows.Forms.ToolStripButton();
            this.tsStageSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnHelp = new System.Windows.Forms.ToolStripButton();
            this.bwFillStages = new System.ComponentModel.BackgroundWorker();
            this.bwRemoveStages = new System.ComponentModel.BackgroundWorker();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.listViewSortManager1 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tscStages.ContentPanel.SuspendLayout();
            this.tscStages.TopToolStripPanel.SuspendLayout();
            this.tscStages.SuspendLayout();
            this.gbStages.SuspendLayout();
            this.cmsStages.SuspendLayout();
            this.tsStages.SuspendLayout();
            this.SuspendLayout();
            // 
            // tscStages
            // 
            this.tscStages.BottomToolStripPanelVisible = false;
            this.tscStages.ContentPanel.Controls.Add(this.gbStages);
            this.tscStages.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.tscStages.ContentPanel.Size = new System.Drawing.Size(492, 327);
            this.tscStages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tscStages.LeftToolStripPanelVisible = false;
            this.tscStages.Location = new System.Drawing.Point(0, 0);
            this.tscStages.Name = "tscStages";
            this.tscStages.RightToolStripPanelVisible = false;
            this.tscStages.Size = new System.Drawing.Size(492, 366);
            this.tscStages.TabIndex = 0;
            this.tscStages.Text = "toolStripContainer1";
            this.tscStages.TopToolStripPanel.Controls.Add(this.tsStages);
            // 
            // gbStages
            // 
            this.gbStages.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbStages.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
            this.gbStages.Controls.Add(this.lvStages);
            this.gbStages.Location = new System.Drawing.Point(12, 7);
            this.gbStages.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.gbStages.Name = "gbStages";
            this.controlRenderer1.SetRenderMode(this.gbStages, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.gbStages.Size = new System.Drawing.Size(468, 308);
            this.gbStages.TabIndex = 0;
            this.gbStages.TabStop = false;
            this.gbStages.Text = "Lista de Etapas";
            // 
            // lvStages
            // 
            this.lvStages.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvStages.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chStageName,
            this.chStageScheduleStartDate,
            this.chStageStartDate,
            this.chStageStatus});
            this.lvStages.ContextMenuStrip = this.cmsStages;
            this.lvStages.FullRowSelect = true;
            this.lvStages.GridLines = true;
            this.lvStages.Location = new System.Drawing.Point(6, 19);
            this.lvStages.Name = "lvStages";
            this.lvStages.Size = new System.Drawing.Size(456, 283);
            this.lvStages.TabIndex = 0;
            this.lvStages.UseCompatibleStateImageBehavior = false;
            this.lvStages.View = System.Windows.Forms.View.Details;
            // 
            // chStageName
            // 
            this.chStageName.Text = "Nome";
            this.chStageName.Width = 150;
            // 
            // chStageScheduleStartDate
            // 
            this.chStageScheduleStartDate.Text = "Data Prevista de Arranque";
            this.chStageScheduleStartDate.Width = 150;
            // 
            // chStageStartDate
            // 
            this.chStageStartDate.Text = "Data de Arranque";
            this.chStageStartDate.Width = 150;
            // 
            // chStageStatus
            // 
            this.chStageStatus.Text = "Estado";
            this.chStageStatus.Width = 80;
            // 
            // cmsStages
            // 
            this.cmsStages.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiInsertStage,
            this.tsmiModifyStage,
            this.tsmiRemoveStage,
            this.toolStripSeparator2,
            this.tsmiPrint});
            this.cmsStages.Name = "cmsStages";
            this.cmsStages.Size = new System.Drawing.Size(165, 98);
            // 
            // tsmiInsertStage
            // 
            this.tsmiInsertStage.Image = global::CynoTro.Properties.Resources.InserirEtapa;
            this.tsmiInsertStage.Name = "tsmiInsertStage";
            this.tsmiInsertStage.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt)
                        | System.Windows.Forms.Keys.I)));
            this.tsmiInsertStage.Size = new System.Drawing.Size(164, 22);
            this.tsmiInsertStage.Text = "&Inserir";
            this.tsmiInsertStage.Click += new System.EventHandler(this.tsbtnInsertStage_Click);
            // 
            // tsmiModifyStage
            // 
            this.tsmiModifyStage.Image = global::CynoTro.Properties.Resources.ModificarEtapa;
            this.tsmiModifyStage.Name = "tsmiModifyStage";
            this.tsmiModifyStage.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.tsmiModifyStage.Size = new System.Drawing.Size(164, 22);
            this.tsmiModifyStage.Text = "&Modificar";
            this.tsmiModifyStage.Click += new System.EventHandler(this.tsbtnModifyStage_Click);
            // 
            // tsmiRemoveStage
            // 
            this.tsmiRemoveStage.Image = global::CynoTro.Properties.Resources.ApagarEtapa;
            this.tsmiRemoveStage.Name = "tsmiRemoveStage";
            this.tsmiRemoveStage.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete)));
            this.tsmiRemoveStage.Size = new System.Drawing.Size(164, 22);
            this.tsmiRemoveStage.Text = "&Remover";
            this.tsmiRemoveStage.Click += new System.EventHandler(this.tsbtnRemoveStage_Click);
            // 
            // tsStages
            // 
            this.tsStages.Dock = System.Windows.Forms.DockStyle.None;
            this.tsStages.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsStages.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnInsertStage,
            this.tsbtnModifyStage,
            this.tsbtnRemoveStage,
            this.tsStageSep1,
            this.tsbtnPrint,
            this.toolStripSeparator1,
            this.tsbtnHelp});
            this.tsStages.Location = new System.Drawing.Point(3, 0);
            this.tsStages.Name = "tsStages";
            this.tsStages.Size = new System.Drawing.Size(249, 39);
            this.tsStages.TabIndex = 0;
            // 
            // tsbtnInsertStage
            // 
            this.tsbtnInsertStage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnInsertStage.Image = global::CynoTro.Properties.Resources.InserirEtapa;
            this.tsbtnInsertStage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnInsertStage.Name = "tsbtnInsertStage";
            this.tsbtnInsertStage.Size = new System.Drawing.Size(36, 36);
            this.tsbtnInsertStage.Text = "Inserir";
            this.tsbtnInsertStage.Click += new System.EventHandler(this.tsbtnInsertStage_Click);
            // 
            // tsbtnModifyStage
            // 
            this.tsbtnModifyStage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnModifyStage.Image = global::CynoTro.Properties.Resources.ModificarEtapa;
            this.tsbtnModifyStage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnModifyStage.Name = "tsbtnModifyStage";
            this.tsbtnModifyStage.Size = new System.Drawing.Size(36, 36);
            this.tsbtnModifyStage.Text = "Modificar";
            this.tsbtnModifyStage.Click += new System.EventHandler(this.tsbtnModifyStage_Click);
            // 
            // tsbtnRemoveStage
            // 
            this.tsbtnRemoveStage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnRemoveStage.Image = global::CynoTro.Properties.Resources.ApagarEtapa;
            this.tsbtnRemoveStage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnRemoveStage.Name = "tsbtnRemoveStage";
            this.tsbtnRemoveStage.Size = new System.Drawing.Size(36, 36);
            this.tsbtnRemoveStage.Text = "Remover";
            this.tsbtnRemoveStage.Click += new System.EventHandler(this.tsbtnRemoveStage_Click);
            // 
            // tsStageSep1
            // 
            this.tsStageSep1.Name = "tsStageSep1";
            this.tsStageSep1.Size = new System.Drawing.Size(6, 39);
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
            // bwFillStages
            // 
            this.bwFillStages.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillStages_DoWork);
            this.bwFillStages.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // bwRemoveStages
            // 
            this.bwRemoveStages.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwRemoveStages_DoWork);
            this.bwRemoveStages.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // listViewSortManager1
            // 
            this.listViewSortManager1.ListView = this.lvStages;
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
            // SRStageManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 366);
            this.Controls.Add(this.tscStages);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "SRStageManager";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gestor de Etapas";
            this.Load += new System.EventHandler(this.SRStageManager_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SRStageManager_FormClosing);
            this.tscStages.ContentPanel.ResumeLayout(false);
            this.tscStages.TopToolStripPanel.ResumeLayout(false);
            this.tscStages.TopToolStripPanel.PerformLayout();
            this.tscStages.ResumeLayout(false);
            this.tscStages.PerformLayout();
            this.gbStages.ResumeLayout(false);
            this.cmsStages.ResumeLayout(false);
            this.tsStages.ResumeLayout(false);
            this.tsStages.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripContainer tscStages;
        private System.Windows.Forms.ToolStrip tsStages;
        private System.Windows.Forms.ToolStripButton tsbtnInsertStage;
        private System.Windows.Forms.ToolStripButton tsbtnModifyStage;
        private System.Windows.Forms.ToolStripButton tsbtnRemoveStage;
        private System.Windows.Forms.ToolStripSeparator tsStageSep1;
        private System.Windows.Forms.ToolStripButton tsbtnHelp;
        private System.Windows.Forms.GroupBox gbStages;
        private System.Windows.Forms.ListView lvStages;
        private System.Windows.Forms.ColumnHeader chStageName;
        private System.Windows.Forms.ColumnHeader chStageScheduleStartDate;
        private System.Windows.Forms.ColumnHeader chStageStartDate;
        private System.Windows.Forms.ContextMenuStrip cmsStages;
        private System.Windows.Forms.ToolStripMenuItem tsmiInsertStage;
        private System.Windows.Forms.ToolStripMenuItem tsmiModifyStage;
        private System.Windows.Forms.ToolStripMenuItem tsmiRemoveStage;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.ComponentModel.BackgroundWorker bwFillStages;
        private System.ComponentModel.BackgroundWorker bwRemoveStages;
        private System.Windows.Forms.ColumnHeader chStageStatus;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tsmiPrint;
        private System.Windows.Forms.ToolStripButton tsbtnPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    }
}
