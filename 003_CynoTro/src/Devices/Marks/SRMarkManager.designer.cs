#region
namespace CynoTro.Devices.Marks
{
    partial class SRMarkManager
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
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SRMarkManager));
            this.tscMarks = new System.Windows.Forms.ToolStripContainer();
            this.gbMarks = new System.Windows.Forms.GroupBox();
            this.lvMarks = new CynoTro.Windows.Forms.ListViewEx();
            this.chName = new System.Windows.Forms.ColumnHeader();
            this.cmsMarks = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiMarkInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMarkModify = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMarkRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMarks = new System.Windows.Forms.ToolStrip();
            this.tsbtnInsertMark = new System.Windows.Forms.ToolStripButton();
            this.tsbtnModifyMark = new System.Windows.Forms.ToolStripButton();
            this.tsbtnRemoveMark = new System.Windows.Forms.ToolStripButton();
            this.tsSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnHelp = new System.Windows.Forms.ToolStripButton();
            this.bwFillMarks = new System.ComponentModel.BackgroundWorker();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.bwRemoveMarks = new System.ComponentModel.BackgroundWorker();
            this.listViewSortManager1 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.tsSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnPrint = new System.Windows.Forms.ToolStripButton();
            this.tsSep3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tscMarks.ContentPanel.SuspendLayout();
            this.tscMarks.TopToolStripPanel.SuspendLayout();
            this.tscMarks.SuspendLayout();
            this.gbMarks.SuspendLayout();
            this.cmsMarks.SuspendLayout();
            this.tsMarks.SuspendLayout();
            this.SuspendLayout();
            // 
            // tscMarks
            // 
            // 
            // tscMarks.BottomToolStripPanel
            // 
            this.tscMarks.BottomToolStripPanelVisible = false;
            // 
            // tscMarks.ContentPanel
            // 
            this.tscMarks.ContentPanel.Controls.Add(this.gbMarks);
            this.tscMarks.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.tscMarks.ContentPanel.Size = new System.Drawing.Size(492, 327);
            this.tscMarks.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // tscMarks.LeftToolStripPanel
            // 
            this.tscMarks.LeftToolStripPanelVisible = false;
            this.tscMarks.Location = new System.Drawing.Point(0, 0);
            this.tscMarks.Name = "tscMarks";
            // 
            // tscMarks.RightToolStripPanel
            // 
            this.tscMarks.RightToolStripPanelVisible = false;
            this.tscMarks.Size = new System.Drawing.Size(492, 366);
            this.tscMarks.TabIndex = 0;
            this.tscMarks.Text = "toolStripContainer1";
            // 
            // tscMarks.TopToolStripPanel
            // 
            this.tscMarks.TopToolStripPanel.Controls.Add(this.tsMarks);
            // 
            // gbMarks
            // 
            this.gbMarks.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbMarks.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.gbMarks.Controls.Add(this.lvMarks);
            this.gbMarks.Location = new System.Drawing.Point(12, 7);
            this.gbMarks.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.gbMarks.Name = "gbMarks";
            this.controlRenderer1.SetRenderMode(this.gbMarks, CynoTro.Windows.Forms.ControlRenderMode.Default);
            this.gbMarks.Size = new System.Drawing.Size(468, 308);
            this.gbMarks.TabIndex = 0;
            this.gbMarks.TabStop = false;
            this.gbMarks.Text = "Lista de Marcas";
            // 
            // lvMarks
            // 
            this.lvMarks.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvMarks.AutoSizeColumns = true;
            this.lvMarks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chName});
            this.lvMarks.ContextMenuStrip = this.cmsMarks;
            this.lvMarks.FullRowSelect = true;
            this.lvMarks.GridLines = true;
            this.lvMarks.Location = new System.Drawing.Point(6, 19);
            this.lvMarks.Name = "lvMarks";
            this.lvMarks.Size = new System.Drawing.Size(456, 283);
            this.lvMarks.TabIndex = 0;
            this.lvMarks.UseCompatibleStateImageBehavior = false;
            this.lvMarks.View = System.Windows.Forms.View.Details;
            // 
            // chName
            // 
            this.chName.Text = "Nome";
            this.chName.Width = 450;
            // 
            // cmsMarks
            // 
            this.cmsMarks.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiMarkInsert,
            this.tsmiMarkModify,
            this.tsmiMarkRemove,
            this.tsSep3,
            this.tsmiPrint});
            this.cmsMarks.Name = "cmsMarks";
            this.cmsMarks.Size = new System.Drawing.Size(147, 98);
            // 
            // tsmiMarkInsert
            // 
            this.tsmiMarkInsert.Name = "tsmiMarkInsert";
            this.tsmiMarkInsert.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.tsmiMarkInsert.Size = new System.Drawing.Size(146, 22);
            this.tsmiMarkInsert.Text = "&Inserir";
            this.tsmiMarkInsert.Click += new System.EventHandler(this.tsbtnInsertMark_Click);
            // 
            // tsmiMarkModify
            // 
            this.tsmiMarkModify.Name = "tsmiMarkModify";
            this.tsmiMarkModify.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.tsmiMarkModify.Size = new System.Drawing.Size(146, 22);
            this.tsmiMarkModify.Text = "&Modify";
            this.tsmiMarkModify.Click += new System.EventHandler(this.tsbtnModifyMark_Click);
            // 
            // tsmiMarkRemove
            // 
            this.tsmiMarkRemove.Name = "tsmiMarkRemove";
            this.tsmiMarkRemove.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.tsmiMarkRemove.Size = new System.Drawing.Size(146, 22);
            this.tsmiMarkRemove.Text = "&Remover";
            this.tsmiMarkRemove.Click += new System.EventHandler(this.tsbtnRemoveMark_Click);
            // 
            // tsMarks
            // 
            this.tsMarks.Dock = System.Windows.Forms.DockStyle.None;
            this.tsMarks.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsMarks.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnInsertMark,
            this.tsbtnModifyMark,
            this.tsbtnRemoveMark,
            this.tsSep1,
            this.tsbtnPrint,
            this.tsSep2,
            this.tsbtnHelp});
            this.tsMarks.Location = new System.Drawing.Point(3, 0);
            this.tsMarks.Name = "tsMarks";
            this.tsMarks.Size = new System.Drawing.Size(387, 39);
            this.tsMarks.TabIndex = 0;
            // 
            // tsbtnInsertMark
            // 
            this.tsbtnInsertMark.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnInsertMark.Image")));
            this.tsbtnInsertMark.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnInsertMark.Name = "tsbtnInsertMark";
            this.tsbtnInsertMark.Size = new System.Drawing.Size(74, 36);
            this.tsbtnInsertMark.Text = "Inserir";
            this.tsbtnInsertMark.Click += new System.EventHandler(this.tsbtnInsertMark_Click);
            // 
            // tsbtnModifyMark
            // 
            this.tsbtnModifyMark.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnModifyMark.Image")));
            this.tsbtnModifyMark.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnModifyMark.Name = "tsbtnModifyMark";
            this.tsbtnModifyMark.Size = new System.Drawing.Size(86, 36);
            this.tsbtnModifyMark.Text = "Modificar";
            this.tsbtnModifyMark.Click += new System.EventHandler(this.tsbtnModifyMark_Click);
            // 
            // tsbtnRemoveMark
            // 
            this.tsbtnRemoveMark.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnRemoveMark.Image")));
            this.tsbtnRemoveMark.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnRemoveMark.Name = "tsbtnRemoveMark";
            this.tsbtnRemoveMark.Size = new System.Drawing.Size(86, 36);
            this.tsbtnRemoveMark.Text = "Remover";
            this.tsbtnRemoveMark.Click += new System.EventHandler(this.tsbtnRemoveMark_Click);
            // 
            // tsSep1
            // 
            this.tsSep1.Name = "tsSep1";
            this.tsSep1.Size = new System.Drawing.Size(6, 39);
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
            // bwFillMarks
            // 
            this.bwFillMarks.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillMarks_DoWork);
            this.bwFillMarks.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // bwRemoveMarks
            // 
            this.bwRemoveMarks.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwRemoveMarks_DoWork);
            this.bwRemoveMarks.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // listViewSortManager1
            // 
            this.listViewSortManager1.ListView = this.lvMarks;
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
            // tsSep3
            // 
            this.tsSep3.Name = "tsSep3";
            this.tsSep3.Size = new System.Drawing.Size(143, 6);
            // 
            // tsmiPrint
            // 
            this.tsmiPrint.Name = "tsmiPrint";
            this.tsmiPrint.Size = new System.Drawing.Size(146, 22);
            this.tsmiPrint.Text = "&Imprimir";
            this.tsmiPrint.Click += new System.EventHandler(this.tsbtnPrint_Click);
            // 
            // SRMarkManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 366);
            this.Controls.Add(this.tscMarks);
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "SRMarkManager";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Default);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gestor de Marcas";
            this.Load += new System.EventHandler(this.SRMarkManager_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SRMarkManager_FormClosing);
            this.tscMarks.ContentPanel.ResumeLayout(false);
            this.tscMarks.TopToolStripPanel.ResumeLayout(false);
            this.tscMarks.TopToolStripPanel.PerformLayout();
            this.tscMarks.ResumeLayout(false);
            this.tscMarks.PerformLayout();
            this.gbMarks.ResumeLayout(false);
            this.cmsMarks.ResumeLayout(false);
            this.tsMarks.ResumeLayout(false);
            this.tsMarks.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripContainer tscMarks;
        private System.Windows.Forms.GroupBox gbMarks;
        private CynoTro.Windows.Forms.ListViewEx lvMarks;
        private System.Windows.Forms.ColumnHeader chName;
        private System.Windows.Forms.ToolStrip tsMarks;
        private System.Windows.Forms.ToolStripButton tsbtnInsertMark;
        private System.Windows.Forms.ToolStripButton tsbtnModifyMark;
        private System.Windows.Forms.ToolStripButton tsbtnRemoveMark;
        private System.Windows.Forms.ToolStripButton tsbtnHelp;
        private System.Windows.Forms.ToolStripSeparator tsSep1;
        private System.ComponentModel.BackgroundWorker bwFillMarks;
        private System.Windows.Forms.ContextMenuStrip cmsMarks;
        private System.Windows.Forms.ToolStripMenuItem tsmiMarkInsert;
        private System.Windows.Forms.ToolStripMenuItem tsmiMarkModify;
        private System.Windows.Forms.ToolStripMenuItem tsmiMarkRemove;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.ComponentModel.BackgroundWorker bwRemoveMarks;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager1;
        private System.Windows.Forms.ToolStripButton tsbtnPrint;
        private System.Windows.Forms.ToolStripSeparator tsSep2;
        private System.Windows.Forms.ToolStripSeparator tsSep3;
        private System.Windows.Forms.ToolStripMenuItem tsmiPrint;
    }
}
#endregion
