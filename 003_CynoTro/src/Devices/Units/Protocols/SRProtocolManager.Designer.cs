namespace CynoTro.Devices.Units.Protocols
{
    partial class SRProtocolManager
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SRProtocolManager));
            this.tscProtocols = new System.Windows.Forms.ToolStripContainer();
            this.scProtocols = new System.Windows.Forms.SplitContainer();
            this.gbProtocols = new System.Windows.Forms.GroupBox();
            this.lvProtocols = new System.Windows.Forms.ListView();
            this.chProtocolName = new System.Windows.Forms.ColumnHeader();
            this.chProtocolHandler = new System.Windows.Forms.ColumnHeader();
            this.cmsProtocols = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiInsertProtocol = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiModifyProtocol = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRemoveProtocol = new System.Windows.Forms.ToolStripMenuItem();
            this.gbProtocolCommands = new System.Windows.Forms.GroupBox();
            this.lvCommands = new System.Windows.Forms.ListView();
            this.chCommandName = new System.Windows.Forms.ColumnHeader();
            this.chCommandDesc = new System.Windows.Forms.ColumnHeader();
            this.chCommand = new System.Windows.Forms.ColumnHeader();
            this.chCommandExample = new System.Windows.Forms.ColumnHeader();
            this.chCommandType = new System.Windows.Forms.ColumnHeader();
            this.cmsCommands = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiInsertCommand = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiModifyCommand = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRemoveCommand = new System.Windows.Forms.ToolStripMenuItem();
            this.tsProtocols = new System.Windows.Forms.ToolStrip();
            this.tsddbtnProtocols = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmiInsProtocol = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiModProtocol = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRemProtocol = new System.Windows.Forms.ToolStripMenuItem();
            this.tsProtocolSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsddbtnCommands = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmiInsCommand = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiModCommand = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRemCommand = new System.Windows.Forms.ToolStripMenuItem();
            this.tsProtocolSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsProtocolHelp = new System.Windows.Forms.ToolStripButton();
            this.tsFilter = new System.Windows.Forms.ToolStrip();
            this.tstxtFilter = new System.Windows.Forms.ToolStripTextBox();
            this.tslblFilterBy = new System.Windows.Forms.ToolStripLabel();
            this.tscbFilterBy = new System.Windows.Forms.ToolStripComboBox();
            this.tsFilterSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnFilter = new System.Windows.Forms.ToolStripButton();
            this.tsbtnClearFilter = new System.Windows.Forms.ToolStripButton();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.bwFillProtocolData = new System.ComponentModel.BackgroundWorker();
            this.bwRemoveProtocolData = new System.ComponentModel.BackgroundWorker();
            this.listViewSortManager1 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.listViewSortManager2 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.tsmiPSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiPPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiPPrint2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiCPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiCPrint2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tscProtocols.ContentPanel.SuspendLayout();
            this.tscProtocols.TopToolStripPanel.SuspendLayout();
            this.tscProtocols.SuspendLayout();
            this.scProtocols.Panel1.SuspendLayout();
            this.scProtocols.Panel2.SuspendLayout();
            this.scProtocols.SuspendLayout();
            this.gbProtocols.SuspendLayout();
            this.cmsProtocols.SuspendLayout();
            this.gbProtocolCommands.SuspendLayout();
            this.cmsCommands.SuspendLayout();
            this.tsProtocols.SuspendLayout();
            this.tsFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // tscProtocols
            // 
            this.tscProtocols.BottomToolStripPanelVisible = false;
            this.tscProtocols.ContentPanel.Controls.Add(this.scProtocols);
            this.tscProtocols.ContentPanel.Padding = new System.Windows.Forms.Padding(5);
            this.tscProtocols.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.tscProtocols.ContentPanel.Size = new System.Drawing.Size(492, 302);
            this.tscProtocols.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tscProtocols.LeftToolStripPanelVisible = false;
            this.tscProtocols.Location = new System.Drawing.Point(0, 0);
            this.tscProtocols.Name = "tscProtocols";
            this.tscProtocols.RightToolStripPanelVisible = false;
            this.tscProtocols.Size = new System.Drawing.Size(492, 366);
            this.tscProtocols.TabIndex = 0;
            this.tscProtocols.Text = "toolStripContainer1";
            this.tscProtocols.TopToolStripPanel.Controls.Add(this.tsProtocols);
            this.tscProtocols.TopToolStripPanel.Controls.Add(this.tsFilter);
            // 
            // scProtocols
            // 
            this.scProtocols.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
            this.scProtocols.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scProtocols.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scProtocols.Location = new System.Drawing.Point(5, 5);
            this.scProtocols.Name = "scProtocols";
            this.controlRenderer1.SetRenderMode(this.scProtocols, CynoTro.Windows.Forms.ControlRenderMode.Office2007);
            this.scProtocols.Size = new System.Drawing.Size(482, 292);
            this.scProtocols.SplitterDistance = 177;
            this.scProtocols.SplitterWidth = 5;
            this.scProtocols.TabIndex = 0;
            // 
            // scProtocols.Panel1
            // 
            this.scProtocols.Panel1.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
            this.scProtocols.Panel1.Controls.Add(this.gbProtocols);
            this.controlRenderer1.SetRenderMode(this.scProtocols.Panel1, CynoTro.Windows.Forms.ControlRenderMode.Office2007);
            this.scProtocols.Panel1MinSize = 150;
            // 
            // scProtocols.Panel2
            // 
            this.scProtocols.Panel2.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
            this.scProtocols.Panel2.Controls.Add(this.gbProtocolCommands);
            this.controlRenderer1.SetRenderMode(this.scProtocols.Panel2, CynoTro.Windows.Forms.ControlRenderMode.Office2007);
            this.scProtocols.Panel2MinSize = 300;
            // 
            // gbProtocols
            // 
            this.gbProtocols.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
            this.gbProtocols.Controls.Add(this.lvProtocols);
            this.gbProtocols.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbProtocols.Location = new System.Drawing.Point(0, 0);
            this.gbProtocols.Name = "gbProtocols";
            this.controlRenderer1.SetRenderMode(this.gbProtocols, CynoTro.Windows.Forms.ControlRenderMode.Office2007);
            this.gbProtocols.Size = new System.Drawing.Size(177, 292);
            this.gbProtocols.TabIndex = 0;
            this.gbProtocols.TabStop = false;
            this.gbProtocols.Text = "Protocolos";
            // 
            // lvProtocols
            // 
            this.lvProtocols.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvProtocols.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chProtocolName,
            this.chProtocolHandler});
            this.lvProtocols.ContextMenuStrip = this.cmsProtocols;
            this.lvProtocols.FullRowSelect = true;
            this.lvProtocols.GridLines = true;
            this.lvProtocols.HideSelection = false;
            this.lvProtocols.Location = new System.Drawing.Point(7, 19);
            this.lvProtocols.Name = "lvProtocols";
            this.lvProtocols.Size = new System.Drawing.Size(164, 266);
            this.lvProtocols.TabIndex = 0;
            this.lvProtocols.UseCompatibleStateImageBehavior = false;
            this.lvProtocols.View = System.Windows.Forms.View.Details;
            this.lvProtocols.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvProtocols_MouseUp);
            this.lvProtocols.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lvProtocols_KeyUp);
            // 
            // chProtocolName
            // 
            this.chProtocolName.Text = "Nome";
            this.chProtocolName.Width = 100;
            // 
            // chProtocolHandler
            // 
            this.chProtocolHandler.Text = "Handler";
            this.chProtocolHandler.Width = 100;
            // 
            // cmsProtocols
            // 
            this.cmsProtocols.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiInsertProtocol,
            this.tsmiModifyProtocol,
            this.tsmiRemoveProtocol,
            this.tsmiPSep2,
            this.tsmiPPrint2});
            this.cmsProtocols.Name = "cmsProtocols";
            this.cmsProtocols.Size = new System.Drawing.Size(188, 98);
            // 
            // tsmiInsertProtocol
            // 
            this.tsmiInsertProtocol.Image = global::CynoTro.Properties.Resources.InserirProtocolo;
            this.tsmiInsertProtocol.Name = "tsmiInsertProtocol";
            this.tsmiInsertProtocol.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.I)));
            this.tsmiInsertProtocol.Size = new System.Drawing.Size(187, 22);
            this.tsmiInsertProtocol.Text = "&Inserir";
            this.tsmiInsertProtocol.Click += new System.EventHandler(this.tsmiInsertProtocol_Click);
            // 
            // tsmiModifyProtocol
            // 
            this.tsmiModifyProtocol.Image = global::CynoTro.Properties.Resources.ModificarProtocolo;
            this.tsmiModifyProtocol.Name = "tsmiModifyProtocol";
            this.tsmiModifyProtocol.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.M)));
            this.tsmiModifyProtocol.Size = new System.Drawing.Size(187, 22);
            this.tsmiModifyProtocol.Text = "&Modificar";
            this.tsmiModifyProtocol.Click += new System.EventHandler(this.tsmiModifyProtocol_Click);
            // 
            // tsmiRemoveProtocol
            // 
            this.tsmiRemoveProtocol.Image = global::CynoTro.Properties.Resources.ApagarProtocolo;
            this.tsmiRemoveProtocol.Name = "tsmiRemoveProtocol";
            this.tsmiRemoveProtocol.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete)));
            this.tsmiRemoveProtocol.Size = new System.Drawing.Size(187, 22);
            this.tsmiRemoveProtocol.Text = "&Remover";
            this.tsmiRemoveProtocol.Click += new System.EventHandler(this.tsmiRemoveProtocol_Click);
            // 
            // gbProtocolCommands
            // 
            this.gbProtocolCommands.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
            this.gbProtocolCommands.Controls.Add(this.lvCommands);
            this.gbProtocolCommands.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbProtocolCommands.Location = new System.Drawing.Point(0, 0);
            this.gbProtocolCommands.Name = "gbProtocolCommands";
            this.controlRenderer1.SetRenderMode(this.gbProtocolCommands, CynoTro.Windows.Forms.ControlRenderMode.Office2007);
            this.gbProtocolCommands.Size = new System.Drawing.Size(300, 292);
            this.gbProtocolCommands.TabIndex = 0;
            this.gbProtocolCommands.TabStop = false;
            this.gbProtocolCommands.Text = "Comandos";
            // 
            // lvCommands
            // 
            this.lvCommands.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvCommands.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chCommandName,
            this.chCommandDesc,
            this.chCommand,
            this.chCommandExample,
            this.chCommandType});
            this.lvCommands.ContextMenuStrip = this.cmsCommands;
            this.lvCommands.FullRowSelect = true;
            this.lvCommands.GridLines = true;
            this.lvCommands.LabelWrap = false;
            this.lvCommands.Location = new System.Drawing.Point(6, 19);
            this.lvCommands.Name = "lvCommands";
            this.lvCommands.Size = new System.Drawing.Size(288, 266);
            this.lvCommands.TabIndex = 0;
            this.lvCommands.UseCompatibleStateImageBehavior = false;
            this.lvCommands.View = System.Windows.Forms.View.Details;
            // 
            // chCommandName
            // 
            this.chCommandName.Text = "Nome";
            this.chCommandName.Width = 100;
            // 
            // chCommandDesc
            // 
            this.chCommandDesc.Text = "Descrição";
            this.chCommandDesc.Width = 300;
            // 
            // chCommand
            // 
            this.chCommand.Text = "Comando";
            this.chCommand.Width = 200;
            // 
            // chCommandExample
            // 
            this.chCommandExample.Text = "Exemplo";
            this.chCommandExample.Width = 300;
            // 
            // chCommandType
            // 
            this.chCommandType.Text = "Tipo";
            this.chCommandType.Width = 100;
            // 
            // cmsCommands
            // 
            this.cmsCommands.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiInsertCommand,
            this.tsmiModifyCommand,
            this.tsmiRemoveCommand,
            this.tsmiCSep2,
            this.tsmiCPrint2});
            this.cmsCommands.Name = "cmsCommands";
            this.cmsCommands.Size = new System.Drawing.Size(165, 120);
            // 
            // tsmiInsertCommand
            // 
            this.tsmiInsertCommand.Image = global::CynoTro.Properties.Resources.InserirComando;
            this.tsmiInsertCommand.Name = "tsmiInsertCommand";
            this.tsmiInsertCommand.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.tsmiInsertCommand.Size = new System.Drawing.Size(164, 22);
            this.tsmiInsertCommand.Text = "&Inserir";
            this.tsmiInsertCommand.Click += new System.EventHandler(this.tsmiInsertCommand_Click);
            // 
            // tsmiModifyCommand
            // 
            this.tsmiModifyCommand.Image = global::CynoTro.Properties.Resources.ModificarComando;
            this.tsmiModifyCommand.Name = "tsmiModifyCommand";
            this.tsmiModifyCommand.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.tsmiModifyCommand.Size = new System.Drawing.Size(164, 22);
            this.tsmiModifyCommand.Text = "&Modificar";
            this.tsmiModifyCommand.Click += new System.EventHandler(this.tsmiModifyCommand_Click);
            // 
            // tsmiRemoveCommand
            // 
            this.tsmiRemoveCommand.Image = global::CynoTro.Properties.Resources.ApagarComando;
            this.tsmiRemoveCommand.Name = "tsmiRemoveCommand";
            this.tsmiRemoveCommand.ShortcutKeyDisplayString = "";
            this.tsmiRemoveCommand.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete)));
            this.tsmiRemoveCommand.Size = new System.Drawing.Size(164, 22);
            this.tsmiRemoveCommand.Text = "&Remover";
            this.tsmiRemoveCommand.Click += new System.EventHandler(this.tsmiRemoveCommand_Click);
            // 
            // tsProtocols
            // 
            this.tsProtocols.Dock = System.Windows.Forms.DockStyle.None;
            this.tsProtocols.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsProtocols.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsddbtnProtocols,
            this.tsProtocolSep1,
            this.tsddbtnCommands,
            this.tsProtocolSep2,
            this.tsProtocolHelp});
            this.tsProtocols.Location = new System.Drawing.Point(3, 0);
            this.tsProtocols.Name = "tsProtocols";
            this.tsProtocols.Size = new System.Drawing.Size(150, 39);
            this.tsProtocols.TabIndex = 0;
            // 
            // tsddbtnProtocols
            // 
            this.tsddbtnProtocols.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsddbtnProtocols.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiInsProtocol,
            this.tsmiModProtocol,
            this.tsmiRemProtocol,
            this.tsmiPSep1,
            this.tsmiPPrint});
            this.tsddbtnProtocols.Image = global::CynoTro.Properties.Resources.Protocolo;
            this.tsddbtnProtocols.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbtnProtocols.Name = "tsddbtnProtocols";
            this.tsddbtnProtocols.Size = new System.Drawing.Size(45, 36);
            this.tsddbtnProtocols.Text = "Protocolos";
            // 
            // tsmiInsProtocol
            // 
            this.tsmiInsProtocol.Name = "tsmiInsProtocol";
            this.tsmiInsProtocol.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.I)));
            this.tsmiInsProtocol.Size = new System.Drawing.Size(194, 22);
            this.tsmiInsProtocol.Text = "&Inserir";
            this.tsmiInsProtocol.Click += new System.EventHandler(this.tsmiInsertProtocol_Click);
            // 
            // tsmiModProtocol
            // 
            this.tsmiModProtocol.Name = "tsmiModProtocol";
            this.tsmiModProtocol.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.M)));
            this.tsmiModProtocol.Size = new System.Drawing.Size(194, 22);
            this.tsmiModProtocol.Text = "&Modificar";
            this.tsmiModProtocol.Click += new System.EventHandler(this.tsmiModifyProtocol_Click);
            // 
            // tsmiRemProtocol
            // 
            this.tsmiRemProtocol.Name = "tsmiRemProtocol";
            this.tsmiRemProtocol.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Delete)));
            this.tsmiRemProtocol.Size = new System.Drawing.Size(194, 22);
            this.tsmiRemProtocol.Text = "&Remover";
            this.tsmiRemProtocol.Click += new System.EventHandler(this.tsmiRemoveProtocol_Click);
            // 
            // tsProtocolSep1
            // 
            this.tsProtocolSep1.Name = "tsProtocolSep1";
            this.tsProtocolSep1.Size = new System.Drawing.Size(6, 39);
            // 
            // tsddbtnCommands
            // 
            this.tsddbtnCommands.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsddbtnCommands.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiInsCommand,
            this.tsmiModCommand,
            this.tsmiRemCommand,
            this.tsmiCSep1,
            this.tsmiCPrint});
            this.tsddbtnCommands.Image = global::CynoTro.Properties.Resources.Comando;
            this.tsddbtnCommands.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbtnCommands.Name = "tsddbtnCommands";
            this.tsddbtnCommands.Size = new System.Drawing.Size(45, 36);
            this.tsddbtnCommands.Text = "Comandos";
            // 
            // tsmiInsCommand
            // 
            this.tsmiInsCommand.Name = "tsmiInsCommand";
            this.tsmiInsCommand.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.tsmiInsCommand.Size = new System.Drawing.Size(164, 22);
            this.tsmiInsCommand.Text = "&Insert";
            this.tsmiInsCommand.Click += new System.EventHandler(this.tsmiInsertCommand_Click);
            // 
            // tsmiModCommand
            // 
            this.tsmiModCommand.Name = "tsmiModCommand";
            this.tsmiModCommand.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.tsmiModCommand.Size = new System.Drawing.Size(164, 22);
            this.tsmiModCommand.Text = "&Modificar";
            this.tsmiModCommand.Click += new System.EventHandler(this.tsmiModifyCommand_Click);
            // 
            // tsmiRemCommand
            // 
            this.tsmiRemCommand.Name = "tsmiRemCommand";
            this.tsmiRemCommand.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete)));
            this.tsmiRemCommand.Size = new System.Drawing.Size(164, 22);
            this.tsmiRemCommand.Text = "&Remover";
            this.tsmiRemCommand.Click += new System.EventHandler(this.tsmiRemoveCommand_Click);
            // 
            // tsProtocolSep2
            // 
            this.tsProtocolSep2.Name = "tsProtocolSep2";
            this.tsProtocolSep2.Size = new System.Drawing.Size(6, 39);
            // 
            // tsProtocolHelp
            // 
            this.tsProtocolHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsProtocolHelp.Image = global::CynoTro.Properties.Resources.Ajuda;
            this.tsProtocolHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsProtocolHelp.Name = "tsProtocolHelp";
            this.tsProtocolHelp.Size = new System.Drawing.Size(36, 36);
            this.tsProtocolHelp.Text = "Ajuda";
            // 
            // tsFilter
            // 
            this.tsFilter.Dock = System.Windows.Forms.DockStyle.None;
            this.tsFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tstxtFilter,
            this.tslblFilterBy,
            this.tscbFilterBy,
            this.tsFilterSep1,
            this.tsbtnFilter,
            this.tsbtnClearFilter});
            this.tsFilter.Location = new System.Drawing.Point(3, 39);
            this.tsFilter.Name = "tsFilter";
            this.tsFilter.Size = new System.Drawing.Size(382, 25);
            this.tsFilter.TabIndex = 1;
            // 
            // tstxtFilter
            // 
            this.tstxtFilter.Name = "tstxtFilter";
            this.tstxtFilter.Size = new System.Drawing.Size(100, 25);
            // Mono sizes a tool strip text box to its text (none: no width); the designed width is kept as its minimum.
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
            // bwFillProtocolData
            // 
            this.bwFillProtocolData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillProtocolData_DoWork);
            this.bwFillProtocolData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // bwRemoveProtocolData
            // 
            this.bwRemoveProtocolData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwRemoveProtocolData_DoWork);
            this.bwRemoveProtocolData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // listViewSortManager1
            // 
            this.listViewSortManager1.ListView = this.lvProtocols;
            // 
            // listViewSortManager2
            // 
            this.listViewSortManager2.ListView = this.lvCommands;
            // 
            // tsmiPSep1
            // 
            this.tsmiPSep1.Name = "tsmiPSep1";
            this.tsmiPSep1.Size = new System.Drawing.Size(191, 6);
            // 
            // tsmiPPrint
            // 
            this.tsmiPPrint.Name = "tsmiPPrint";
            this.tsmiPPrint.Size = new System.Drawing.Size(194, 22);
            this.tsmiPPrint.Text = "&Imprimir";
            this.tsmiPPrint.Click += new System.EventHandler(this.tsmiPPrint_Click);
            // 
            // tsmiPSep2
            // 
            this.tsmiPSep2.Name = "tsmiPSep2";
            this.tsmiPSep2.Size = new System.Drawing.Size(184, 6);
            // 
            // tsmiPPrint2
            // 
            this.tsmiPPrint2.Name = "tsmiPPrint2";
            this.tsmiPPrint2.Size = new System.Drawing.Size(187, 22);
            this.tsmiPPrint2.Text = "&Imprimir";
            this.tsmiPPrint2.Click += new System.EventHandler(this.tsmiPPrint_Click);
            // 
            // tsmiCSep1
            // 
            this.tsmiCSep1.Name = "tsmiCSep1";
            this.tsmiCSep1.Size = new System.Drawing.Size(161, 6);
            // 
            // tsmiCPrint
            // 
            this.tsmiCPrint.Name = "tsmiCPrint";
            this.tsmiCPrint.Size = new System.Drawing.Size(164, 22);
            this.tsmiCPrint.Text = "&Imprimir";
            this.tsmiCPrint.Click += new System.EventHandler(this.tsmiCPrint_Click);
            // 
            // tsmiCSep2
            // 
            this.tsmiCSep2.Name = "tsmiCSep2";
            this.tsmiCSep2.Size = new System.Drawing.Size(161, 6);
            // 
            // tsmiCPrint2
            // 
            this.tsmiCPrint2.Name = "tsmiCPrint2";
            this.tsmiCPrint2.Size = new System.Drawing.Size(164, 22);
            this.tsmiCPrint2.Text = "&Imprimir";
            this.tsmiCPrint2.Click += new System.EventHandler(this.tsmiCPrint_Click);
            // 
            // SRProtocolManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 366);
            this.Controls.Add(this.tscProtocols);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "SRProtocolManager";
            this.SingletonBehavior = true;
            this.Text = "Gestor de Protocolos";
            this.Load += new System.EventHandler(this.SRProtocolManager_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SRProtocolManager_FormClosing);
            this.tscProtocols.ContentPanel.ResumeLayout(false);
            this.tscProtocols.TopToolStripPanel.ResumeLayout(false);
            this.tscProtocols.TopToolStripPanel.PerformLayout();
            this.tscProtocols.ResumeLayout(false);
            this.tscProtocols.PerformLayout();
            this.scProtocols.Panel1.ResumeLayout(false);
            this.scProtocols.Panel2.ResumeLayout(false);
            this.scProtocols.ResumeLayout(false);
            this.gbProtocols.ResumeLayout(false);
            this.cmsProtocols.ResumeLayout(false);
            this.gbProtocolCommands.ResumeLayout(false);
            this.cmsCommands.ResumeLayout(false);
            this.tsProtocols.ResumeLayout(false);
            this.tsProtocols.PerformLayout();
            this.tsFilter.ResumeLayout(false);
            this.tsFilter.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ToolStripContainer tscProtocols;
        private System.Windows.Forms.ToolStrip tsProtocols;
        private System.Windows.Forms.ToolStrip tsFilter;
        private System.Windows.Forms.ToolStripSeparator tsProtocolSep1;
        private System.Windows.Forms.ToolStripButton tsProtocolHelp;
        private System.Windows.Forms.ToolStripTextBox tstxtFilter;
        private System.Windows.Forms.ToolStripLabel tslblFilterBy;
        private System.Windows.Forms.ToolStripComboBox tscbFilterBy;
        private System.Windows.Forms.ToolStripSeparator tsFilterSep1;
        private System.Windows.Forms.ToolStripButton tsbtnFilter;
        private System.Windows.Forms.ToolStripButton tsbtnClearFilter;
        private System.Windows.Forms.ContextMenuStrip cmsProtocols;
        private System.Windows.Forms.ToolStripMenuItem tsmiInsertProtocol;
        private System.Windows.Forms.ToolStripMenuItem tsmiModifyProtocol;
        private System.Windows.Forms.ToolStripMenuItem tsmiRemoveProtocol;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.Windows.Forms.SplitContainer scProtocols;
        private System.Windows.Forms.GroupBox gbProtocols;
        private System.Windows.Forms.GroupBox gbProtocolCommands;
        private System.Windows.Forms.ListView lvCommands;
        private System.Windows.Forms.ColumnHeader chCommandName;
        private System.Windows.Forms.ColumnHeader chCommandDesc;
        private System.Windows.Forms.ColumnHeader chCommand;
        private System.Windows.Forms.ToolStripDropDownButton tsddbtnProtocols;
        private System.Windows.Forms.ToolStripDropDownButton tsddbtnCommands;
        private System.Windows.Forms.ContextMenuStrip cmsCommands;
        private System.Windows.Forms.ToolStripSeparator tsProtocolSep2;
        private System.Windows.Forms.ToolStripMenuItem tsmiInsertCommand;
        private System.Windows.Forms.ToolStripMenuItem tsmiModifyCommand;
        private System.Windows.Forms.ToolStripMenuItem tsmiRemoveCommand;
        private System.ComponentModel.BackgroundWorker bwFillProtocolData;
        private System.ComponentModel.BackgroundWorker bwRemoveProtocolData;
        private System.Windows.Forms.ListView lvProtocols;
        private System.Windows.Forms.ColumnHeader chProtocolName;
        private System.Windows.Forms.ColumnHeader chProtocolHandler;
        private System.Windows.Forms.ColumnHeader chCommandExample;
        private System.Windows.Forms.ColumnHeader chCommandType;
        private System.Windows.Forms.ToolStripMenuItem tsmiInsProtocol;
        private System.Windows.Forms.ToolStripMenuItem tsmiModProtocol;
        private System.Windows.Forms.ToolStripMenuItem tsmiRemProtocol;
        private System.Windows.Forms.ToolStripMenuItem tsmiInsCommand;
        private System.Windows.Forms.ToolStripMenuItem tsmiModCommand;
        private System.Windows.Forms.ToolStripMenuItem tsmiRemCommand;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager1;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager2;
        private System.Windows.Forms.ToolStripSeparator tsmiPSep2;
        private System.Windows.Forms.ToolStripMenuItem tsmiPPrint2;
        private System.Windows.Forms.ToolStripSeparator tsmiPSep1;
        private System.Windows.Forms.ToolStripMenuItem tsmiPPrint;
        private System.Windows.Forms.ToolStripSeparator tsmiCSep2;
        private System.Windows.Forms.ToolStripMenuItem tsmiCPrint2;
        private System.Windows.Forms.ToolStripSeparator tsmiCSep1;
        private System.Windows.Forms.ToolStripMenuItem tsmiCPrint;
    }
}
