namespace CynoTro.SIMCards.SIMGroup
{
    partial class SRSIMGroupManager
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
            this.tscSIMGroups = new System.Windows.Forms.ToolStripContainer();
            this.gbSIMGroups = new System.Windows.Forms.GroupBox();
            this.lvSIMGroups = new System.Windows.Forms.ListView();
            this.chSIMGroup = new System.Windows.Forms.ColumnHeader();
            this.chSMSC = new System.Windows.Forms.ColumnHeader();
            this.cmsSIMGroup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiInsertSIMGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiModifySIMGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRemoveSIMGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSIMGroups = new System.Windows.Forms.ToolStrip();
            this.tsbtnInsertSIMGroup = new System.Windows.Forms.ToolStripButton();
            this.tsbtnModifySIMGroup = new System.Windows.Forms.ToolStripButton();
            this.tsbtnRemoveSIMGroup = new System.Windows.Forms.ToolStripButton();
            this.tsSIMGroupsSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnHelp = new System.Windows.Forms.ToolStripButton();
            this.bwFillSIMGroups = new System.ComponentModel.BackgroundWorker();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.listViewSortManager1 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.tscSIMGroups.ContentPanel.SuspendLayout();
            this.tscSIMGroups.TopToolStripPanel.SuspendLayout();
            this.tscSIMGroups.SuspendLayout();
            this.gbSIMGroups.SuspendLayout();
            this.cmsSIMGroup.SuspendLayout();
            this.tsSIMGroups.SuspendLayout();
            this.SuspendLayout();
            // 
            // tscSIMGroups
            // 
            this.tscSIMGroups.BottomToolStripPanelVisible = false;
            // 
            // tscSIMGroups.ContentPanel
            // 
            this.tscSIMGroups.ContentPanel.Controls.Add(this.gbSIMGroups);
            this.tscSIMGroups.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.tscSIMGroups.ContentPanel.Size = new System.Drawing.Size(492, 327);
            this.tscSIMGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tscSIMGroups.LeftToolStripPanelVisible = false;
            this.tscSIMGroups.Location = new System.Drawing.Point(0, 0);
            this.tscSIMGroups.Name = "tscSIMGroups";
            this.tscSIMGroups.RightToolStripPanelVisible = false;
            this.tscSIMGroups.Size = new System.Drawing.Size(492, 366);
            this.tscSIMGroups.TabIndex = 0;
            this.tscSIMGroups.Text = "toolStripContainer1";
            // 
            // tscSIMGroups.TopToolStripPanel
            // 
            this.tscSIMGroups.TopToolStripPanel.Controls.Add(this.tsSIMGroups);
            // 
            // gbSIMGroups
            // 
            this.gbSIMGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSIMGroups.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(250)))));
            this.gbSIMGroups.Controls.Add(this.lvSIMGroups);
            this.gbSIMGroups.Location = new System.Drawing.Point(12, 7);
            this.gbSIMGroups.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.gbSIMGroups.Name = "gbSIMGroups";
            this.controlRenderer1.SetRenderMode(this.gbSIMGroups, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.gbSIMGroups.Size = new System.Drawing.Size(468, 308);
            this.gbSIMGroups.TabIndex = 0;
            this.gbSIMGroups.TabStop = false;
            this.gbSIMGroups.Text = "Lista de Grupos";
            // 
            // lvSIMGroups
            // 
            this.lvSIMGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvSIMGroups.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chSIMGroup,
            this.chSMSC});
            this.lvSIMGroups.ContextMenuStrip = this.cmsSIMGroup;
            this.lvSIMGroups.FullRowSelect = true;
            this.lvSIMGroups.GridLines = true;
            this.lvSIMGroups.Location = new System.Drawing.Point(6, 19);
            this.lvSIMGroups.Name = "lvSIMGroups";
            this.lvSIMGroups.Size = new System.Drawing.Size(456, 283);
            this.lvSIMGroups.TabIndex = 0;
            this.lvSIMGroups.UseCompatibleStateImageBehavior = false;
            this.lvSIMGroups.View = System.Windows.Forms.View.Details;
            // 
            // chSIMGroup
            // 
            this.chSIMGroup.Text = "Nome";
            this.chSIMGroup.Width = 250;
            // 
            // chSMSC
            // 
            this.chSMSC.Text = "Centro de Mensagens";
            this.chSMSC.Width = 200;
            // 
            // cmsSIMGroup
            // 
            this.cmsSIMGroup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiInsertSIMGroup,
            this.tsmiModifySIMGroup,
            this.tsmiRemoveSIMGroup});
            this.cmsSIMGroup.Name = "cmsSIMGroup";
            this.cmsSIMGroup.Size = new System.Drawing.Size(169, 70);
            // 
            // tsmiInsertSIMGroup
            // 
            this.tsmiInsertSIMGroup.Name = "tsmiInsertSIMGroup";
            this.tsmiInsertSIMGroup.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.tsmiInsertSIMGroup.Size = new System.Drawing.Size(168, 22);
            this.tsmiInsertSIMGroup.Text = "&Inserir";
            this.tsmiInsertSIMGroup.Click += new System.EventHandler(this.tsbtnInsertSIMGroup_Click);
            // 
            // tsmiModifySIMGroup
            // 
            this.tsmiModifySIMGroup.Name = "tsmiModifySIMGroup";
            this.tsmiModifySIMGroup.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.tsmiModifySIMGroup.Size = new System.Drawing.Size(168, 22);
            this.tsmiModifySIMGroup.Text = "&Modificar";
            this.tsmiModifySIMGroup.Click += new System.EventHandler(this.tsbtnModifySIMGroup_Click);
            // 
            // tsmiRemoveSIMGroup
            // 
            this.tsmiRemoveSIMGroup.Name = "tsmiRemoveSIMGroup";
            this.tsmiRemoveSIMGroup.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.tsmiRemoveSIMGroup.Size = new System.Drawing.Size(168, 22);
            this.tsmiRemoveSIMGroup.Text = "&Remover";
            this.tsmiRemoveSIMGroup.Click += new System.EventHandler(this.tsbtnRemoveSIMGroup_Click);
            // 
            // tsSIMGroups
            // 
            this.tsSIMGroups.Dock = System.Windows.Forms.DockStyle.None;
            this.tsSIMGroups.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsSIMGroups.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnInsertSIMGroup,
            this.tsbtnModifySIMGroup,
            this.tsbtnRemoveSIMGroup,
            this.tsSIMGroupsSep1,
            this.tsbtnHelp});
            this.tsSIMGroups.Location = new System.Drawing.Point(3, 0);
            this.tsSIMGroups.Name = "tsSIMGroups";
            this.tsSIMGroups.Size = new System.Drawing.Size(300, 39);
            this.tsSIMGroups.TabIndex = 0;
            // 
            // tsbtnInsertSIMGroup
            // 
            this.tsbtnInsertSIMGroup.Image = global::CynoTro.Properties.Resources.AdicionarCartao;
            this.tsbtnInsertSIMGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnInsertSIMGroup.Name = "tsbtnInsertSIMGroup";
            this.tsbtnInsertSIMGroup.Size = new System.Drawing.Size(74, 36);
            this.tsbtnInsertSIMGroup.Text = "Inserir";
            this.tsbtnInsertSIMGroup.Click += new System.EventHandler(this.tsbtnInsertSIMGroup_Click);
            // 
            // tsbtnModifySIMGroup
            // 
            this.tsbtnModifySIMGroup.Image = global::CynoTro.Properties.Resources.ModificarCartao;
            this.tsbtnModifySIMGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnModifySIMGroup.Name = "tsbtnModifySIMGroup";
            this.tsbtnModifySIMGroup.Size = new System.Drawing.Size(86, 36);
            this.tsbtnModifySIMGroup.Text = "Modificar";
            this.tsbtnModifySIMGroup.Click += new System.EventHandler(this.tsbtnModifySIMGroup_Click);
            // 
            // tsbtnRemoveSIMGroup
            // 
            this.tsbtnRemoveSIMGroup.Image = global::CynoTro.Properties.Resources.ApagarCartao;
            this.tsbtnRemoveSIMGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnRemoveSIMGroup.Name = "tsbtnRemoveSIMGroup";
            this.tsbtnRemoveSIMGroup.Size = new System.Drawing.Size(86, 36);
            this.tsbtnRemoveSIMGroup.Text = "Remover";
            this.tsbtnRemoveSIMGroup.Click += new System.EventHandler(this.tsbtnRemoveSIMGroup_Click);
            // 
            // tsSIMGroupsSep1
            // 
            this.tsSIMGroupsSep1.Name = "tsSIMGroupsSep1";
            this.tsSIMGroupsSep1.Size = new System.Drawing.Size(6, 39);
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
            // bwFillSIMGroups
            // 
            this.bwFillSIMGroups.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillSIMGroups_DoWork);
            this.bwFillSIMGroups.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwFillSIMGroups_RunWorkerCompleted);
            // 
            // 
                                    // 
            // listViewSortManager1
            // 
            this.listViewSortManager1.ListView = this.lvSIMGroups;
            // 
            // SRSIMGroupManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(492, 366);
            this.Controls.Add(this.tscSIMGroups);
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "SRSIMGroupManager";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gestor de Grupos de Cartões SIM";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SRSIMGroupManager_FormClosing);
            this.Load += new System.EventHandler(this.SRSIMGroupManager_Load);
            this.tscSIMGroups.ContentPanel.ResumeLayout(false);
            this.tscSIMGroups.TopToolStripPanel.ResumeLayout(false);
            this.tscSIMGroups.TopToolStripPanel.PerformLayout();
            this.tscSIMGroups.ResumeLayout(false);
            this.tscSIMGroups.PerformLayout();
            this.gbSIMGroups.ResumeLayout(false);
            this.cmsSIMGroup.ResumeLayout(false);
            this.tsSIMGroups.ResumeLayout(false);
            this.tsSIMGroups.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripContainer tscSIMGroups;
        private System.Windows.Forms.GroupBox gbSIMGroups;
        private System.Windows.Forms.ToolStrip tsSIMGroups;
        private System.Windows.Forms.ToolStripButton tsbtnInsertSIMGroup;
        private System.Windows.Forms.ToolStripButton tsbtnModifySIMGroup;
        private System.Windows.Forms.ToolStripButton tsbtnRemoveSIMGroup;
        private System.Windows.Forms.ToolStripSeparator tsSIMGroupsSep1;
        private System.Windows.Forms.ToolStripButton tsbtnHelp;
        private System.Windows.Forms.ListView lvSIMGroups;
        private System.Windows.Forms.ColumnHeader chSIMGroup;
        private System.Windows.Forms.ColumnHeader chSMSC;
        private System.Windows.Forms.ContextMenuStrip cmsSIMGroup;
        private System.Windows.Forms.ToolStripMenuItem tsmiInsertSIMGroup;
        private System.Windows.Forms.ToolStripMenuItem tsmiModifySIMGroup;
        private System.Windows.Forms.ToolStripMenuItem tsmiRemoveSIMGroup;
        private System.ComponentModel.BackgroundWorker bwFillSIMGroups;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager1;
    }
}
