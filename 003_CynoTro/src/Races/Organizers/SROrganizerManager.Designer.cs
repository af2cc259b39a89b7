namespace CynoTro.Races.Organizers
{


    public partial class SROrganizerManager :
       global::CynoTro.Windows.Forms.LoadForm
    {

    
        /// <summary>
        /// Holds the components created with it, such as the context menu, renderer and sort
        /// manager, so Dispose releases them together.
        /// </summary>
        private global::System.ComponentModel.IContainer components;

        private global::System.Windows.Forms.ToolStripContainer tscOrganizer;
        private global::System.Windows.Forms.ToolStrip tsOrganizer;
        private global::System.Windows.Forms.ToolStripButton tsbtnInsertOrganizer;
        private global::System.Windows.Forms.ToolStripButton tsbtnModifyOrganizer;
        private global::System.Windows.Forms.ToolStripButton tsbtnRemoveOrganizer;
        private global::System.Windows.Forms.ToolStripSeparator tsOrgSep1;
        private global::System.Windows.Forms.ToolStripButton tsbtnHelp;
        private global::System.Windows.Forms.GroupBox gbOrganizer;
        private global::System.Windows.Forms.ListView lvOrgs;
        private global::System.Windows.Forms.ColumnHeader chName;
        private global::System.ComponentModel.BackgroundWorker bwFillOrgs;
        private global::System.ComponentModel.BackgroundWorker bwRemoveOrgs;
        /// <summary>
        /// Gives the group box and the form their Professional render mode through SetRenderMode.
        /// </summary>
        private global::CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private global::System.Windows.Forms.ContextMenuStrip cmsOrganizer;
        private global::System.Windows.Forms.ToolStripMenuItem tsmiInsertOrganizer;
        private global::System.Windows.Forms.ToolStripMenuItem tsmiModifyOrganizer;
        private global::System.Windows.Forms.ToolStripMenuItem tsmiRemoveOrganizer;
        /// <summary>
        /// Bound to lvOrgs below; the column sorters are assigned in the constructor, not here.
        /// </summary>
        private global::CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager1;



        /// <summary>
        /// Disposes the container's components only when called from Dispose(), not from the
        /// finalizer, then lets the base form release the rest.
        /// </summary>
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
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::CynoTro.Races.Organizers.SROrganizerManager));
            this.tscOrganizer = new global::System.Windows.Forms.ToolStripContainer();
            this.gbOrganizer = new global::System.Windows.Forms.GroupBox();
            this.lvOrgs = new global::System.Windows.Forms.ListView();
            this.chName = new global::System.Windows.Forms.ColumnHeader();
            this.cmsOrganizer = new global::System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiInsertOrganizer = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiModifyOrganizer = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRemoveOrganizer = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsOrganizer = new global::System.Windows.Forms.ToolStrip();
            this.tsbtnInsertOrganizer = new global::System.Windows.Forms.ToolStripButton();
            this.tsbtnModifyOrganizer = new global::System.Windows.Forms.ToolStripButton();
            this.tsbtnRemoveOrganizer = new global::System.Windows.Forms.ToolStripButton();
            this.tsOrgSep1 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsbtnHelp = new global::System.Windows.Forms.ToolStripButton();
            this.bwFillOrgs = new global::System.ComponentModel.BackgroundWorker();
            this.bwRemoveOrgs = new global::System.ComponentModel.BackgroundWorker();
            this.controlRenderer1 = new global::CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.listViewSortManager1 = new global::CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.tscOrganizer.ContentPanel.SuspendLayout();
            this.tscOrganizer.TopToolStripPanel.SuspendLayout();
            this.tscOrganizer.SuspendLayout();
            this.gbOrganizer.SuspendLayout();
            this.cmsOrganizer.SuspendLayout();
            this.tsOrganizer.SuspendLayout();
            this.SuspendLayout();
            // 
            // tscOrganizer
            // 
            this.tscOrganizer.BottomToolStripPanelVisible = false;
            // 
            // tscOrganizer.ContentPanel
            // 
            this.tscOrganizer.ContentPanel.Controls.Add(this.gbOrganizer);
            this.tscOrganizer.ContentPanel.RenderMode = global::System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.tscOrganizer.ContentPanel.Size = new global::System.Drawing.Size(492, 327);
            this.tscOrganizer.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tscOrganizer.LeftToolStripPanelVisible = false;
            this.tscOrganizer.Location = new global::System.Drawing.Point(0, 0);
            this.tscOrganizer.Name = "tscOrganizer";
            this.tscOrganizer.RightToolStripPanelVisible = false;
            this.tscOrganizer.Size = new global::System.Drawing.Size(492, 366);
            this.tscOrganizer.TabIndex = 0;
            this.tscOrganizer.Text = "toolStripContainer1";
            // 
            // tscOrganizer.TopToolStripPanel
            // 
            this.tscOrganizer.TopToolStripPanel.Controls.Add(this.tsOrganizer);
            // 
            // gbOrganizer
            // 
            this.gbOrganizer.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom)
                        | global::System.Windows.Forms.AnchorStyles.Left)
                        | global::System.Windows.Forms.AnchorStyles.Right)));
            this.gbOrganizer.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(250)))));
            this.gbOrganizer.Controls.Add(this.lvOrgs);
            this.gbOrganizer.Location = new global::System.Drawing.Point(12, 7);
            this.gbOrganizer.Margin = new global::System.Windows.Forms.Padding(3, 7, 3, 3);
            this.gbOrganizer.Name = "gbOrganizer";
            this.controlRenderer1.SetRenderMode(this.gbOrganizer, global::CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.gbOrganizer.Size = new global::System.Drawing.Size(468, 308);
            this.gbOrganizer.TabIndex = 0;
            this.gbOrganizer.TabStop = false;
            this.gbOrganizer.Text = "Lista de Organizadores";
            // 
            // lvOrgs
            // 
            this.lvOrgs.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom)
                        | global::System.Windows.Forms.AnchorStyles.Left)
                        | global::System.Windows.Forms.AnchorStyles.Right)));
            this.lvOrgs.Columns.AddRange(new global::System.Windows.Forms.ColumnHeader[] {
            this.chName});
            this.lvOrgs.ContextMenuStrip = this.cmsOrganizer;
            this.lvOrgs.FullRowSelect = true;
            this.lvOrgs.GridLines = true;
            this.lvOrgs.Location = new global::System.Drawing.Point(6, 19);
            this.lvOrgs.Name = "lvOrgs";
            this.lvOrgs.Size = new global::System.Drawing.Size(456, 283);
            this.lvOrgs.TabIndex = 0;
            this.lvOrgs.UseCompatibleStateImageBehavior = false;
            this.lvOrgs.View = global::System.Windows.Forms.View.Details;
            // 
            // chName
            // 
            this.chName.Text = "Nome";
            this.chName.Width = 450;
            // 
            // cmsOrganizer
            // 
            this.cmsOrganizer.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.tsmiInsertOrganizer,
            this.tsmiModifyOrganizer,
            this.tsmiRemoveOrganizer});
            this.cmsOrganizer.Name = "cmsOrganizer";
            this.cmsOrganizer.Size = new global::System.Drawing.Size(169, 70);
            // 
            // tsmiInsertOrganizer
            // 
            this.tsmiInsertOrganizer.Name = "tsmiInsertOrganizer";
            this.tsmiInsertOrganizer.ShortcutKeys = ((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.Control | global::System.Windows.Forms.Keys.I)));
            this.tsmiInsertOrganizer.Size = new global::System.Drawing.Size(168, 22);
            this.tsmiInsertOrganizer.Text = "&Inserir";
            this.tsmiInsertOrganizer.Click += new global::System.EventHandler(this.tsbtnInsertOrganizer_Click);
            // 
            // tsmiModifyOrganizer
            // 
            this.tsmiModifyOrganizer.Name = "tsmiModifyOrganizer";
            this.tsmiModifyOrganizer.ShortcutKeys = ((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.Control | global::System.Windows.Forms.Keys.M)));
            this.tsmiModifyOrganizer.Size = new global::System.Drawing.Size(168, 22);
            this.tsmiModifyOrganizer.Text = "&Modificar";
            this.tsmiModifyOrganizer.Click += new global::System.EventHandler(this.tsbtnModifyOrganizer_Click);
            // 
            // tsmiRemoveOrganizer
            // 
            this.tsmiRemoveOrganizer.Name = "tsmiRemoveOrganizer";
            this.tsmiRemoveOrganizer.ShortcutKeys = global::System.Windows.Forms.Keys.Delete;
            this.tsmiRemoveOrganizer.Size = new global::System.Drawing.Size(168, 22);
            this.tsmiRemoveOrganizer.Text = "&Remover";
            this.tsmiRemoveOrganizer.Click += new global::System.EventHandler(this.tsbtnRemoveOrganizer_Click);
            // 
            // tsOrganizer
            // 
            this.tsOrganizer.Dock = global::System.Windows.Forms.DockStyle.None;
            this.tsOrganizer.ImageScalingSize = new global::System.Drawing.Size(32, 32);
            this.tsOrganizer.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.tsbtnInsertOrganizer,
            this.tsbtnModifyOrganizer,
            this.tsbtnRemoveOrganizer,
            this.tsOrgSep1,
            this.tsbtnHelp});
            this.tsOrganizer.Location = new global::System.Drawing.Point(3, 0);
            this.tsOrganizer.Name = "tsOrganizer";
            this.tsOrganizer.Size = new global::System.Drawing.Size(300, 39);
            this.tsOrganizer.TabIndex = 0;
            // 
            // tsbtnInsertOrganizer
            // 
            this.tsbtnInsertOrganizer.Image = ((global::System.Drawing.Image)(resources.GetObject("tsbtnInsertOrganizer.Image")));
            this.tsbtnInsertOrganizer.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.tsbtnInsertOrganizer.Name = "tsbtnInsertOrganizer";
            this.tsbtnInsertOrganizer.Size = new global::System.Drawing.Size(74, 36);
            this.tsbtnInsertOrganizer.Text = "Inserir";
            this.tsbtnInsertOrganizer.Click += new global::System.EventHandler(this.tsbtnInsertOrganizer_Click);
            // 
            // tsbtnModifyOrganizer
            // 
            this.tsbtnModifyOrganizer.Image = ((global::System.Drawing.Image)(resources.GetObject("tsbtnModifyOrganizer.Image")));
            this.tsbtnModifyOrganizer.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.tsbtnModifyOrganizer.Name = "tsbtnModifyOrganizer";
            this.tsbtnModifyOrganizer.Size = new global::System.Drawing.Size(86, 36);
            this.tsbtnModifyOrganizer.Text = "Modificar";
            this.tsbtnModifyOrganizer.Click += new global::System.EventHandler(this.tsbtnModifyOrganizer_Click);
            // 
            // tsbtnRemoveOrganizer
            // 
            this.tsbtnRemoveOrganizer.Image = ((global::System.Drawing.Image)(resources.GetObject("tsbtnRemoveOrganizer.Image")));
            this.tsbtnRemoveOrganizer.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.tsbtnRemoveOrganizer.Name = "tsbtnRemoveOrganizer";
            this.tsbtnRemoveOrganizer.Size = new global::System.Drawing.Size(86, 36);
            this.tsbtnRemoveOrganizer.Text = "Remover";
            this.tsbtnRemoveOrganizer.Click += new global::System.EventHandler(this.tsbtnRemoveOrganizer_Click);
            // 
            // tsOrgSep1
            // 
            this.tsOrgSep1.Name = "tsOrgSep1";
            this.tsOrgSep1.Size = new global::System.Drawing.Size(6, 39);
            // 
            // tsbtnHelp
            // 
            this.tsbtnHelp.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnHelp.Image = global::CynoTro.Properties.Resources.Ajuda;
            this.tsbtnHelp.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.tsbtnHelp.Name = "tsbtnHelp";
            this.tsbtnHelp.Size = new global::System.Drawing.Size(36, 36);
            this.tsbtnHelp.Text = "Ajuda";
            this.tsbtnHelp.Click += new global::System.EventHandler(this.tsbtnHelp_Click);
            // 
            // bwFillOrgs
            // 
            this.bwFillOrgs.DoWork += new global::System.ComponentModel.DoWorkEventHandler(this.bwFillOrgs_DoWork);
            this.bwFillOrgs.RunWorkerCompleted += new global::System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // bwRemoveOrgs
            // 
            this.bwRemoveOrgs.DoWork += new global::System.ComponentModel.DoWorkEventHandler(this.bwRemoveOrgs_DoWork);
            this.bwRemoveOrgs.RunWorkerCompleted += new global::System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // listViewSortManager1
            // 
            this.listViewSortManager1.ListView = this.lvOrgs;
            // 
            // SROrganizerManager
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(492, 366);
            this.Controls.Add(this.tscOrganizer);
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new global::System.Drawing.Size(500, 400);
            this.Name = "SROrganizerManager";
            this.controlRenderer1.SetRenderMode(this, global::CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gestor de Organizadores";
            this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.SROrganizerManager_FormClosing);
            this.Load += new global::System.EventHandler(this.SROrganizerManager_Load);
            this.tscOrganizer.ContentPanel.ResumeLayout(false);
            this.tscOrganizer.TopToolStripPanel.ResumeLayout(false);
            this.tscOrganizer.TopToolStripPanel.PerformLayout();
            this.tscOrganizer.ResumeLayout(false);
            this.tscOrganizer.PerformLayout();
            this.gbOrganizer.ResumeLayout(false);
            this.cmsOrganizer.ResumeLayout(false);
            this.tsOrganizer.ResumeLayout(false);
            this.tsOrganizer.PerformLayout();
            this.ResumeLayout(false);
        }


    }
}
