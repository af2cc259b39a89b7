namespace CynoTro.Races.CountryPhoneID
{
    partial class SRCountryPhoneIDManager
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SRCountryPhoneIDManager));
            this.tscCPID = new System.Windows.Forms.ToolStripContainer();
            this.gbCPID = new System.Windows.Forms.GroupBox();
            this.lvCPID = new System.Windows.Forms.ListView();
            this.chCPID = new System.Windows.Forms.ColumnHeader();
            this.chCountryName = new System.Windows.Forms.ColumnHeader();
            this.cmsCPID = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiInsertCPID = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiModifyCPID = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRemoveCPID = new System.Windows.Forms.ToolStripMenuItem();
            this.tsCPID = new System.Windows.Forms.ToolStrip();
            this.tsbtnInsertCPID = new System.Windows.Forms.ToolStripButton();
            this.tsbtnModifyCPID = new System.Windows.Forms.ToolStripButton();
            this.tsbtnRemoveCPID = new System.Windows.Forms.ToolStripButton();
            this.tsCPIDSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnHelp = new System.Windows.Forms.ToolStripButton();
            this.bwFillCPID = new System.ComponentModel.BackgroundWorker();
            this.bwRemoveCPID = new System.ComponentModel.BackgroundWorker();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.listViewSortManager1 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.tscCPID.ContentPanel.SuspendLayout();
            this.tscCPID.TopToolStripPanel.SuspendLayout();
            this.tscCPID.SuspendLayout();
            this.gbCPID.SuspendLayout();
            this.cmsCPID.SuspendLayout();
            this.tsCPID.SuspendLayout();
            this.SuspendLayout();
            // 
            // tscCPID
            // 
            this.tscCPID.BottomToolStripPanelVisible = false;
            // 
            // tscCPID.ContentPanel
            // 
            this.tscCPID.ContentPanel.Controls.Add(this.gbCPID);
            this.tscCPID.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.tscCPID.ContentPanel.Size = new System.Drawing.Size(492, 327);
            this.tscCPID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tscCPID.LeftToolStripPanelVisible = false;
            this.tscCPID.Location = new System.Drawing.Point(0, 0);
            this.tscCPID.Name = "tscCPID";
            this.tscCPID.RightToolStripPanelVisible = false;
            this.tscCPID.Size = new System.Drawing.Size(492, 366);
            this.tscCPID.TabIndex = 0;
            this.tscCPID.Text = "toolStripContainer1";
            // 
            // tscCPID.TopToolStripPanel
            // 
            this.tscCPID.TopToolStripPanel.Controls.Add(this.tsCPID);
            // 
            // gbCPID
            // 
            this.gbCPID.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbCPID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(250)))));
            this.gbCPID.Controls.Add(this.lvCPID);
            this.gbCPID.Location = new System.Drawing.Point(12, 7);
            this.gbCPID.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.gbCPID.Name = "gbCPID";
            this.controlRenderer1.SetRenderMode(this.gbCPID, CynoTro.Windows.Forms.ControlRenderMode.Office2007Blue);
            this.gbCPID.Size = new System.Drawing.Size(468, 308);
            this.gbCPID.TabIndex = 0;
            this.gbCPID.TabStop = false;
            this.gbCPID.Text = "Lista de Indicativos";
            // 
            // lvCPID
            // 
            this.lvCPID.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvCPID.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chCPID,
            this.chCountryName});
            this.lvCPID.ContextMenuStrip = this.cmsCPID;
            this.lvCPID.FullRowSelect = true;
            this.lvCPID.GridLines = true;
            this.lvCPID.Location = new System.Drawing.Point(6, 19);
            this.lvCPID.Name = "lvCPID";
            this.lvCPID.Size = new System.Drawing.Size(456, 283);
            this.lvCPID.TabIndex = 0;
            this.lvCPID.UseCompatibleStateImageBehavior = false;
            this.lvCPID.View = System.Windows.Forms.View.Details;
            // 
            // chCPID
            // 
            this.chCPID.Text = "Indicativo";
            this.chCPID.Width = 80;
            // 
            // chCountryName
            // 
            this.chCountryName.Text = "País";
            this.chCountryName.Width = 370;
            // 
            // cmsCPID
            // 
            this.cmsCPID.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiInsertCPID,
            this.tsmiModifyCPID,
            this.tsmiRemoveCPID});
            this.cmsCPID.Name = "cmsCPID";
            this.cmsCPID.Size = new System.Drawing.Size(169, 70);
            // 
            // tsmiInsertCPID
            // 
            this.tsmiInsertCPID.Name = "tsmiInsertCPID";
            this.tsmiInsertCPID.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.tsmiInsertCPID.Size = new System.Drawing.Size(168, 22);
            this.tsmiInsertCPID.Text = "&Inserir";
            this.tsmiInsertCPID.Click += new System.EventHandler(this.tsbtnInsertCPID_Click);
            // 
            // tsmiModifyCPID
            // 
            this.tsmiModifyCPID.Name = "tsmiModifyCPID";
            this.tsmiModifyCPID.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.tsmiModifyCPID.Size = new System.Drawing.Size(168, 22);
            this.tsmiModifyCPID.Text = "&Modificar";
            this.tsmiModifyCPID.Click += new System.EventHandler(this.tsbtnModifyCPID_Click);
            // 
            // tsmiRemoveCPID
            // 
            this.tsmiRemoveCPID.Name = "tsmiRemoveCPID";
            this.tsmiRemoveCPID.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.tsmiRemoveCPID.Size = new System.Drawing.Size(168, 22);
            this.tsmiRemoveCPID.Text = "&Remover";
            this.tsmiRemoveCPID.Click += new System.EventHandler(this.tsbtnRemoveCPID_Click);
            // 
            // tsCPID
            // 
            this.tsCPID.Dock = System.Windows.Forms.DockStyle.None;
            this.tsCPID.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsCPID.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnInsertCPID,
            this.tsbtnModifyCPID,
            this.tsbtnRemoveCPID,
            this.tsCPIDSep1,
            this.tsbtnHelp});
            this.tsCPID.Location = new System.Drawing.Point(3, 0);
            this.tsCPID.Name = "tsCPID";
            this.tsCPID.Size = new System.Drawing.Size(300, 39);
            this.tsCPID.TabIndex = 0;
            // 
            // tsbtnInsertCPID
            // 
            this.tsbtnInsertCPID.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnInsertCPID.Image")));
            this.tsbtnInsertCPID.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnInsertCPID.Name = "tsbtnInsertCPID";
            this.tsbtnInsertCPID.Size = new System.Drawing.Size(74, 36);
            this.tsbtnInsertCPID.Text = "Inserir";
            this.tsbtnInsertCPID.Click += new System.EventHandler(this.tsbtnInsertCPID_Click);
            // 
            // tsbtnModifyCPID
            // 
            this.tsbtnModifyCPID.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnModifyCPID.Image")));
            this.tsbtnModifyCPID.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnModifyCPID.Name = "tsbtnModifyCPID";
            this.tsbtnModifyCPID.Size = new System.Drawing.Size(86, 36);
            this.tsbtnModifyCPID.Text = "Modificar";
            this.tsbtnModifyCPID.Click += new System.EventHandler(this.tsbtnModifyCPID_Click);
            // 
            // tsbtnRemoveCPID
            // 
            this.tsbtnRemoveCPID.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnRemoveCPID.Image")));
            this.tsbtnRemoveCPID.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnRemoveCPID.Name = "tsbtnRemoveCPID";
            this.tsbtnRemoveCPID.Size = new System.Drawing.Size(86, 36);
            this.tsbtnRemoveCPID.Text = "Remover";
            this.tsbtnRemoveCPID.Click += new System.EventHandler(this.tsbtnRemoveCPID_Click);
            // 
            // tsCPIDSep1
            // 
            this.tsCPIDSep1.Name = "tsCPIDSep1";
            this.tsCPIDSep1.Size = new System.Drawing.Size(6, 39);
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
            // bwFillCPID
            // 
            this.bwFillCPID.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillCPID_DoWork);
            this.bwFillCPID.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // bwRemoveCPID
            // 
            this.bwRemoveCPID.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwRemoveCPID_DoWork);
            this.bwRemoveCPID.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // listViewSortManager1
            // 
            this.listViewSortManager1.ListView = this.lvCPID;
            // 
            // SRCountryPhoneIDManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(492, 366);
            this.Controls.Add(this.tscCPID);
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "SRCountryPhoneIDManager";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Office2007Blue);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gestor de Indicativos de Países";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SRCountryPhoneIDManager_FormClosing);
            this.Load += new System.EventHandler(this.SRCountryPhoneIDManager_Load);
            this.tscCPID.ContentPanel.ResumeLayout(false);
            this.tscCPID.TopToolStripPanel.ResumeLayout(false);
            this.tscCPID.TopToolStripPanel.PerformLayout();
            this.tscCPID.ResumeLayout(false);
            this.tscCPID.PerformLayout();
            this.gbCPID.ResumeLayout(false);
            this.cmsCPID.ResumeLayout(false);
            this.tsCPID.ResumeLayout(false);
            this.tsCPID.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripContainer tscCPID;
        private System.Windows.Forms.GroupBox gbCPID;
        private System.Windows.Forms.ToolStrip tsCPID;
        private System.Windows.Forms.ToolStripButton tsbtnInsertCPID;
        private System.Windows.Forms.ToolStripButton tsbtnModifyCPID;
        private System.Windows.Forms.ToolStripButton tsbtnRemoveCPID;
        private System.Windows.Forms.ToolStripSeparator tsCPIDSep1;
        private System.Windows.Forms.ToolStripButton tsbtnHelp;
        private System.Windows.Forms.ListView lvCPID;
        private System.Windows.Forms.ColumnHeader chCPID;
        private System.Windows.Forms.ColumnHeader chCountryName;
        private System.Windows.Forms.ContextMenuStrip cmsCPID;
        private System.Windows.Forms.ToolStripMenuItem tsmiInsertCPID;
        private System.Windows.Forms.ToolStripMenuItem tsmiModifyCPID;
        private System.Windows.Forms.ToolStripMenuItem tsmiRemoveCPID;
        private System.ComponentModel.BackgroundWorker bwFillCPID;
        private System.ComponentModel.BackgroundWorker bwRemoveCPID;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager1;
    }
}
