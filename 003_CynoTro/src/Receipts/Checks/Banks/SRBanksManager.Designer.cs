namespace CynoTro.Receipts.Checks.Banks
{
    partial class SRBanksManager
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SRBanksManager));
            this.tscBank = new System.Windows.Forms.ToolStripContainer();
            this.gbBanks = new System.Windows.Forms.GroupBox();
            this.lvBanks = new System.Windows.Forms.ListView();
            this.chBankName = new System.Windows.Forms.ColumnHeader();
            this.cmsBanks = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiInsertBank = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiModifyBank = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRemoveBank = new System.Windows.Forms.ToolStripMenuItem();
            this.tsBanks = new System.Windows.Forms.ToolStrip();
            this.tsbtnInsertBank = new System.Windows.Forms.ToolStripButton();
            this.tsbtnModifyBank = new System.Windows.Forms.ToolStripButton();
            this.tsbtnRemoveBank = new System.Windows.Forms.ToolStripButton();
            this.tsBankSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnHelp = new System.Windows.Forms.ToolStripButton();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.listViewSortManager1 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.bwFillBanks = new System.ComponentModel.BackgroundWorker();
            this.bwRemoveBanks = new System.ComponentModel.BackgroundWorker();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tscBank.ContentPanel.SuspendLayout();
            this.tscBank.TopToolStripPanel.SuspendLayout();
            this.tscBank.SuspendLayout();
            this.gbBanks.SuspendLayout();
            this.cmsBanks.SuspendLayout();
            this.tsBanks.SuspendLayout();
            this.SuspendLayout();
            // 
            // tscBank
            // 
            this.tscBank.BottomToolStripPanelVisible = false;
            this.tscBank.ContentPanel.Controls.Add(this.gbBanks);
            this.tscBank.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.tscBank.ContentPanel.Size = new System.Drawing.Size(492, 327);
            this.tscBank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tscBank.LeftToolStripPanelVisible = false;
            this.tscBank.Location = new System.Drawing.Point(0, 0);
            this.tscBank.Name = "tscBank";
            this.tscBank.RightToolStripPanelVisible = false;
            this.tscBank.Size = new System.Drawing.Size(492, 366);
            this.tscBank.TabIndex = 0;
            this.tscBank.Text = "toolStripContainer1";
            this.tscBank.TopToolStripPanel.Controls.Add(this.tsBanks);
            // 
            // gbBanks
            // 
            this.gbBanks.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbBanks.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
            this.gbBanks.Controls.Add(this.lvBanks);
            this.gbBanks.Location = new System.Drawing.Point(12, 7);
            this.gbBanks.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.gbBanks.Name = "gbBanks";
            this.controlRenderer1.SetRenderMode(this.gbBanks, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.gbBanks.Size = new System.Drawing.Size(468, 308);
            this.gbBanks.TabIndex = 0;
            this.gbBanks.TabStop = false;
            this.gbBanks.Text = "Lista de Bancos";
            // 
            // lvBanks
            // 
            this.lvBanks.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvBanks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chBankName});
            this.lvBanks.ContextMenuStrip = this.cmsBanks;
            this.lvBanks.FullRowSelect = true;
            this.lvBanks.GridLines = true;
            this.lvBanks.Location = new System.Drawing.Point(6, 19);
            this.lvBanks.Name = "lvBanks";
            this.lvBanks.Size = new System.Drawing.Size(456, 283);
            this.lvBanks.TabIndex = 0;
            this.lvBanks.UseCompatibleStateImageBehavior = false;
            this.lvBanks.View = System.Windows.Forms.View.Details;
            // 
            // chBankName
            // 
            this.chBankName.Text = "Nome";
            this.chBankName.Width = 450;
            // 
            // cmsBanks
            // 
            this.cmsBanks.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiInsertBank,
            this.tsmiModifyBank,
            this.tsmiRemoveBank,
            this.toolStripSeparator2,
            this.tsmiPrint});
            this.cmsBanks.Name = "cmsBanks";
            this.cmsBanks.Size = new System.Drawing.Size(165, 98);
            // 
            // tsmiInsertBank
            // 
            this.tsmiInsertBank.Name = "tsmiInsertBank";
            this.tsmiInsertBank.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.tsmiInsertBank.Size = new System.Drawing.Size(164, 22);
            this.tsmiInsertBank.Text = "&Inserir";
            this.tsmiInsertBank.Click += new System.EventHandler(this.tsbtnInsertBank_Click);
            // 
            // tsmiModifyBank
            // 
            this.tsmiModifyBank.Name = "tsmiModifyBank";
            this.tsmiModifyBank.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.tsmiModifyBank.Size = new System.Drawing.Size(164, 22);
            this.tsmiModifyBank.Text = "&Modificar";
            this.tsmiModifyBank.Click += new System.EventHandler(this.tsbtnModifyBank_Click);
            // 
            // tsmiRemoveBank
            // 
            this.tsmiRemoveBank.Name = "tsmiRemoveBank";
            this.tsmiRemoveBank.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete)));
            this.tsmiRemoveBank.Size = new System.Drawing.Size(164, 22);
            this.tsmiRemoveBank.Text = "&Remover";
            this.tsmiRemoveBank.Click += new System.EventHandler(this.tsbtnRemoveBank_Click);
            // 
            // tsBanks
            // 
            this.tsBanks.Dock = System.Windows.Forms.DockStyle.None;
            this.tsBanks.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsBanks.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnInsertBank,
            this.tsbtnModifyBank,
            this.tsbtnRemoveBank,
            this.tsBankSep1,
            this.tsbtnPrint,
            this.toolStripSeparator1,
            this.tsbtnHelp});
            this.tsBanks.Location = new System.Drawing.Point(3, 0);
            this.tsBanks.Name = "tsBanks";
            this.tsBanks.Size = new System.Drawing.Size(422, 39);
            this.tsBanks.TabIndex = 0;
            // 
            // tsbtnInsertBank
            // 
            this.tsbtnInsertBank.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnInsertBank.Image")));
            this.tsbtnInsertBank.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnInsertBank.Name = "tsbtnInsertBank";
            this.tsbtnInsertBank.Size = new System.Drawing.Size(74, 36);
            this.tsbtnInsertBank.Text = "Inserir";
            this.tsbtnInsertBank.Click += new System.EventHandler(this.tsbtnInsertBank_Click);
            // 
            // tsbtnModifyBank
            // 
            this.tsbtnModifyBank.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnModifyBank.Image")));
            this.tsbtnModifyBank.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnModifyBank.Name = "tsbtnModifyBank";
            this.tsbtnModifyBank.Size = new System.Drawing.Size(86, 36);
            this.tsbtnModifyBank.Text = "Modificar";
            this.tsbtnModifyBank.Click += new System.EventHandler(this.tsbtnModifyBank_Click);
            // 
            // tsbtnRemoveBank
            // 
            this.tsbtnRemoveBank.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnRemoveBank.Image")));
            this.tsbtnRemoveBank.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnRemoveBank.Name = "tsbtnRemoveBank";
            this.tsbtnRemoveBank.Size = new System.Drawing.Size(86, 36);
            this.tsbtnRemoveBank.Text = "Remover";
            this.tsbtnRemoveBank.Click += new System.EventHandler(this.tsbtnRemoveBank_Click);
            // 
            // tsBankSep1
            // 
            this.tsBankSep1.Name = "tsBankSep1";
            this.tsBankSep1.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnHelp
            // 
            this.tsbtnHelp.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnHelp.Image")));
            this.tsbtnHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnHelp.Name = "tsbtnHelp";
            this.tsbtnHelp.Size = new System.Drawing.Size(71, 36);
            this.tsbtnHelp.Text = "Ajuda";
            this.tsbtnHelp.Click += new System.EventHandler(this.tsbtnHelp_Click);
            // 
            // listViewSortManager1
            // 
            this.listViewSortManager1.ListView = this.lvBanks;
            // 
            // bwFillBanks
            // 
            this.bwFillBanks.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillBanks_DoWork);
            this.bwFillBanks.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // bwRemoveBanks
            // 
            this.bwRemoveBanks.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwRemoveBanks_DoWork);
            this.bwRemoveBanks.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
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
            // SRBanksManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(492, 366);
            this.Controls.Add(this.tscBank);
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "SRBanksManager";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.ShowInTaskbar = false;
            this.Text = "Gestor de Bancos";
            this.Load += new System.EventHandler(this.SRBanksManager_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SRBanksManager_FormClosing);
            this.tscBank.ContentPanel.ResumeLayout(false);
            this.tscBank.TopToolStripPanel.ResumeLayout(false);
            this.tscBank.TopToolStripPanel.PerformLayout();
            this.tscBank.ResumeLayout(false);
            this.tscBank.PerformLayout();
            this.gbBanks.ResumeLayout(false);
            this.cmsBanks.ResumeLayout(false);
            this.tsBanks.ResumeLayout(false);
            this.tsBanks.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ToolStripContainer tscBank;
        private System.Windows.Forms.GroupBox gbBanks;
        private System.Windows.Forms.ToolStrip tsBanks;
        private System.Windows.Forms.ListView lvBanks;
        private System.Windows.Forms.ColumnHeader chBankName;
        private System.Windows.Forms.ToolStripButton tsbtnInsertBank;
        private System.Windows.Forms.ToolStripButton tsbtnModifyBank;
        private System.Windows.Forms.ToolStripButton tsbtnRemoveBank;
        private System.Windows.Forms.ToolStripSeparator tsBankSep1;
        private System.Windows.Forms.ToolStripButton tsbtnHelp;
        private System.Windows.Forms.ContextMenuStrip cmsBanks;
        private System.Windows.Forms.ToolStripMenuItem tsmiInsertBank;
        private System.Windows.Forms.ToolStripMenuItem tsmiModifyBank;
        private System.Windows.Forms.ToolStripMenuItem tsmiRemoveBank;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager1;
        private System.ComponentModel.BackgroundWorker bwFillBanks;
        private System.ComponentModel.BackgroundWorker bwRemoveBanks;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tsmiPrint;
        private System.Windows.Forms.ToolStripButton tsbtnPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.DialogResult retValue;
        private System.Collections.Generic.Dictionary<string, SRODL.ClassDefinition.Recibos.IBanco> dicBanks;
    }
}
