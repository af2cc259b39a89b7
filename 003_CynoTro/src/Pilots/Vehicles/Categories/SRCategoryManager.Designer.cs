namespace CynoTro.Pilots.Vehicles.Categories
{
    partial class SRCategoryManager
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CynoTro.Pilots.Vehicles.Categories.SRCategoryManager));
            this.tscCategories = new System.Windows.Forms.ToolStripContainer();
            this.gbCategories = new System.Windows.Forms.GroupBox();
            this.lvCategories = new System.Windows.Forms.ListView();
            this.chCategory = new System.Windows.Forms.ColumnHeader();
            this.cmsCategories = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiInsertCategory = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiModifyCategory = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRemoveCategory = new System.Windows.Forms.ToolStripMenuItem();
            this.tsCategories = new System.Windows.Forms.ToolStrip();
            this.tsbtnInsertCategory = new System.Windows.Forms.ToolStripButton();
            this.tsbtnModifyCategory = new System.Windows.Forms.ToolStripButton();
            this.tsbtnRemoveCategory = new System.Windows.Forms.ToolStripButton();
            this.tsCategorySep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnHelp = new System.Windows.Forms.ToolStripButton();
            this.bwFillCategoriesData = new System.ComponentModel.BackgroundWorker();
            this.bwRemoveCategory = new System.ComponentModel.BackgroundWorker();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.listViewSortManager1 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tscCategories.ContentPanel.SuspendLayout();
            this.tscCategories.TopToolStripPanel.SuspendLayout();
            this.tscCategories.SuspendLayout();
            this.gbCategories.SuspendLayout();
            this.cmsCategories.SuspendLayout();
            this.tsCategories.SuspendLayout();
            this.SuspendLayout();
            // 
            // tscCategories
            // 
            this.tscCategories.BottomToolStripPanelVisible = false;
            // 
            // tscCategories.ContentPanel
            // 
            this.tscCategories.ContentPanel.Controls.Add(this.gbCategories);
            this.tscCategories.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.tscCategories.ContentPanel.Size = new System.Drawing.Size(492, 327);
            this.tscCategories.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tscCategories.LeftToolStripPanelVisible = false;
            this.tscCategories.Location = new System.Drawing.Point(0, 0);
            this.tscCategories.Name = "tscCategories";
            this.tscCategories.RightToolStripPanelVisible = false;
            this.tscCategories.Size = new System.Drawing.Size(492, 366);
            this.tscCategories.TabIndex = 0;
            this.tscCategories.Text = "toolStripContainer1";
            // 
            // tscCategories.TopToolStripPanel
            // 
            this.tscCategories.TopToolStripPanel.Controls.Add(this.tsCategories);
            // 
            // gbCategories
            // 
            this.gbCategories.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbCategories.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.gbCategories.Controls.Add(this.lvCategories);
            this.gbCategories.Location = new System.Drawing.Point(12, 7);
            this.gbCategories.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.gbCategories.Name = "gbCategories";
            controlRenderer1.SetRenderMode(this.gbCategories, CynoTro.Windows.Forms.ControlRenderMode.InheritChildren);
            this.gbCategories.Size = new System.Drawing.Size(468, 308);
            this.gbCategories.TabIndex = 0;
            this.gbCategories.TabStop = false;
            this.gbCategories.Text = "Lista de Categorias";
            // 
            // lvCategories
            // 
            this.lvCategories.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvCategories.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chCategory});
            this.lvCategories.ContextMenuStrip = this.cmsCategories;
            this.lvCategories.FullRowSelect = true;
            this.lvCategories.GridLines = true;
            this.lvCategories.Location = new System.Drawing.Point(6, 19);
            this.lvCategories.Name = "lvCategories";
            this.lvCategories.Size = new System.Drawing.Size(456, 283);
            this.lvCategories.TabIndex = 0;
            this.lvCategories.UseCompatibleStateImageBehavior = false;
            this.lvCategories.View = System.Windows.Forms.View.Details;
            // 
            // chCategory
            // 
            this.chCategory.Text = "Categoria";
            this.chCategory.Width = 450;
            // 
            // cmsCategories
            // 
            this.cmsCategories.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiInsertCategory,
            this.tsmiModifyCategory,
            this.tsmiRemoveCategory,
            this.toolStripSeparator2,
            this.tsmiPrint});
            this.cmsCategories.Name = "cmsCategories";
            this.cmsCategories.Size = new System.Drawing.Size(158, 98);
            // 
            // tsmiInsertCategory
            // 
            this.tsmiInsertCategory.Name = "tsmiInsertCategory";
            this.tsmiInsertCategory.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.tsmiInsertCategory.Size = new System.Drawing.Size(157, 22);
            this.tsmiInsertCategory.Text = "&Inserir";
            this.tsmiInsertCategory.Click += new System.EventHandler(this.tsbtnInsertCategory_Click);
            // 
            // tsmiModifyCategory
            // 
            this.tsmiModifyCategory.Name = "tsmiModifyCategory";
            this.tsmiModifyCategory.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.tsmiModifyCategory.Size = new System.Drawing.Size(157, 22);
            this.tsmiModifyCategory.Text = "&Modificar";
            this.tsmiModifyCategory.Click += new System.EventHandler(this.tsbtnModifyCategory_Click);
            // 
            // tsmiRemoveCategory
            // 
            this.tsmiRemoveCategory.Name = "tsmiRemoveCategory";
            this.tsmiRemoveCategory.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.tsmiRemoveCategory.Size = new System.Drawing.Size(157, 22);
            this.tsmiRemoveCategory.Text = "&Remover";
            this.tsmiRemoveCategory.Click += new System.EventHandler(this.tsbtnRemoveCategory_Click);
            // 
            // tsCategories
            // 
            this.tsCategories.Dock = System.Windows.Forms.DockStyle.None;
            this.tsCategories.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsCategories.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnInsertCategory,
            this.tsbtnModifyCategory,
            this.tsbtnRemoveCategory,
            this.tsCategorySep1,
            this.tsbtnPrint,
            this.toolStripSeparator1,
            this.tsbtnHelp});
            this.tsCategories.Location = new System.Drawing.Point(3, 0);
            this.tsCategories.Name = "tsCategories";
            this.tsCategories.Size = new System.Drawing.Size(422, 39);
            this.tsCategories.TabIndex = 0;
            // 
            // tsbtnInsertCategory
            // 
            this.tsbtnInsertCategory.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnInsertCategory.Image")));
            this.tsbtnInsertCategory.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnInsertCategory.Name = "tsbtnInsertCategory";
            this.tsbtnInsertCategory.Size = new System.Drawing.Size(74, 36);
            this.tsbtnInsertCategory.Text = "Inserir";
            this.tsbtnInsertCategory.Click += new System.EventHandler(this.tsbtnInsertCategory_Click);
            // 
            // tsbtnModifyCategory
            // 
            this.tsbtnModifyCategory.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnModifyCategory.Image")));
            this.tsbtnModifyCategory.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnModifyCategory.Name = "tsbtnModifyCategory";
            this.tsbtnModifyCategory.Size = new System.Drawing.Size(86, 36);
            this.tsbtnModifyCategory.Text = "Modificar";
            this.tsbtnModifyCategory.Click += new System.EventHandler(this.tsbtnModifyCategory_Click);
            // 
            // tsbtnRemoveCategory
            // 
            this.tsbtnRemoveCategory.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnRemoveCategory.Image")));
            this.tsbtnRemoveCategory.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnRemoveCategory.Name = "tsbtnRemoveCategory";
            this.tsbtnRemoveCategory.Size = new System.Drawing.Size(86, 36);
            this.tsbtnRemoveCategory.Text = "Remover";
            this.tsbtnRemoveCategory.Click += new System.EventHandler(this.tsbtnRemoveCategory_Click);
            // 
            // tsCategorySep1
            // 
            this.tsCategorySep1.Name = "tsCategorySep1";
            this.tsCategorySep1.Size = new System.Drawing.Size(6, 39);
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
            // bwFillCategoriesData
            // 
            this.bwFillCategoriesData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillCategoriesData_DoWork);
            this.bwFillCategoriesData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwFillCategoriesData_RunWorkerCompleted);
            // 
            // bwRemoveCategory
            // 
            this.bwRemoveCategory.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwRemoveCategory_DoWork);
            this.bwRemoveCategory.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwFillCategoriesData_RunWorkerCompleted);
            // 
            // listViewSortManager1
            // 
            this.listViewSortManager1.ListView = this.lvCategories;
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
            // SRCategoryManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(492, 366);
            this.Controls.Add(this.tscCategories);
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "SRCategoryManager";
            controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.InheritChildren);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gertor de Categorias";
            this.Load += new System.EventHandler(this.SRCategoryManager_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SRCategoryManager_FormClosing);
            this.tscCategories.ContentPanel.ResumeLayout(false);
            this.tscCategories.TopToolStripPanel.ResumeLayout(false);
            this.tscCategories.TopToolStripPanel.PerformLayout();
            this.tscCategories.ResumeLayout(false);
            this.tscCategories.PerformLayout();
            this.gbCategories.ResumeLayout(false);
            this.cmsCategories.ResumeLayout(false);
            this.tsCategories.ResumeLayout(false);
            this.tsCategories.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripContainer tscCategories;
        private System.Windows.Forms.GroupBox gbCategories;
        private System.Windows.Forms.ToolStrip tsCategories;
        private System.Windows.Forms.ListView lvCategories;
        private System.Windows.Forms.ColumnHeader chCategory;
        private System.Windows.Forms.ContextMenuStrip cmsCategories;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.Windows.Forms.ToolStripButton tsbtnInsertCategory;
        private System.Windows.Forms.ToolStripButton tsbtnModifyCategory;
        private System.Windows.Forms.ToolStripButton tsbtnRemoveCategory;
        private System.ComponentModel.BackgroundWorker bwFillCategoriesData;
        private System.ComponentModel.BackgroundWorker bwRemoveCategory;
        private System.Windows.Forms.ToolStripSeparator tsCategorySep1;
        private System.Windows.Forms.ToolStripButton tsbtnHelp;
        private System.Windows.Forms.ToolStripMenuItem tsmiInsertCategory;
        private System.Windows.Forms.ToolStripMenuItem tsmiModifyCategory;
        private System.Windows.Forms.ToolStripMenuItem tsmiRemoveCategory;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbtnPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsmiPrint;
    }
}
