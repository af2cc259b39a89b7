namespace CynoTro.Pilots.Teams
{
    partial class SRTeamsManager
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão a ser usados.
        /// </summary>
        /// <param name="disposing">verdadeiro se for necessário descartar os recursos geridos; falso caso contrário.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SRTeamsManager));
            this.tscTeams = new System.Windows.Forms.ToolStripContainer();
            this.gbTeams = new System.Windows.Forms.GroupBox();
            this.lvTeams = new System.Windows.Forms.ListView();
            this.chTeamName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chTeamCompany = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.cmsTeams = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiInsertTeam = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiModifyTeam = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRemoveTeam = new System.Windows.Forms.ToolStripMenuItem();
            this.tsTeams = new System.Windows.Forms.ToolStrip();
            this.tsbtnInsertTeam = new System.Windows.Forms.ToolStripButton();
            this.tsbtnModifyTeam = new System.Windows.Forms.ToolStripButton();
            this.tsbtnRemoveTeam = new System.Windows.Forms.ToolStripButton();
            this.tsTeamsSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnHelp = new System.Windows.Forms.ToolStripButton();
            this.bwFillTeams = new System.ComponentModel.BackgroundWorker();
            this.bwRemoveTeams = new System.ComponentModel.BackgroundWorker();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.listViewSortManager1 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tscTeams.ContentPanel.SuspendLayout();
            this.tscTeams.TopToolStripPanel.SuspendLayout();
            this.tscTeams.SuspendLayout();
            this.gbTeams.SuspendLayout();
            this.cmsTeams.SuspendLayout();
            this.tsTeams.SuspendLayout();
            this.SuspendLayout();
            // 
            // tscTeams
            // 
            this.tscTeams.BottomToolStripPanelVisible = false;
            // 
            // tscTeams.ContentPanel
            // 
            this.tscTeams.ContentPanel.Controls.Add(this.gbTeams);
            this.tscTeams.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.tscTeams.ContentPanel.Size = new System.Drawing.Size(492, 327);
            this.tscTeams.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tscTeams.LeftToolStripPanelVisible = false;
            this.tscTeams.Location = new System.Drawing.Point(0, 0);
            this.tscTeams.Name = "tscTeams";
            this.tscTeams.RightToolStripPanelVisible = false;
            this.tscTeams.Size = new System.Drawing.Size(492, 366);
            this.tscTeams.TabIndex = 0;
            this.tscTeams.Text = "toolStripContainer1";
            // 
            // tscTeams.TopToolStripPanel
            // 
            this.tscTeams.TopToolStripPanel.Controls.Add(this.tsTeams);
            // 
            // gbTeams
            // 
            this.gbTeams.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbTeams.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.gbTeams.Controls.Add(this.lvTeams);
            this.gbTeams.Location = new System.Drawing.Point(12, 7);
            this.gbTeams.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.gbTeams.Name = "gbTeams";
            this.controlRenderer1.SetRenderMode(this.gbTeams, CynoTro.Windows.Forms.ControlRenderMode.Office2007);
            this.gbTeams.Size = new System.Drawing.Size(468, 308);
            this.gbTeams.TabIndex = 0;
            this.gbTeams.TabStop = false;
            this.gbTeams.Text = "Lista de Equipas";
            // 
            // lvTeams
            // 
            this.lvTeams.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvTeams.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chTeamName,
            this.chTeamCompany});
            this.lvTeams.ContextMenuStrip = this.cmsTeams;
            this.lvTeams.FullRowSelect = true;
            this.lvTeams.GridLines = true;
            this.lvTeams.Location = new System.Drawing.Point(6, 19);
            this.lvTeams.Name = "lvTeams";
            this.lvTeams.Size = new System.Drawing.Size(456, 283);
            this.lvTeams.TabIndex = 0;
            this.lvTeams.UseCompatibleStateImageBehavior = false;
            this.lvTeams.View = System.Windows.Forms.View.Details;
            // 
            // chTeamName
            // 
            this.chTeamName.Text = "Nome";
            this.chTeamName.Width = 225;
            // 
            // chTeamCompany
            // 
            this.chTeamCompany.Text = "Empresa";
            this.chTeamCompany.Width = 225;
            // 
            // cmsTeams
            // 
            this.cmsTeams.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiInsertTeam,
            this.tsmiModifyTeam,
            this.tsmiRemoveTeam,
            this.toolStripSeparator2,
            this.tsmiPrint});
            this.cmsTeams.Name = "cmsTeams";
            this.cmsTeams.Size = new System.Drawing.Size(165, 98);
            // 
            // tsmiInsertTeam
            // 
            this.tsmiInsertTeam.Name = "tsmiInsertTeam";
            this.tsmiInsertTeam.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Control)));
            this.tsmiInsertTeam.Size = new System.Drawing.Size(164, 22);
            this.tsmiInsertTeam.Text = "&Inserir";
            this.tsmiInsertTeam.Click += new System.EventHandler(this.tsbtnInsertTeam_Click);
            // 
            // tsmiModifyTeam
            // 
            this.tsmiModifyTeam.Name = "tsmiModifyTeam";
            this.tsmiModifyTeam.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Control)));
            this.tsmiModifyTeam.Size = new System.Drawing.Size(164, 22);
            this.tsmiModifyTeam.Text = "&Modificar";
            this.tsmiModifyTeam.Click += new System.EventHandler(this.tsbtnModifyTeam_Click);
            // 
            // tsmiRemoveTeam
            // 
            this.tsmiRemoveTeam.Name = "tsmiRemoveTeam";
            this.tsmiRemoveTeam.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.tsmiRemoveTeam.Size = new System.Drawing.Size(164, 22);
            this.tsmiRemoveTeam.Text = "&Remover";
            this.tsmiRemoveTeam.Click += new System.EventHandler(this.tsbtnRemoveTeam_Click);
            // 
            // tsTeams
            // 
            this.tsTeams.Dock = System.Windows.Forms.DockStyle.None;
            this.tsTeams.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsTeams.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnInsertTeam,
            this.tsbtnModifyTeam,
            this.tsbtnRemoveTeam,
            this.tsTeamsSep1,
            this.tsbtnPrint,
            this.toolStripSeparator1,
            this.tsbtnHelp});
            this.tsTeams.Location = new System.Drawing.Point(3, 0);
            this.tsTeams.Name = "tsTeams";
            this.tsTeams.Size = new System.Drawing.Size(387, 39);
            this.tsTeams.TabIndex = 0;
            // 
            // tsbtnInsertTeam
            // 
            this.tsbtnInsertTeam.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnInsertTeam.Image")));
            this.tsbtnInsertTeam.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnInsertTeam.Name = "tsbtnInsertTeam";
            this.tsbtnInsertTeam.Size = new System.Drawing.Size(74, 36);
            this.tsbtnInsertTeam.Text = "Inserir";
            this.tsbtnInsertTeam.Click += new System.EventHandler(this.tsbtnInsertTeam_Click);
            // 
            // tsbtnModifyTeam
            // 
            this.tsbtnModifyTeam.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnModifyTeam.Image")));
            this.tsbtnModifyTeam.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnModifyTeam.Name = "tsbtnModifyTeam";
            this.tsbtnModifyTeam.Size = new System.Drawing.Size(86, 36);
            this.tsbtnModifyTeam.Text = "Modificar";
            this.tsbtnModifyTeam.Click += new System.EventHandler(this.tsbtnModifyTeam_Click);
            // 
            // tsbtnRemoveTeam
            // 
            this.tsbtnRemoveTeam.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnRemoveTeam.Image")));
            this.tsbtnRemoveTeam.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnRemoveTeam.Name = "tsbtnRemoveTeam";
            this.tsbtnRemoveTeam.Size = new System.Drawing.Size(86, 36);
            this.tsbtnRemoveTeam.Text = "Remover";
            this.tsbtnRemoveTeam.Click += new System.EventHandler(this.tsbtnRemoveTeam_Click);
            // 
            // tsTeamsSep1
            // 
            this.tsTeamsSep1.Name = "tsTeamsSep1";
            this.tsTeamsSep1.Size = new System.Drawing.Size(6, 39);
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
            // bwFillTeams
            // 
            this.bwFillTeams.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillTeams_DoWork);
            this.bwFillTeams.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // bwRemoveTeams
            // 
            this.bwRemoveTeams.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwRemoveTeams_DoWork);
            this.bwRemoveTeams.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // listViewSortManager1
            // 
            this.listViewSortManager1.ListView = this.lvTeams;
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
            // SRTeamsManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(492, 366);
            this.Controls.Add(this.tscTeams);
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "SRTeamsManager";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Office2007);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gestor de Equipas";
            this.Load += new System.EventHandler(this.SRTeamsManager_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SRTeamsManager_FormClosing);
            this.tscTeams.ContentPanel.ResumeLayout(false);
            this.tscTeams.TopToolStripPanel.ResumeLayout(false);
            this.tscTeams.TopToolStripPanel.PerformLayout();
            this.tscTeams.ResumeLayout(false);
            this.tscTeams.PerformLayout();
            this.gbTeams.ResumeLayout(false);
            this.cmsTeams.ResumeLayout(false);
            this.tsTeams.ResumeLayout(false);
            this.tsTeams.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripContainer tscTeams;
        private System.Windows.Forms.GroupBox gbTeams;
        private System.Windows.Forms.ListView lvTeams;
        private System.Windows.Forms.ColumnHeader chTeamName;
        private System.Windows.Forms.ToolStrip tsTeams;
        private System.Windows.Forms.ToolStripButton tsbtnInsertTeam;
        private System.Windows.Forms.ToolStripButton tsbtnModifyTeam;
        private System.Windows.Forms.ToolStripButton tsbtnRemoveTeam;
        private System.Windows.Forms.ToolStripSeparator tsTeamsSep1;
        private System.Windows.Forms.ToolStripButton tsbtnHelp;
        private System.Windows.Forms.ContextMenuStrip cmsTeams;
        private System.Windows.Forms.ToolStripMenuItem tsmiInsertTeam;
        private System.Windows.Forms.ToolStripMenuItem tsmiModifyTeam;
        private System.Windows.Forms.ToolStripMenuItem tsmiRemoveTeam;
        private System.ComponentModel.BackgroundWorker bwFillTeams;
        private System.ComponentModel.BackgroundWorker bwRemoveTeams;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.Windows.Forms.ColumnHeader chTeamCompany;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tsmiPrint;
        private System.Windows.Forms.ToolStripButton tsbtnPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    }
}
