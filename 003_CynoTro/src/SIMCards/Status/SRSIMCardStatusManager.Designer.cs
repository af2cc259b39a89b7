namespace CynoTro.SIMCards.Status
{
    partial class SRSIMCardStatusManager
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStripContainer tscSIMCardStatus;
        private System.Windows.Forms.ToolStrip tsSIMCardStatus;
        private System.Windows.Forms.ToolStripButton tsbtnInsertSIMCardStatus;
        private System.Windows.Forms.ToolStripButton tsbtnModifySIMCardStatus;
        private System.Windows.Forms.ToolStripButton tsbtnRemoveSIMCardStatus;
        private System.Windows.Forms.ToolStripSeparator tsSep1;
        private System.Windows.Forms.ToolStripButton tsbtnHelpSIMCardStatus;
        private System.Windows.Forms.GroupBox gbSIMCardStatus;
        private CynoTro.Windows.Forms.ListViewEx lvSIMCardStatus;
        private System.Windows.Forms.ColumnHeader chSIMCardStatusObs;
        private System.Windows.Forms.ColumnHeader chSIMCardStatusDesig;
        private System.Windows.Forms.ContextMenuStrip cmsSIMCardStatus;
        private System.Windows.Forms.ToolStripMenuItem tsmiInsertSIMCardStatus;
        private System.Windows.Forms.ToolStripMenuItem tsmiModifySIMCardStatus;
        private System.Windows.Forms.ToolStripMenuItem tsmiRemoveSIMCardStatus;
        private System.ComponentModel.BackgroundWorker bwSIMCardStatus;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.ComponentModel.BackgroundWorker bwRemoveSIMCardStatus;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager1;
        private System.Windows.Forms.ToolStripSeparator tsmiSep1;
        private System.Windows.Forms.ToolStripMenuItem tsmiPrint;
        private System.Windows.Forms.ToolStripButton tsbtnPrint;
        private System.Windows.Forms.ToolStripSeparator tsSep2;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SRSIMCardStatusManager));
            this.tscSIMCardStatus = new System.Windows.Forms.ToolStripContainer();
            this.gbSIMCardStatus = new System.Windows.Forms.GroupBox();
            this.lvSIMCardStatus = new CynoTro.Windows.Forms.ListViewEx();
            this.chSIMCardStatusDesig = new System.Windows.Forms.ColumnHeader();
            this.chSIMCardStatusObs = new System.Windows.Forms.ColumnHeader();
            this.cmsSIMCardStatus = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiInsertSIMCardStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiModifySIMCardStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRemoveSIMCardStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSIMCardStatus = new System.Windows.Forms.ToolStrip();
            this.tsbtnInsertSIMCardStatus = new System.Windows.Forms.ToolStripButton();
            this.tsbtnModifySIMCardStatus = new System.Windows.Forms.ToolStripButton();
            this.tsbtnRemoveSIMCardStatus = new System.Windows.Forms.ToolStripButton();
            this.tsSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnHelpSIMCardStatus = new System.Windows.Forms.ToolStripButton();
            this.bwSIMCardStatus = new System.ComponentModel.BackgroundWorker();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.bwRemoveSIMCardStatus = new System.ComponentModel.BackgroundWorker();
            this.listViewSortManager1 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.tsSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnPrint = new System.Windows.Forms.ToolStripButton();
            this.tsmiSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tscSIMCardStatus.ContentPanel.SuspendLayout();
            this.tscSIMCardStatus.TopToolStripPanel.SuspendLayout();
            this.tscSIMCardStatus.SuspendLayout();
            this.gbSIMCardStatus.SuspendLayout();
            this.cmsSIMCardStatus.SuspendLayout();
            this.tsSIMCardStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // tscSIMCardStatus
            // 
            this.tscSIMCardStatus.BottomToolStripPanelVisible = false;
            // 
            // tscSIMCardStatus.ContentPanel
            // 
            this.tscSIMCardStatus.ContentPanel.Controls.Add(this.gbSIMCardStatus);
            this.tscSIMCardStatus.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.tscSIMCardStatus.ContentPanel.Size = new System.Drawing.Size(492, 327);
            this.tscSIMCardStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tscSIMCardStatus.LeftToolStripPanelVisible = false;
            this.tscSIMCardStatus.Location = new System.Drawing.Point(0, 0);
            this.tscSIMCardStatus.Name = "tscSIMCardStatus";
            this.tscSIMCardStatus.RightToolStripPanelVisible = false;
            this.tscSIMCardStatus.Size = new System.Drawing.Size(492, 366);
            this.tscSIMCardStatus.TabIndex = 0;
            this.tscSIMCardStatus.Text = "toolStripContainer1";
            // 
            // tscSIMCardStatus.TopToolStripPanel
            // 
            this.tscSIMCardStatus.TopToolStripPanel.Controls.Add(this.tsSIMCardStatus);
            // 
            // gbSIMCardStatus
            // 
            this.gbSIMCardStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSIMCardStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.gbSIMCardStatus.Controls.Add(this.lvSIMCardStatus);
            this.gbSIMCardStatus.Location = new System.Drawing.Point(12, 7);
            this.gbSIMCardStatus.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.gbSIMCardStatus.Name = "gbSIMCardStatus";
            this.controlRenderer1.SetRenderMode(this.gbSIMCardStatus, CynoTro.Windows.Forms.ControlRenderMode.CynoTroToolStripProfessionalRendererWithNoSubmenu);
            this.gbSIMCardStatus.Size = new System.Drawing.Size(468, 308);
            this.gbSIMCardStatus.TabIndex = 0;
            this.gbSIMCardStatus.TabStop = false;
            this.gbSIMCardStatus.Text = "Lista de Estados do Cartão SIM";
            // 
            // lvSIMCardStatus
            // 
            this.lvSIMCardStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvSIMCardStatus.AutoSizeColumns = true;
            this.lvSIMCardStatus.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chSIMCardStatusDesig,
            this.chSIMCardStatusObs});
            this.lvSIMCardStatus.ContextMenuStrip = this.cmsSIMCardStatus;
            this.lvSIMCardStatus.FullRowSelect = true;
            this.lvSIMCardStatus.GridLines = true;
            this.lvSIMCardStatus.Location = new System.Drawing.Point(6, 19);
            this.lvSIMCardStatus.Name = "lvSIMCardStatus";
            this.lvSIMCardStatus.Size = new System.Drawing.Size(456, 283);
            this.lvSIMCardStatus.TabIndex = 0;
            this.lvSIMCardStatus.UseCompatibleStateImageBehavior = false;
            this.lvSIMCardStatus.View = System.Windows.Forms.View.Details;
            // 
            // chSIMCardStatusDesig
            // 
            this.chSIMCardStatusDesig.Text = "Designação";
            this.chSIMCardStatusDesig.Width = 150;
            // 
            // chSIMCardStatusObs
            // 
            this.chSIMCardStatusObs.Text = "Observações";
            this.chSIMCardStatusObs.Width = 300;
            // 
            // cmsSIMCardStatus
            // 
            this.cmsSIMCardStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiInsertSIMCardStatus,
            this.tsmiModifySIMCardStatus,
            this.tsmiRemoveSIMCardStatus,
            this.tsmiSep1,
            this.tsmiPrint});
            this.cmsSIMCardStatus.Name = "cmsSIMCardStatus";
            this.cmsSIMCardStatus.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.cmsSIMCardStatus.Size = new System.Drawing.Size(158, 120);
            // 
            // tsmiInsertSIMCardStatus
            // 
            this.tsmiInsertSIMCardStatus.Name = "tsmiInsertSIMCardStatus";
            this.tsmiInsertSIMCardStatus.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.tsmiInsertSIMCardStatus.Size = new System.Drawing.Size(157, 22);
            this.tsmiInsertSIMCardStatus.Text = "&Inserir";
            this.tsmiInsertSIMCardStatus.Click += new System.EventHandler(this.tsbtnInsertSIMCardStatus_Click);
            // 
            // tsmiModifySIMCardStatus
            // 
            this.tsmiModifySIMCardStatus.Name = "tsmiModifySIMCardStatus";
            this.tsmiModifySIMCardStatus.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.tsmiModifySIMCardStatus.Size = new System.Drawing.Size(157, 22);
            this.tsmiModifySIMCardStatus.Text = "&Modificar";
            this.tsmiModifySIMCardStatus.Click += new System.EventHandler(this.tsbtnModifySIMCardStatus_Click);
            // 
            // tsmiRemoveSIMCardStatus
            // 
            this.tsmiRemoveSIMCardStatus.Name = "tsmiRemoveSIMCardStatus";
            this.tsmiRemoveSIMCardStatus.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.tsmiRemoveSIMCardStatus.Size = new System.Drawing.Size(157, 22);
            this.tsmiRemoveSIMCardStatus.Text = "&Remover";
            this.tsmiRemoveSIMCardStatus.Click += new System.EventHandler(this.tsbtnRemoveSIMCardStatus_Click);
            // 
            // tsSIMCardStatus
            // 
            this.tsSIMCardStatus.Dock = System.Windows.Forms.DockStyle.None;
            this.tsSIMCardStatus.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsSIMCardStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnInsertSIMCardStatus,
            this.tsbtnModifySIMCardStatus,
            this.tsbtnRemoveSIMCardStatus,
            this.tsSep1,
            this.tsbtnPrint,
            this.tsSep2,
            this.tsbtnHelpSIMCardStatus});
            this.tsSIMCardStatus.Location = new System.Drawing.Point(3, 0);
            this.tsSIMCardStatus.Name = "tsSIMCardStatus";
            this.tsSIMCardStatus.Size = new System.Drawing.Size(387, 39);
            this.tsSIMCardStatus.TabIndex = 0;
            this.tsSIMCardStatus.Text = "Estados";
            // 
            // tsbtnInsertSIMCardStatus
            // 
            this.tsbtnInsertSIMCardStatus.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnInsertSIMCardStatus.Image")));
            this.tsbtnInsertSIMCardStatus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnInsertSIMCardStatus.Name = "tsbtnInsertSIMCardStatus";
            this.tsbtnInsertSIMCardStatus.Size = new System.Drawing.Size(74, 36);
            this.tsbtnInsertSIMCardStatus.Text = "Inserir";
            this.tsbtnInsertSIMCardStatus.Click += new System.EventHandler(this.tsbtnInsertSIMCardStatus_Click);
            // 
            // tsbtnModifySIMCardStatus
            // 
            this.tsbtnModifySIMCardStatus.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnModifySIMCardStatus.Image")));
            this.tsbtnModifySIMCardStatus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnModifySIMCardStatus.Name = "tsbtnModifySIMCardStatus";
            this.tsbtnModifySIMCardStatus.Size = new System.Drawing.Size(86, 36);
            this.tsbtnModifySIMCardStatus.Text = "Modificar";
            this.tsbtnModifySIMCardStatus.Click += new System.EventHandler(this.tsbtnModifySIMCardStatus_Click);
            // 
            // tsbtnRemoveSIMCardStatus
            // 
            this.tsbtnRemoveSIMCardStatus.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnRemoveSIMCardStatus.Image")));
            this.tsbtnRemoveSIMCardStatus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnRemoveSIMCardStatus.Name = "tsbtnRemoveSIMCardStatus";
            this.tsbtnRemoveSIMCardStatus.Size = new System.Drawing.Size(86, 36);
            this.tsbtnRemoveSIMCardStatus.Text = "Remover";
            this.tsbtnRemoveSIMCardStatus.Click += new System.EventHandler(this.tsbtnRemoveSIMCardStatus_Click);
            // 
            // tsSep1
            // 
            this.tsSep1.Name = "tsSep1";
            this.tsSep1.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnHelpSIMCardStatus
            // 
            this.tsbtnHelpSIMCardStatus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnHelpSIMCardStatus.Image = CynoTro.Properties.Resources.Ajuda;
            this.tsbtnHelpSIMCardStatus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnHelpSIMCardStatus.Name = "tsbtnHelpSIMCardStatus";
            this.tsbtnHelpSIMCardStatus.Size = new System.Drawing.Size(36, 36);
            this.tsbtnHelpSIMCardStatus.Text = "Ajuda";
            this.tsbtnHelpSIMCardStatus.Click += new System.EventHandler(this.tsbtnHelpSIMCardStatus_Click);
            // 
            // bwSIMCardStatus
            // 
            this.bwSIMCardStatus.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwSIMCardStatus_DoWork);
            this.bwSIMCardStatus.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // bwRemoveSIMCardStatus
            // 
            this.bwRemoveSIMCardStatus.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwRemoveSIMCardStatus_DoWork);
            this.bwRemoveSIMCardStatus.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // listViewSortManager1
            // 
            this.listViewSortManager1.ListView = this.lvSIMCardStatus;
            // 
            // tsSep2
            // 
            this.tsSep2.Name = "tsSep2";
            this.tsSep2.Size = new System.Drawing.Size(6, 39);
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
            // tsmiSep1
            // 
            this.tsmiSep1.Name = "tsmiSep1";
            this.tsmiSep1.Size = new System.Drawing.Size(154, 6);
            // 
            // tsmiPrint
            // 
            this.tsmiPrint.Name = "tsmiPrint";
            this.tsmiPrint.Size = new System.Drawing.Size(157, 22);
            this.tsmiPrint.Text = "&Imprimir";
            this.tsmiPrint.Click += new System.EventHandler(this.tsbtnPrint_Click);
            // 
            // SRSIMCardStatusManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 366);
            this.Controls.Add(this.tscSIMCardStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SRSIMCardStatusManager";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.CynoTroToolStripProfessionalRendererWithNoSubmenu);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gestor de Estados do Cartão SIM";
            this.Load += new System.EventHandler(this.SRSIMCardStatusManager_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SRSIMCardStatusManager_FormClosing);
            this.tscSIMCardStatus.ContentPanel.ResumeLayout(false);
            this.tscSIMCardStatus.TopToolStripPanel.ResumeLayout(false);
            this.tscSIMCardStatus.TopToolStripPanel.PerformLayout();
            this.tscSIMCardStatus.ResumeLayout(false);
            this.tscSIMCardStatus.PerformLayout();
            this.gbSIMCardStatus.ResumeLayout(false);
            this.cmsSIMCardStatus.ResumeLayout(false);
            this.tsSIMCardStatus.ResumeLayout(false);
            this.tsSIMCardStatus.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
