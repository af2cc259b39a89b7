namespace CynoTro.Races.Survey.Landmarks.ImageGroup
{
    partial class SRImageGroupManager
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SRImageGroupManager));
            this.tscGI = new System.Windows.Forms.ToolStripContainer();
            this.gbIG = new System.Windows.Forms.GroupBox();
            this.lvIG = new System.Windows.Forms.ListView();
            this.chName = new System.Windows.Forms.ColumnHeader();
            this.cmsIG = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiInsertIG = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiModifyIG = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRemoveIG = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiIGSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiIGLVLargeIcons = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiIGLVDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.ilLarge = new System.Windows.Forms.ImageList(this.components);
            this.ilSmall = new System.Windows.Forms.ImageList(this.components);
            this.tsIG = new System.Windows.Forms.ToolStrip();
            this.tsbtnInsertIG = new System.Windows.Forms.ToolStripButton();
            this.tsbtnModifyIG = new System.Windows.Forms.ToolStripButton();
            this.tsbtnRemoverIG = new System.Windows.Forms.ToolStripButton();
            this.tsIGSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnLVLargeIcons = new System.Windows.Forms.ToolStripButton();
            this.tsbtnLVDetails = new System.Windows.Forms.ToolStripButton();
            this.tsIGSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnHelp = new System.Windows.Forms.ToolStripButton();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.bwFillData = new System.ComponentModel.BackgroundWorker();
            this.bwRemoveIG = new System.ComponentModel.BackgroundWorker();
            this.listViewSortManager1 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.tscGI.ContentPanel.SuspendLayout();
            this.tscGI.TopToolStripPanel.SuspendLayout();
            this.tscGI.SuspendLayout();
            this.gbIG.SuspendLayout();
            this.cmsIG.SuspendLayout();
            this.tsIG.SuspendLayout();
            this.SuspendLayout();
            // 
            // tscGI
            // 
            this.tscGI.BottomToolStripPanelVisible = false;
            // 
            // tscGI.ContentPanel
            // 
            this.tscGI.ContentPanel.Controls.Add(this.gbIG);
            this.tscGI.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.tscGI.ContentPanel.Size = new System.Drawing.Size(634, 409);
            this.tscGI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tscGI.LeftToolStripPanelVisible = false;
            this.tscGI.Location = new System.Drawing.Point(0, 0);
            this.tscGI.Name = "tscGI";
            this.tscGI.RightToolStripPanelVisible = false;
            this.tscGI.Size = new System.Drawing.Size(634, 448);
            this.tscGI.TabIndex = 0;
            this.tscGI.Text = "toolStripContainer1";
            // 
            // tscGI.TopToolStripPanel
            // 
            this.tscGI.TopToolStripPanel.Controls.Add(this.tsIG);
            // 
            // gbIG
            // 
            this.gbIG.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbIG.BackColor = System.Drawing.Color.FromArgb(196, 218, 250);
            this.gbIG.Controls.Add(this.lvIG);
            this.gbIG.Location = new System.Drawing.Point(12, 7);
            this.gbIG.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.gbIG.Name = "gbIG";
            this.controlRenderer1.SetRenderMode(this.gbIG, CynoTro.Windows.Forms.ControlRenderMode.Office2007Blue);
            this.gbIG.Size = new System.Drawing.Size(610, 390);
            this.gbIG.TabIndex = 0;
            this.gbIG.TabStop = false;
            this.gbIG.Text = "Grupos de Imagens";
            // 
            // lvIG
            // 
            this.lvIG.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvIG.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chName});
            this.lvIG.ContextMenuStrip = this.cmsIG;
            this.lvIG.FullRowSelect = true;
            this.lvIG.GridLines = true;
            this.lvIG.LargeImageList = this.ilLarge;
            this.lvIG.Location = new System.Drawing.Point(6, 19);
            this.lvIG.Name = "lvIG";
            this.lvIG.Size = new System.Drawing.Size(598, 365);
            this.lvIG.SmallImageList = this.ilSmall;
            this.lvIG.TabIndex = 0;
            this.lvIG.UseCompatibleStateImageBehavior = false;
            this.lvIG.View = System.Windows.Forms.View.Details;
            // 
            // chName
            // 
            this.chName.Text = "Nome";
            this.chName.Width = 592;
            // 
            // cmsIG
            // 
            this.cmsIG.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiInsertIG,
            this.tsmiModifyIG,
            this.tsmiRemoveIG,
            this.tsmiIGSep1,
            this.tsmiIGLVLargeIcons,
            this.tsmiIGLVDetails});
            this.cmsIG.Name = "cmsIG";
            this.cmsIG.Size = new System.Drawing.Size(176, 120);
            // 
            // tsmiInsertIG
            // 
            this.tsmiInsertIG.Name = "tsmiInsertIG";
            this.tsmiInsertIG.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.tsmiInsertIG.Size = new System.Drawing.Size(175, 22);
            this.tsmiInsertIG.Text = "&Inserir";
            // 
            // tsmiModifyIG
            // 
            this.tsmiModifyIG.Name = "tsmiModifyIG";
            this.tsmiModifyIG.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.tsmiModifyIG.Size = new System.Drawing.Size(175, 22);
            this.tsmiModifyIG.Text = "&Modificar";
            // 
            // tsmiRemoveIG
            // 
            this.tsmiRemoveIG.Name = "tsmiRemoveIG";
            this.tsmiRemoveIG.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete)));
            this.tsmiRemoveIG.Size = new System.Drawing.Size(175, 22);
            this.tsmiRemoveIG.Text = "&Remover";
            // 
            // tsmiIGSep1
            // 
            this.tsmiIGSep1.Name = "tsmiIGSep1";
            this.tsmiIGSep1.Size = new System.Drawing.Size(172, 6);
            // 
            // tsmiIGLVLargeIcons
            // 
            this.tsmiIGLVLargeIcons.Name = "tsmiIGLVLargeIcons";
            this.tsmiIGLVLargeIcons.Size = new System.Drawing.Size(175, 22);
            this.tsmiIGLVLargeIcons.Text = "I&cones";
            // 
            // tsmiIGLVDetails
            // 
            this.tsmiIGLVDetails.Name = "tsmiIGLVDetails";
            this.tsmiIGLVDetails.Size = new System.Drawing.Size(175, 22);
            this.tsmiIGLVDetails.Text = "&Detalhes";
            // 
            // ilLarge
            // 
            this.ilLarge.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilLarge.ImageSize = new System.Drawing.Size(32, 32);
            this.ilLarge.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ilSmall
            // 
            this.ilSmall.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilSmall.ImageSize = new System.Drawing.Size(16, 16);
            this.ilSmall.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tsIG
            // 
            this.tsIG.Dock = System.Windows.Forms.DockStyle.None;
            this.tsIG.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsIG.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnInsertIG,
            this.tsbtnModifyIG,
            this.tsbtnRemoverIG,
            this.tsIGSep1,
            this.tsbtnLVLargeIcons,
            this.tsbtnLVDetails,
            this.tsIGSep2,
            this.tsbtnHelp});
            this.tsIG.Location = new System.Drawing.Point(3, 0);
            this.tsIG.Name = "tsIG";
            this.tsIG.Size = new System.Drawing.Size(413, 39);
            this.tsIG.TabIndex = 0;
            // 
            // tsbtnInsertIG
            // 
            this.tsbtnInsertIG.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnInsertIG.Image")));
            this.tsbtnInsertIG.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnInsertIG.Name = "tsbtnInsertIG";
            this.tsbtnInsertIG.Size = new System.Drawing.Size(74, 36);
            this.tsbtnInsertIG.Text = "Inserir";
            this.tsbtnInsertIG.Click += new System.EventHandler(this.tsbtnInsertIG_Click);
            // 
            // tsbtnModifyIG
            // 
            this.tsbtnModifyIG.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnModifyIG.Image")));
            this.tsbtnModifyIG.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnModifyIG.Name = "tsbtnModifyIG";
            this.tsbtnModifyIG.Size = new System.Drawing.Size(86, 36);
            this.tsbtnModifyIG.Text = "Modificar";
            this.tsbtnModifyIG.Click += new System.EventHandler(this.tsbtnModifyIG_Click);
            // 
            // tsbtnRemoverIG
            // 
            this.tsbtnRemoverIG.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnRemoverIG.Image")));
            this.tsbtnRemoverIG.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnRemoverIG.Name = "tsbtnRemoverIG";
            this.tsbtnRemoverIG.Size = new System.Drawing.Size(86, 36);
            this.tsbtnRemoverIG.Text = "Remover";
            this.tsbtnRemoverIG.Click += new System.EventHandler(this.tsbtnRemoverIG_Click);
            // 
            // tsIGSep1
            // 
            this.tsIGSep1.Name = "tsIGSep1";
            this.tsIGSep1.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnLVLargeIcons
            // 
            this.tsbtnLVLargeIcons.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnLVLargeIcons.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnLVLargeIcons.Image")));
            this.tsbtnLVLargeIcons.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnLVLargeIcons.Name = "tsbtnLVLargeIcons";
            this.tsbtnLVLargeIcons.Size = new System.Drawing.Size(36, 36);
            this.tsbtnLVLargeIcons.Text = "Icones";
            this.tsbtnLVLargeIcons.Click += new System.EventHandler(this.tsbtnLVLargeIcons_Click);
            // 
            // tsbtnLVDetails
            // 
            this.tsbtnLVDetails.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnLVDetails.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnLVDetails.Image")));
            this.tsbtnLVDetails.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnLVDetails.Name = "tsbtnLVDetails";
            this.tsbtnLVDetails.Size = new System.Drawing.Size(36, 36);
            this.tsbtnLVDetails.Text = "Detalhes";
            this.tsbtnLVDetails.Click += new System.EventHandler(this.tsbtnLVDetails_Click);
            // 
            // tsIGSep2
            // 
            this.tsIGSep2.Name = "tsIGSep2";
            this.tsIGSep2.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnHelp
            // 
            this.tsbtnHelp.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnHelp.Image")));
            this.tsbtnHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnHelp.Name = "tsbtnHelp";
            this.tsbtnHelp.Size = new System.Drawing.Size(71, 36);
            this.tsbtnHelp.Text = "Ajuda";
            // 
            // bwFillData
            // 
            this.bwFillData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillData_DoWork);
            this.bwFillData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // bwRemoveIG
            // 
            this.bwRemoveIG.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwRemoveIG_DoWork);
            this.bwRemoveIG.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // listViewSortManager1
            // 
            this.listViewSortManager1.ListView = this.lvIG;
            // 
            // SRImageGroupManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(634, 448);
            this.Controls.Add(this.tscGI);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "SRImageGroupManager";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Office2007Blue);
            this.ShowInTaskbar = false;
            this.Text = "Gestor de Grupos de Imagens";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SRImageGroupManager_FormClosing);
            this.Load += new System.EventHandler(this.SRImageGroupManager_Load);
            this.tscGI.ContentPanel.ResumeLayout(false);
            this.tscGI.TopToolStripPanel.ResumeLayout(false);
            this.tscGI.TopToolStripPanel.PerformLayout();
            this.tscGI.ResumeLayout(false);
            this.tscGI.PerformLayout();
            this.gbIG.ResumeLayout(false);
            this.cmsIG.ResumeLayout(false);
            this.tsIG.ResumeLayout(false);
            this.tsIG.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripContainer tscGI;
        private System.Windows.Forms.GroupBox gbIG;
        private System.Windows.Forms.ToolStrip tsIG;
        private System.Windows.Forms.ListView lvIG;
        private System.Windows.Forms.ColumnHeader chName;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.Windows.Forms.ToolStripButton tsbtnInsertIG;
        private System.Windows.Forms.ToolStripButton tsbtnModifyIG;
        private System.Windows.Forms.ToolStripButton tsbtnRemoverIG;
        private System.Windows.Forms.ToolStripSeparator tsIGSep1;
        private System.Windows.Forms.ToolStripButton tsbtnLVLargeIcons;
        private System.Windows.Forms.ToolStripButton tsbtnLVDetails;
        private System.Windows.Forms.ToolStripSeparator tsIGSep2;
        private System.Windows.Forms.ToolStripButton tsbtnHelp;
        private System.Windows.Forms.ImageList ilLarge;
        private System.Windows.Forms.ImageList ilSmall;
        private System.Windows.Forms.ContextMenuStrip cmsIG;
        private System.Windows.Forms.ToolStripMenuItem tsmiInsertIG;
        private System.Windows.Forms.ToolStripMenuItem tsmiModifyIG;
        private System.Windows.Forms.ToolStripMenuItem tsmiRemoveIG;
        private System.Windows.Forms.ToolStripSeparator tsmiIGSep1;
        private System.Windows.Forms.ToolStripMenuItem tsmiIGLVLargeIcons;
        private System.Windows.Forms.ToolStripMenuItem tsmiIGLVDetails;
        private System.ComponentModel.BackgroundWorker bwFillData;
        private System.ComponentModel.BackgroundWorker bwRemoveIG;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager1;
    }
}
