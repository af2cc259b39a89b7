namespace CynoTro.Devices.Units.Configs
{
    partial class SRConfigsManager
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SRConfigsManager));
            this.tscConfig = new System.Windows.Forms.ToolStripContainer();
            this.scConfig = new System.Windows.Forms.SplitContainer();
            this.gbConfigs = new System.Windows.Forms.GroupBox();
            this.lvConfigs = new System.Windows.Forms.ListView();
            this.chConfigName = new System.Windows.Forms.ColumnHeader();
            this.chConfigProtocol = new System.Windows.Forms.ColumnHeader();
            this.chConfigOperator = new System.Windows.Forms.ColumnHeader();
            this.cmsConfigs = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiConfigInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiConfigModify = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiConfigRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.gbConfigCommands = new System.Windows.Forms.GroupBox();
            this.lvConfigCommands = new System.Windows.Forms.ListView();
            this.chConfigCMDOrder = new System.Windows.Forms.ColumnHeader();
            this.chConfigCMDName = new System.Windows.Forms.ColumnHeader();
            this.chConfigCMDCommand = new System.Windows.Forms.ColumnHeader();
            this.cmsConfigCommands = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiConfigCMDInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiConfigCMDModify = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiConfigCMDRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.tsConfig = new System.Windows.Forms.ToolStrip();
            this.tsddbtnConfigs = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmiConfigsInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiConfigsModify = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiConfigsRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.tsddbtnConfigCommands = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmiConfigCommandsInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiConfigCommandsModify = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiConfigCommandsRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.tsConfigSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnConfigCMDShowCMD = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnHelp = new System.Windows.Forms.ToolStripButton();
            this.tsConfigFilter = new System.Windows.Forms.ToolStrip();
            this.tslblConfigs = new System.Windows.Forms.ToolStripLabel();
            this.tstxtFilter = new System.Windows.Forms.ToolStripTextBox();
            this.tslblFilterBy = new System.Windows.Forms.ToolStripLabel();
            this.tscbFilterBy = new System.Windows.Forms.ToolStripComboBox();
            this.tsFilterSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnFilter = new System.Windows.Forms.ToolStripButton();
            this.tsbtnClearFilter = new System.Windows.Forms.ToolStripButton();
            this.tsFilter2 = new System.Windows.Forms.ToolStrip();
            this.tslblConfigCommands = new System.Windows.Forms.ToolStripLabel();
            this.tstxtFilter2 = new System.Windows.Forms.ToolStripTextBox();
            this.tslblFilterBy2 = new System.Windows.Forms.ToolStripLabel();
            this.tscbFilterBy2 = new System.Windows.Forms.ToolStripComboBox();
            this.tsConfigCMDSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnFilter2 = new System.Windows.Forms.ToolStripButton();
            this.tsbtnClearFilter2 = new System.Windows.Forms.ToolStripButton();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.listViewSortManager1 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.listViewSortManager2 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.bwFillData = new System.ComponentModel.BackgroundWorker();
            this.bwRemove = new System.ComponentModel.BackgroundWorker();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnPrintConfig = new System.Windows.Forms.ToolStripButton();
            this.tsbtnPrintCommands = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiPrintConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiPrintCommand = new System.Windows.Forms.ToolStripMenuItem();
            this.tscConfig.ContentPanel.SuspendLayout();
            this.tscConfig.TopToolStripPanel.SuspendLayout();
            this.tscConfig.SuspendLayout();
            this.scConfig.Panel1.SuspendLayout();
            this.scConfig.Panel2.SuspendLayout();
            this.scConfig.SuspendLayout();
            this.gbConfigs.SuspendLayout();
            this.cmsConfigs.SuspendLayout();
            this.gbConfigCommands.SuspendLayout();
            this.cmsConfigCommands.SuspendLayout();
            this.tsConfig.SuspendLayout();
            this.tsConfigFilter.SuspendLayout();
            this.tsFilter2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tscConfig
            // 
            this.tscConfig.BottomToolStripPanelVisible = false;
            // 
            // tscConfig.ContentPanel
            // 
            this.tscConfig.ContentPanel.Controls.Add(this.scConfig);
            this.tscConfig.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.tscConfig.ContentPanel.Size = new System.Drawing.Size(632, 277);
            this.tscConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tscConfig.LeftToolStripPanelVisible = false;
            this.tscConfig.Location = new System.Drawing.Point(0, 0);
            this.tscConfig.Name = "tscConfig";
            this.tscConfig.RightToolStripPanelVisible = false;
            this.tscConfig.Size = new System.Drawing.Size(632, 366);
            this.tscConfig.TabIndex = 0;
            // 
            // tscConfig.TopToolStripPanel
            // 
            this.tscConfig.TopToolStripPanel.Controls.Add(this.tsConfig);
            this.tscConfig.TopToolStripPanel.Controls.Add(this.tsConfigFilter);
            this.tscConfig.TopToolStripPanel.Controls.Add(this.tsFilter2);
            // 
            // scConfig
            // 
            this.scConfig.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
            this.scConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scConfig.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scConfig.Location = new System.Drawing.Point(0, 0);
            this.scConfig.Name = "scConfig";
            this.controlRenderer1.SetRenderMode(this.scConfig, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.scConfig.Size = new System.Drawing.Size(632, 277);
            this.scConfig.SplitterDistance = 275;
            this.scConfig.TabIndex = 0;
            // 
            // scConfig.Panel1
            // 
            this.scConfig.Panel1.Controls.Add(this.gbConfigs);
            this.scConfig.Panel1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 5);
            this.scConfig.Panel1MinSize = 275;
            // 
            // scConfig.Panel2
            // 
            this.scConfig.Panel2.Controls.Add(this.gbConfigCommands);
            this.scConfig.Panel2.Padding = new System.Windows.Forms.Padding(0, 0, 5, 5);
            this.scConfig.Panel2MinSize = 200;
            // 
            // gbConfigs
            // 
            this.gbConfigs.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
            this.gbConfigs.Controls.Add(this.lvConfigs);
            this.gbConfigs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbConfigs.Location = new System.Drawing.Point(5, 0);
            this.gbConfigs.Name = "gbConfigs";
            this.controlRenderer1.SetRenderMode(this.gbConfigs, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.gbConfigs.Size = new System.Drawing.Size(270, 272);
            this.gbConfigs.TabIndex = 0;
            this.gbConfigs.TabStop = false;
            this.gbConfigs.Text = "Configurações";
            // 
            // lvConfigs
            // 
            this.lvConfigs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvConfigs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chConfigName,
            this.chConfigProtocol,
            this.chConfigOperator});
            this.lvConfigs.ContextMenuStrip = this.cmsConfigs;
            this.lvConfigs.FullRowSelect = true;
            this.lvConfigs.GridLines = true;
            this.lvConfigs.HideSelection = false;
            this.lvConfigs.Location = new System.Drawing.Point(7, 19);
            this.lvConfigs.Name = "lvConfigs";
            this.lvConfigs.Size = new System.Drawing.Size(257, 246);
            this.lvConfigs.TabIndex = 0;
            this.lvConfigs.UseCompatibleStateImageBehavior = false;
            this.lvConfigs.View = System.Windows.Forms.View.Details;
            this.lvConfigs.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvConfigs_MouseUp);
            this.lvConfigs.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lvConfigs_KeyUp);
            // 
            // chConfigName
            // 
            this.chConfigName.Text = "Nome";
            this.chConfigName.Width = 150;
            // 
            // chConfigProtocol
            // 
            this.chConfigProtocol.Text = "Protocolo";
            this.chConfigProtocol.Width = 100;
            // 
            // chConfigOperator
            // 
            this.chConfigOperator.Text = "Operador";
            this.chConfigOperator.Width = 100;
            // 
            // cmsConfigs
            // 
            this.cmsConfigs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiConfigInsert,
            this.tsmiConfigModify,
            this.tsmiConfigRemove,
            this.toolStripSeparator3,
            this.tsmiPrintConfig});
            this.cmsConfigs.Name = "cmsConfigs";
            this.cmsConfigs.Size = new System.Drawing.Size(118, 98);
            // 
            // tsmiConfigInsert
            // 
            this.tsmiConfigInsert.Name = "tsmiConfigInsert";
            this.tsmiConfigInsert.Size = new System.Drawing.Size(117, 22);
            this.tsmiConfigInsert.Text = "&Inserir";
            this.tsmiConfigInsert.Click += new System.EventHandler(this.tsmiConfigsInsert_Click);
            // 
            // tsmiConfigModify
            // 
            this.tsmiConfigModify.Name = "tsmiConfigModify";
            this.tsmiConfigModify.Size = new System.Drawing.Size(117, 22);
            this.tsmiConfigModify.Text = "&Modificar";
            this.tsmiConfigModify.Click += new System.EventHandler(this.tsmiConfigsModify_Click);
            // 
            // tsmiConfigRemove
            // 
            this.tsmiConfigRemove.Name = "tsmiConfigRemove";
            this.tsmiConfigRemove.Size = new System.Drawing.Size(117, 22);
            this.tsmiConfigRemove.Text = "&Remover";
            this.tsmiConfigRemove.Click += new System.EventHandler(this.tsmiConfigsRemove_Click);
            // 
            // gbConfigCommands
            // 
            this.gbConfigCommands.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
            this.gbConfigCommands.Controls.Add(this.lvConfigCommands);
            this.gbConfigCommands.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbConfigCommands.Location = new System.Drawing.Point(0, 0);
            this.gbConfigCommands.Name = "gbConfigCommands";
            this.controlRenderer1.SetRenderMode(this.gbConfigCommands, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.gbConfigCommands.Size = new System.Drawing.Size(348, 272);
            this.gbConfigCommands.TabIndex = 0;
            this.gbConfigCommands.TabStop = false;
            this.gbConfigCommands.Text = "Comandos";
            // 
            // lvConfigCommands
            // 
            this.lvConfigCommands.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvConfigCommands.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chConfigCMDOrder,
            this.chConfigCMDName,
            this.chConfigCMDCommand});
            this.lvConfigCommands.ContextMenuStrip = this.cmsConfigCommands;
            this.lvConfigCommands.FullRowSelect = true;
            this.lvConfigCommands.GridLines = true;
            this.lvConfigCommands.HideSelection = false;
            this.lvConfigCommands.Location = new System.Drawing.Point(6, 19);
            this.lvConfigCommands.Name = "lvConfigCommands";
            this.lvConfigCommands.Size = new System.Drawing.Size(335, 246);
            this.lvConfigCommands.TabIndex = 0;
            this.lvConfigCommands.UseCompatibleStateImageBehavior = false;
            this.lvConfigCommands.View = System.Windows.Forms.View.Details;
            // 
            // chConfigCMDOrder
            // 
            this.chConfigCMDOrder.Text = "Ordem";
            this.chConfigCMDOrder.Width = 80;
            // 
            // chConfigCMDName
            // 
            this.chConfigCMDName.Text = "Nome";
            this.chConfigCMDName.Width = 150;
            // 
            // chConfigCMDCommand
            // 
            this.chConfigCMDCommand.Text = "Comando";
            this.chConfigCMDCommand.Width = 300;
            // 
            // cmsConfigCommands
            // 
            this.cmsConfigCommands.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiConfigCMDInsert,
            this.tsmiConfigCMDModify,
            this.tsmiConfigCMDRemove,
            this.toolStripSeparator4,
            this.tsmiPrintCommand});
            this.cmsConfigCommands.Name = "cmsConfigCommands";
            this.cmsConfigCommands.Size = new System.Drawing.Size(118, 98);
            // 
            // tsmiConfigCMDInsert
            // 
            this.tsmiConfigCMDInsert.Name = "tsmiConfigCMDInsert";
            this.tsmiConfigCMDInsert.Size = new System.Drawing.Size(117, 22);
            this.tsmiConfigCMDInsert.Text = "&Inserir";
            this.tsmiConfigCMDInsert.Click += new System.EventHandler(this.tsmiConfigCommandsInsert_Click);
            // 
            // tsmiConfigCMDModify
            // 
            this.tsmiConfigCMDModify.Name = "tsmiConfigCMDModify";
            this.tsmiConfigCMDModify.Size = new System.Drawing.Size(117, 22);
            this.tsmiConfigCMDModify.Text = "&Modificar";
            this.tsmiConfigCMDModify.Click += new System.EventHandler(this.tsmiConfigCommandsModify_Click);
            // 
            // tsmiConfigCMDRemove
            // 
            this.tsmiConfigCMDRemove.Name = "tsmiConfigCMDRemove";
            this.tsmiConfigCMDRemove.Size = new System.Drawing.Size(117, 22);
            this.tsmiConfigCMDRemove.Text = "&Remover";
            this.tsmiConfigCMDRemove.Click += new System.EventHandler(this.tsmiConfigCommandsRemove_Click);
            // 
            // tsConfig
            // 
            this.tsConfig.Dock = System.Windows.Forms.DockStyle.None;
            this.tsConfig.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsConfig.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsddbtnConfigs,
            this.tsddbtnConfigCommands,
            this.tsConfigSep1,
            this.tsbtnConfigCMDShowCMD,
            this.toolStripSeparator1,
            this.tsbtnPrintConfig,
            this.tsbtnPrintCommands,
            this.toolStripSeparator2,
            this.tsbtnHelp});
            this.tsConfig.Location = new System.Drawing.Point(3, 0);
            this.tsConfig.Name = "tsConfig";
            this.tsConfig.Size = new System.Drawing.Size(629, 39);
            this.tsConfig.TabIndex = 0;
            // 
            // tsddbtnConfigs
            // 
            this.tsddbtnConfigs.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiConfigsInsert,
            this.tsmiConfigsModify,
            this.tsmiConfigsRemove});
            this.tsddbtnConfigs.Image = ((System.Drawing.Image)(resources.GetObject("tsddbtnConfigs.Image")));
            this.tsddbtnConfigs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbtnConfigs.Name = "tsddbtnConfigs";
            this.tsddbtnConfigs.Size = new System.Drawing.Size(121, 36);
            this.tsddbtnConfigs.Text = "Configurações";
            // 
            // tsmiConfigsInsert
            // 
            this.tsmiConfigsInsert.Name = "tsmiConfigsInsert";
            this.tsmiConfigsInsert.Size = new System.Drawing.Size(117, 22);
            this.tsmiConfigsInsert.Text = "&Inserir";
            this.tsmiConfigsInsert.Click += new System.EventHandler(this.tsmiConfigsInsert_Click);
            // 
            // tsmiConfigsModify
            // 
            this.tsmiConfigsModify.Name = "tsmiConfigsModify";
            this.tsmiConfigsModify.Size = new System.Drawing.Size(117, 22);
            this.tsmiConfigsModify.Text = "&Modificar";
            this.tsmiConfigsModify.Click += new System.EventHandler(this.tsmiConfigsModify_Click);
            // 
            // tsmiConfigsRemove
            // 
            this.tsmiConfigsRemove.Name = "tsmiConfigsRemove";
            this.tsmiConfigsRemove.Size = new System.Drawing.Size(117, 22);
            this.tsmiConfigsRemove.Text = "&Remover";
            this.tsmiConfigsRemove.Click += new System.EventHandler(this.tsmiConfigsRemove_Click);
            // 
            // tsddbtnConfigCommands
            // 
            this.tsddbtnConfigCommands.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsddbtnConfigCommands.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiConfigCommandsInsert,
            this.tsmiConfigCommandsModify,
            this.tsmiConfigCommandsRemove});
            this.tsddbtnConfigCommands.Image = global::CynoTro.Properties.Resources.Comando;
            this.tsddbtnConfigCommands.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbtnConfigCommands.Name = "tsddbtnConfigCommands";
            this.tsddbtnConfigCommands.Size = new System.Drawing.Size(45, 36);
            this.tsddbtnConfigCommands.Text = "Commandos";
            // 
            // tsmiConfigCommandsInsert
            // 
            this.tsmiConfigCommandsInsert.Name = "tsmiConfigCommandsInsert";
            this.tsmiConfigCommandsInsert.Size = new System.Drawing.Size(117, 22);
            this.tsmiConfigCommandsInsert.Text = "&Inserir";
            this.tsmiConfigCommandsInsert.Click += new System.EventHandler(this.tsmiConfigCommandsInsert_Click);
            // 
            // tsmiConfigCommandsModify
            // 
            this.tsmiConfigCommandsModify.Name = "tsmiConfigCommandsModify";
            this.tsmiConfigCommandsModify.Size = new System.Drawing.Size(117, 22);
            this.tsmiConfigCommandsModify.Text = "&Modificar";
            this.tsmiConfigCommandsModify.Click += new System.EventHandler(this.tsmiConfigCommandsModify_Click);
            // 
            // tsmiConfigCommandsRemove
            // 
            this.tsmiConfigCommandsRemove.Name = "tsmiConfigCommandsRemove";
            this.tsmiConfigCommandsRemove.Size = new System.Drawing.Size(117, 22);
            this.tsmiConfigCommandsRemove.Text = "&Remover";
            this.tsmiConfigCommandsRemove.Click += new System.EventHandler(this.tsmiConfigCommandsRemove_Click);
            // 
            // tsConfigSep1
            // 
            this.tsConfigSep1.Name = "tsConfigSep1";
            this.tsConfigSep1.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnConfigCMDShowCMD
            // 
            this.tsbtnConfigCMDShowCMD.CheckOnClick = true;
            this.tsbtnConfigCMDShowCMD.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnConfigCMDShowCMD.Image")));
            this.tsbtnConfigCMDShowCMD.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnConfigCMDShowCMD.Name = "tsbtnConfigCMDShowCMD";
            this.tsbtnConfigCMDShowCMD.Size = new System.Drawing.Size(135, 36);
            this.tsbtnConfigCMDShowCMD.Text = "Visualizar Comando";
            this.tsbtnConfigCMDShowCMD.Click += new System.EventHandler(this.tsbtnConfigCMDShowCMD_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnHelp
            // 
            this.tsbtnHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnHelp.Image = global::CynoTro.Properties.Resources.Ajuda;
            this.tsbtnHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnHelp.Name = "tsbtnHelp";
            this.tsbtnHelp.Size = new System.Drawing.Size(36, 36);
            this.tsbtnHelp.Text = "Ajuda";
            // 
            // tsConfigFilter
            // 
            this.tsConfigFilter.Dock = System.Windows.Forms.DockStyle.None;
            this.tsConfigFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslblConfigs,
            this.tstxtFilter,
            this.tslblFilterBy,
            this.tscbFilterBy,
            this.tsFilterSep1,
            this.tsbtnFilter,
            this.tsbtnClearFilter});
            this.tsConfigFilter.Location = new System.Drawing.Point(3, 39);
            this.tsConfigFilter.Name = "tsConfigFilter";
            this.tsConfigFilter.Size = new System.Drawing.Size(462, 25);
            this.tsConfigFilter.TabIndex = 1;
            // 
            // tslblConfigs
            // 
            this.tslblConfigs.Name = "tslblConfigs";
            this.tslblConfigs.Size = new System.Drawing.Size(80, 22);
            this.tslblConfigs.Text = "Configurações:";
            this.tslblConfigs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tstxtFilter
            // 
            this.tstxtFilter.Name = "tstxtFilter";
            this.tstxtFilter.Size = new System.Drawing.Size(100, 25);
            this.tstxtFilter.Control.MinimumSize = new System.Drawing.Size(100, 0);
            // 
            // tslblFilterBy
            // 
            this.tslblFilterBy.Name = "tslblFilterBy";
            this.tslblFilterBy.Size = new System.Drawing.Size(58, 22);
            this.tslblFilterBy.Text = "Filtrar Por:";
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
            // tsbtnFilter
            // 
            this.tsbtnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnFilter.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnFilter.Image")));
            this.tsbtnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnFilter.Name = "tsbtnFilter";
            this.tsbtnFilter.Size = new System.Drawing.Size(39, 22);
            this.tsbtnFilter.Text = "Filtrar";
            this.tsbtnFilter.Click += new System.EventHandler(this.tsbtnFilter_Click);
            // 
            // tsbtnClearFilter
            // 
            this.tsbtnClearFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnClearFilter.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnClearFilter.Image")));
            this.tsbtnClearFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnClearFilter.Name = "tsbtnClearFilter";
            this.tsbtnClearFilter.Size = new System.Drawing.Size(42, 22);
            this.tsbtnClearFilter.Text = "Limpar";
            this.tsbtnClearFilter.Click += new System.EventHandler(this.tsbtnClearFilter_Click);
            // 
            // tsFilter2
            // 
            this.tsFilter2.Dock = System.Windows.Forms.DockStyle.None;
            this.tsFilter2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslblConfigCommands,
            this.tstxtFilter2,
            this.tslblFilterBy2,
            this.tscbFilterBy2,
            this.tsConfigCMDSep1,
            this.tsbtnFilter2,
            this.tsbtnClearFilter2});
            this.tsFilter2.Location = new System.Drawing.Point(3, 64);
            this.tsFilter2.Name = "tsFilter2";
            this.tsFilter2.Size = new System.Drawing.Size(443, 25);
            this.tsFilter2.TabIndex = 2;
            // 
            // tslblConfigCommands
            // 
            this.tslblConfigCommands.Name = "tslblConfigCommands";
            this.tslblConfigCommands.Size = new System.Drawing.Size(61, 22);
            this.tslblConfigCommands.Text = "Comandos:";
            // 
            // tstxtFilter2
            // 
            this.tstxtFilter2.Name = "tstxtFilter2";
            this.tstxtFilter2.Size = new System.Drawing.Size(100, 25);
            this.tstxtFilter2.Control.MinimumSize = new System.Drawing.Size(100, 0);
            // 
            // tslblFilterBy2
            // 
            this.tslblFilterBy2.Name = "tslblFilterBy2";
            this.tslblFilterBy2.Size = new System.Drawing.Size(58, 22);
            this.tslblFilterBy2.Text = "Filtrar Por:";
            // 
            // tscbFilterBy2
            // 
            this.tscbFilterBy2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscbFilterBy2.Name = "tscbFilterBy2";
            this.tscbFilterBy2.Size = new System.Drawing.Size(121, 25);
            // 
            // tsConfigCMDSep1
            // 
            this.tsConfigCMDSep1.Name = "tsConfigCMDSep1";
            this.tsConfigCMDSep1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnFilter2
            // 
            this.tsbtnFilter2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnFilter2.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnFilter2.Image")));
            this.tsbtnFilter2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnFilter2.Name = "tsbtnFilter2";
            this.tsbtnFilter2.Size = new System.Drawing.Size(39, 22);
            this.tsbtnFilter2.Text = "Filtrar";
            this.tsbtnFilter2.Click += new System.EventHandler(this.tsbtnFilter2_Click);
            // 
            // tsbtnClearFilter2
            // 
            this.tsbtnClearFilter2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnClearFilter2.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnClearFilter2.Image")));
            this.tsbtnClearFilter2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnClearFilter2.Name = "tsbtnClearFilter2";
            this.tsbtnClearFilter2.Size = new System.Drawing.Size(42, 22);
            this.tsbtnClearFilter2.Text = "Limpar";
            this.tsbtnClearFilter2.Click += new System.EventHandler(this.tsbtnClearFilter2_Click);
            // 
            // listViewSortManager1
            // 
            this.listViewSortManager1.ListView = this.lvConfigs;
            // 
            // listViewSortManager2
            // 
            this.listViewSortManager2.ListView = this.lvConfigCommands;
            // 
            // bwFillData
            // 
            this.bwFillData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillData_DoWork);
            this.bwFillData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // bwRemove
            // 
            this.bwRemove.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwRemove_DoWork);
            this.bwRemove.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnPrintConfig
            // 
            this.tsbtnPrintConfig.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnPrintConfig.Image")));
            this.tsbtnPrintConfig.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPrintConfig.Name = "tsbtnPrintConfig";
            this.tsbtnPrintConfig.Size = new System.Drawing.Size(148, 36);
            this.tsbtnPrintConfig.Text = "Imprimir Configuração";
            this.tsbtnPrintConfig.Click += new System.EventHandler(this.tsbtnPrintConfig_Click);
            // 
            // tsbtnPrintCommands
            // 
            this.tsbtnPrintCommands.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnPrintCommands.Image")));
            this.tsbtnPrintCommands.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPrintCommands.Name = "tsbtnPrintCommands";
            this.tsbtnPrintCommands.Size = new System.Drawing.Size(134, 36);
            this.tsbtnPrintCommands.Text = "Imprimir Comandos";
            this.tsbtnPrintCommands.Click += new System.EventHandler(this.tsbtnPrintCommands_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(114, 6);
            // 
            // tsmiPrintConfig
            // 
            this.tsmiPrintConfig.Name = "tsmiPrintConfig";
            this.tsmiPrintConfig.Size = new System.Drawing.Size(117, 22);
            this.tsmiPrintConfig.Text = "&Imprimir";
            this.tsmiPrintConfig.Click += new System.EventHandler(this.tsbtnPrintConfig_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(114, 6);
            // 
            // tsmiPrintCommand
            // 
            this.tsmiPrintCommand.Name = "tsmiPrintCommand";
            this.tsmiPrintCommand.Size = new System.Drawing.Size(117, 22);
            this.tsmiPrintCommand.Text = "&Imprimir";
            this.tsmiPrintCommand.Click += new System.EventHandler(this.tsbtnPrintCommands_Click);
            // 
            // SRConfigsManager
            // 
            this.Action = CynoTro.Base.SRBaseForm.SRSingletonAction.CloseFound;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(632, 366);
            this.Controls.Add(this.tscConfig);
            this.MinimumSize = new System.Drawing.Size(640, 400);
            this.Name = "SRConfigsManager";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.SingletonBehavior = true;
            this.Text = "Gestor de Configurações";
            this.Load += new System.EventHandler(this.SRConfigsManager_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SRConfigsManager_FormClosing);
            this.tscConfig.ContentPanel.ResumeLayout(false);
            this.tscConfig.TopToolStripPanel.ResumeLayout(false);
            this.tscConfig.TopToolStripPanel.PerformLayout();
            this.tscConfig.ResumeLayout(false);
            this.tscConfig.PerformLayout();
            this.scConfig.Panel1.ResumeLayout(false);
            this.scConfig.Panel2.ResumeLayout(false);
            this.scConfig.ResumeLayout(false);
            this.gbConfigs.ResumeLayout(false);
            this.cmsConfigs.ResumeLayout(false);
            this.gbConfigCommands.ResumeLayout(false);
            this.cmsConfigCommands.ResumeLayout(false);
            this.tsConfig.ResumeLayout(false);
            this.tsConfig.PerformLayout();
            this.tsConfigFilter.ResumeLayout(false);
            this.tsConfigFilter.PerformLayout();
            this.tsFilter2.ResumeLayout(false);
            this.tsFilter2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripContainer tscConfig;
        private System.Windows.Forms.ToolStrip tsConfig;
        private System.Windows.Forms.SplitContainer scConfig;
        private System.Windows.Forms.GroupBox gbConfigs;
        private System.Windows.Forms.ToolStrip tsConfigFilter;
        private System.Windows.Forms.GroupBox gbConfigCommands;
        private System.Windows.Forms.ToolStripSeparator tsConfigSep1;
        private System.Windows.Forms.ToolStripButton tsbtnHelp;
        private System.Windows.Forms.ToolStripTextBox tstxtFilter;
        private System.Windows.Forms.ToolStripLabel tslblFilterBy;
        private System.Windows.Forms.ToolStripComboBox tscbFilterBy;
        private System.Windows.Forms.ToolStripSeparator tsFilterSep1;
        private System.Windows.Forms.ToolStripButton tsbtnFilter;
        private System.Windows.Forms.ToolStripButton tsbtnClearFilter;
        private System.Windows.Forms.ListView lvConfigs;
        private System.Windows.Forms.ListView lvConfigCommands;
        private System.Windows.Forms.ColumnHeader chConfigName;
        private System.Windows.Forms.ColumnHeader chConfigProtocol;
        private System.Windows.Forms.ColumnHeader chConfigCMDName;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.Windows.Forms.ContextMenuStrip cmsConfigs;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager1;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager2;
        private System.ComponentModel.BackgroundWorker bwFillData;
        private System.ComponentModel.BackgroundWorker bwRemove;
        private System.Windows.Forms.ToolStripMenuItem tsmiConfigInsert;
        private System.Windows.Forms.ToolStripMenuItem tsmiConfigModify;
        private System.Windows.Forms.ToolStripMenuItem tsmiConfigRemove;
        private System.Windows.Forms.ColumnHeader chConfigOperator;
        private System.Windows.Forms.ToolStripDropDownButton tsddbtnConfigs;
        private System.Windows.Forms.ToolStripMenuItem tsmiConfigsInsert;
        private System.Windows.Forms.ToolStripMenuItem tsmiConfigsModify;
        private System.Windows.Forms.ToolStripMenuItem tsmiConfigsRemove;
        private System.Windows.Forms.ColumnHeader chConfigCMDCommand;
        private System.Windows.Forms.ToolStripDropDownButton tsddbtnConfigCommands;
        private System.Windows.Forms.ToolStripMenuItem tsmiConfigCommandsInsert;
        private System.Windows.Forms.ToolStripMenuItem tsmiConfigCommandsModify;
        private System.Windows.Forms.ToolStripMenuItem tsmiConfigCommandsRemove;
        private System.Windows.Forms.ToolStripLabel tslblConfigs;
        private System.Windows.Forms.ToolStrip tsFilter2;
        private System.Windows.Forms.ToolStripLabel tslblConfigCommands;
        private System.Windows.Forms.ToolStripTextBox tstxtFilter2;
        private System.Windows.Forms.ToolStripLabel tslblFilterBy2;
        private System.Windows.Forms.ToolStripComboBox tscbFilterBy2;
        private System.Windows.Forms.ToolStripSeparator tsConfigCMDSep1;
        private System.Windows.Forms.ToolStripButton tsbtnFilter2;
        private System.Windows.Forms.ToolStripButton tsbtnClearFilter2;
        private System.Windows.Forms.ContextMenuStrip cmsConfigCommands;
        private System.Windows.Forms.ToolStripMenuItem tsmiConfigCMDInsert;
        private System.Windows.Forms.ToolStripMenuItem tsmiConfigCMDModify;
        private System.Windows.Forms.ToolStripMenuItem tsmiConfigCMDRemove;
        private System.Windows.Forms.ToolStripButton tsbtnConfigCMDShowCMD;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ColumnHeader chConfigCMDOrder;
        private System.Windows.Forms.ToolStripButton tsbtnPrintConfig;
        private System.Windows.Forms.ToolStripButton tsbtnPrintCommands;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem tsmiPrintConfig;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem tsmiPrintCommand;
    }
}
