namespace CynoTro.Races.Employees
{
    partial class SREmployeeFunctionManager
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SREmployeeFunctionManager));
            this.tscEFM = new System.Windows.Forms.ToolStripContainer();
            this.gbEFM = new System.Windows.Forms.GroupBox();
            this.lvEFM = new System.Windows.Forms.ListView();
            this.chEmployee = new System.Windows.Forms.ColumnHeader();
            this.chEmployeeFunction = new System.Windows.Forms.ColumnHeader();
            this.tsEFM = new System.Windows.Forms.ToolStrip();
            this.tsBtnInsertEmployeeFunction = new System.Windows.Forms.ToolStripButton();
            this.tsBtnModifyEmployeeFunction = new System.Windows.Forms.ToolStripButton();
            this.tsBtnRemoveEmployeeFunction = new System.Windows.Forms.ToolStripButton();
            this.tsEmployeeFunctionSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnHelp = new System.Windows.Forms.ToolStripButton();
            this.tsEFMFilter = new System.Windows.Forms.ToolStrip();
            this.tstxtFilter = new System.Windows.Forms.ToolStripTextBox();
            this.lblFilterBy = new System.Windows.Forms.ToolStripLabel();
            this.tscbFilterBy = new System.Windows.Forms.ToolStripComboBox();
            this.tsFilterSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnFilter = new System.Windows.Forms.ToolStripButton();
            this.tsBtnClearFilter = new System.Windows.Forms.ToolStripButton();
            this.cmsEFM = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiInsertEmployeeFunction = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiModifyEmployeeFunction = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRemoveEmployeeFunction = new System.Windows.Forms.ToolStripMenuItem();
            this.bwFillEFMData = new System.ComponentModel.BackgroundWorker();
            this.bwRemoveEFM = new System.ComponentModel.BackgroundWorker();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.listViewSortManager1 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tscEFM.ContentPanel.SuspendLayout();
            this.tscEFM.TopToolStripPanel.SuspendLayout();
            this.tscEFM.SuspendLayout();
            this.gbEFM.SuspendLayout();
            this.tsEFM.SuspendLayout();
            this.tsEFMFilter.SuspendLayout();
            this.cmsEFM.SuspendLayout();
            this.SuspendLayout();
            // 
            // tscEFM
            // 
            this.tscEFM.BottomToolStripPanelVisible = false;
            // 
            // tscEFM.ContentPanel
            // 
            this.tscEFM.ContentPanel.Controls.Add(this.gbEFM);
            this.tscEFM.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.tscEFM.ContentPanel.Size = new System.Drawing.Size(492, 302);
            this.tscEFM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tscEFM.LeftToolStripPanelVisible = false;
            this.tscEFM.Location = new System.Drawing.Point(0, 0);
            this.tscEFM.Name = "tscEFM";
            this.tscEFM.RightToolStripPanelVisible = false;
            this.tscEFM.Size = new System.Drawing.Size(492, 366);
            this.tscEFM.TabIndex = 0;
            this.tscEFM.Text = "toolStripContainer1";
            // 
            // tscEFM.TopToolStripPanel
            // 
            this.tscEFM.TopToolStripPanel.Controls.Add(this.tsEFM);
            this.tscEFM.TopToolStripPanel.Controls.Add(this.tsEFMFilter);
            // 
            // gbEFM
            // 
            this.gbEFM.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbEFM.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
            this.gbEFM.Controls.Add(this.lvEFM);
            this.gbEFM.Location = new System.Drawing.Point(12, 7);
            this.gbEFM.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.gbEFM.Name = "gbEFM";
            this.controlRenderer1.SetRenderMode(this.gbEFM, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.gbEFM.Size = new System.Drawing.Size(468, 283);
            this.gbEFM.TabIndex = 0;
            this.gbEFM.TabStop = false;
            this.gbEFM.Text = "Funcionários na Prova";
            // 
            // lvEFM
            // 
            this.lvEFM.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvEFM.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chEmployee,
            this.chEmployeeFunction});
            this.lvEFM.ContextMenuStrip = this.cmsEFM;
            this.lvEFM.FullRowSelect = true;
            this.lvEFM.GridLines = true;
            this.lvEFM.Location = new System.Drawing.Point(6, 19);
            this.lvEFM.Name = "lvEFM";
            this.lvEFM.Size = new System.Drawing.Size(456, 258);
            this.lvEFM.TabIndex = 0;
            this.lvEFM.UseCompatibleStateImageBehavior = false;
            this.lvEFM.View = System.Windows.Forms.View.Details;
            // 
            // chEmployee
            // 
            this.chEmployee.Text = "Funcionário";
            this.chEmployee.Width = 300;
            // 
            // chEmployeeFunction
            // 
            this.chEmployeeFunction.Text = "Função";
            this.chEmployeeFunction.Width = 150;
            // 
            // tsEFM
            // 
            this.tsEFM.Dock = System.Windows.Forms.DockStyle.None;
            this.tsEFM.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsEFM.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnInsertEmployeeFunction,
            this.tsBtnModifyEmployeeFunction,
            this.tsBtnRemoveEmployeeFunction,
            this.tsEmployeeFunctionSep1,
            this.tsbtnPrint,
            this.toolStripSeparator1,
            this.tsBtnHelp});
            this.tsEFM.Location = new System.Drawing.Point(3, 0);
            this.tsEFM.Name = "tsEFM";
            this.tsEFM.Size = new System.Drawing.Size(280, 39);
            this.tsEFM.TabIndex = 0;
            // 
            // tsBtnInsertEmployeeFunction
            // 
            this.tsBtnInsertEmployeeFunction.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnInsertEmployeeFunction.Image = global::CynoTro.Properties.Resources.InserirPessoa;
            this.tsBtnInsertEmployeeFunction.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnInsertEmployeeFunction.Name = "tsBtnInsertEmployeeFunction";
            this.tsBtnInsertEmployeeFunction.Size = new System.Drawing.Size(36, 36);
            this.tsBtnInsertEmployeeFunction.Text = "Inserir";
            this.tsBtnInsertEmployeeFunction.Click += new System.EventHandler(this.tsBtnInsertEmployeeFunction_Click);
            // 
            // tsBtnModifyEmployeeFunction
            // 
            this.tsBtnModifyEmployeeFunction.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnModifyEmployeeFunction.Image = global::CynoTro.Properties.Resources.ModificarPessoa;
            this.tsBtnModifyEmployeeFunction.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnModifyEmployeeFunction.Name = "tsBtnModifyEmployeeFunction";
            this.tsBtnModifyEmployeeFunction.Size = new System.Drawing.Size(36, 36);
            this.tsBtnModifyEmployeeFunction.Text = "Modificar";
            this.tsBtnModifyEmployeeFunction.Click += new System.EventHandler(this.tsBtnModifyEmployeeFunction_Click);
            // 
            // tsBtnRemoveEmployeeFunction
            // 
            this.tsBtnRemoveEmployeeFunction.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnRemoveEmployeeFunction.Image = global::CynoTro.Properties.Resources.ApagarPessoa;
            this.tsBtnRemoveEmployeeFunction.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnRemoveEmployeeFunction.Name = "tsBtnRemoveEmployeeFunction";
            this.tsBtnRemoveEmployeeFunction.Size = new System.Drawing.Size(36, 36);
            this.tsBtnRemoveEmployeeFunction.Text = "Remover";
            this.tsBtnRemoveEmployeeFunction.Click += new System.EventHandler(this.tsBtnRemoveEmployeeFunction_Click);
            // 
            // tsEmployeeFunctionSep1
            // 
            this.tsEmployeeFunctionSep1.Name = "tsEmployeeFunctionSep1";
            this.tsEmployeeFunctionSep1.Size = new System.Drawing.Size(6, 39);
            // 
            // tsBtnHelp
            // 
            this.tsBtnHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnHelp.Image = global::CynoTro.Properties.Resources.Ajuda;
            this.tsBtnHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnHelp.Name = "tsBtnHelp";
            this.tsBtnHelp.Size = new System.Drawing.Size(36, 36);
            this.tsBtnHelp.Text = "Ajuda";
            this.tsBtnHelp.Click += new System.EventHandler(this.tsBtnHelp_Click);
            // 
            // tsEFMFilter
            // 
            this.tsEFMFilter.Dock = System.Windows.Forms.DockStyle.None;
            this.tsEFMFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tstxtFilter,
            this.lblFilterBy,
            this.tscbFilterBy,
            this.tsFilterSep1,
            this.tsBtnFilter,
            this.tsBtnClearFilter});
            this.tsEFMFilter.Location = new System.Drawing.Point(3, 39);
            this.tsEFMFilter.Name = "tsEFMFilter";
            this.tsEFMFilter.Size = new System.Drawing.Size(382, 25);
            this.tsEFMFilter.TabIndex = 1;
            // 
            // tstxtFilter
            // 
            this.tstxtFilter.Name = "tstxtFilter";
            this.tstxtFilter.Size = new System.Drawing.Size(100, 25);
            // Mono sizes a tool strip text box to its text (none: no width); the designed width is kept as its minimum.
            this.tstxtFilter.Control.MinimumSize = new System.Drawing.Size(100, 0);
            // 
            // lblFilterBy
            // 
            this.lblFilterBy.Name = "lblFilterBy";
            this.lblFilterBy.Size = new System.Drawing.Size(58, 22);
            this.lblFilterBy.Text = "Filtrar Por:";
            // 
            // tscbFilterBy
            // 
            this.tscbFilterBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscbFilterBy.Name = "tscbFilterBy";
            this.tscbFilterBy.Size = new System.Drawing.Size(121, 25);
            // 
            // tsFilterSep1
            // 
            this.tsFilterSep1.Name = "tsFilterSep1";
            this.tsFilterSep1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsBtnFilter
            // 
            this.tsBtnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnFilter.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnFilter.Image")));
            this.tsBtnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnFilter.Name = "tsBtnFilter";
            this.tsBtnFilter.Size = new System.Drawing.Size(39, 22);
            this.tsBtnFilter.Text = "Filtrar";
            this.tsBtnFilter.Click += new System.EventHandler(this.tsBtnFilter_Click);
            // 
            // tsBtnClearFilter
            // 
            this.tsBtnClearFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnClearFilter.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnClearFilter.Image")));
            this.tsBtnClearFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnClearFilter.Name = "tsBtnClearFilter";
            this.tsBtnClearFilter.Size = new System.Drawing.Size(42, 22);
            this.tsBtnClearFilter.Text = "Limpar";
            this.tsBtnClearFilter.Click += new System.EventHandler(this.tsBtnClearFilter_Click);
            // 
            // cmsEFM
            // 
            this.cmsEFM.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiInsertEmployeeFunction,
            this.tsmiModifyEmployeeFunction,
            this.tsmiRemoveEmployeeFunction,
            this.toolStripSeparator2,
            this.tsmiPrint});
            this.cmsEFM.Name = "cmsEFM";
            this.cmsEFM.Size = new System.Drawing.Size(158, 98);
            // 
            // tsmiInsertEmployeeFunction
            // 
            this.tsmiInsertEmployeeFunction.Image = global::CynoTro.Properties.Resources.InserirPessoa;
            this.tsmiInsertEmployeeFunction.Name = "tsmiInsertEmployeeFunction";
            this.tsmiInsertEmployeeFunction.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.tsmiInsertEmployeeFunction.Size = new System.Drawing.Size(157, 22);
            this.tsmiInsertEmployeeFunction.Text = "&Inserir";
            this.tsmiInsertEmployeeFunction.Click += new System.EventHandler(this.tsBtnInsertEmployeeFunction_Click);
            // 
            // tsmiModifyEmployeeFunction
            // 
            this.tsmiModifyEmployeeFunction.Image = global::CynoTro.Properties.Resources.ModificarPessoa;
            this.tsmiModifyEmployeeFunction.Name = "tsmiModifyEmployeeFunction";
            this.tsmiModifyEmployeeFunction.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.tsmiModifyEmployeeFunction.Size = new System.Drawing.Size(157, 22);
            this.tsmiModifyEmployeeFunction.Text = "&Modificar";
            this.tsmiModifyEmployeeFunction.Click += new System.EventHandler(this.tsBtnModifyEmployeeFunction_Click);
            // 
            // tsmiRemoveEmployeeFunction
            // 
            this.tsmiRemoveEmployeeFunction.Image = global::CynoTro.Properties.Resources.ApagarPessoa;
            this.tsmiRemoveEmployeeFunction.Name = "tsmiRemoveEmployeeFunction";
            this.tsmiRemoveEmployeeFunction.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.tsmiRemoveEmployeeFunction.Size = new System.Drawing.Size(157, 22);
            this.tsmiRemoveEmployeeFunction.Text = "&Remover";
            this.tsmiRemoveEmployeeFunction.Click += new System.EventHandler(this.tsBtnRemoveEmployeeFunction_Click);
            // 
            // bwFillEFMData
            // 
            this.bwFillEFMData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillEFMData_DoWork);
            this.bwFillEFMData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // bwRemoveEFM
            // 
            this.bwRemoveEFM.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwRemoveEFM_DoWork);
            this.bwRemoveEFM.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // listViewSortManager1
            // 
            this.listViewSortManager1.ListView = this.lvEFM;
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
            // SREmployeeFunctionManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(492, 366);
            this.Controls.Add(this.tscEFM);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "SREmployeeFunctionManager";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gestor de Funcionários na Prova";
            this.Load += new System.EventHandler(this.SREmployeeFunctionManager_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SREmployeeFunctionManager_FormClosing);
            this.tscEFM.ContentPanel.ResumeLayout(false);
            this.tscEFM.TopToolStripPanel.ResumeLayout(false);
            this.tscEFM.TopToolStripPanel.PerformLayout();
            this.tscEFM.ResumeLayout(false);
            this.tscEFM.PerformLayout();
            this.gbEFM.ResumeLayout(false);
            this.tsEFM.ResumeLayout(false);
            this.tsEFM.PerformLayout();
            this.tsEFMFilter.ResumeLayout(false);
            this.tsEFMFilter.PerformLayout();
            this.cmsEFM.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripContainer tscEFM;
        private System.Windows.Forms.GroupBox gbEFM;
        private System.Windows.Forms.ListView lvEFM;
        private System.Windows.Forms.ToolStrip tsEFM;
        private System.Windows.Forms.ToolStrip tsEFMFilter;
        private System.Windows.Forms.ColumnHeader chEmployee;
        private System.Windows.Forms.ColumnHeader chEmployeeFunction;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.Windows.Forms.ToolStripButton tsBtnInsertEmployeeFunction;
        private System.Windows.Forms.ToolStripButton tsBtnModifyEmployeeFunction;
        private System.Windows.Forms.ToolStripButton tsBtnRemoveEmployeeFunction;
        private System.Windows.Forms.ToolStripSeparator tsEmployeeFunctionSep1;
        private System.Windows.Forms.ToolStripButton tsBtnHelp;
        private System.Windows.Forms.ContextMenuStrip cmsEFM;
        private System.ComponentModel.BackgroundWorker bwFillEFMData;
        private System.ComponentModel.BackgroundWorker bwRemoveEFM;
        private System.Windows.Forms.ToolStripTextBox tstxtFilter;
        private System.Windows.Forms.ToolStripLabel lblFilterBy;
        private System.Windows.Forms.ToolStripComboBox tscbFilterBy;
        private System.Windows.Forms.ToolStripSeparator tsFilterSep1;
        private System.Windows.Forms.ToolStripButton tsBtnFilter;
        private System.Windows.Forms.ToolStripButton tsBtnClearFilter;
        private System.Windows.Forms.ToolStripMenuItem tsmiInsertEmployeeFunction;
        private System.Windows.Forms.ToolStripMenuItem tsmiModifyEmployeeFunction;
        private System.Windows.Forms.ToolStripMenuItem tsmiRemoveEmployeeFunction;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager1;
        private System.Windows.Forms.ToolStripButton tsbtnPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tsmiPrint;
    }
}
