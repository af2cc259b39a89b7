namespace CynoTro.Pilots
{
    partial class SRPilotsManager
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SRPilotsManager));
            this.tscPilots = new System.Windows.Forms.ToolStripContainer();
            this.gbPilots = new System.Windows.Forms.GroupBox();
            this.lvPilots = new CynoTro.Windows.Forms.ListViewEx();
            this.chPilotNumber = new System.Windows.Forms.ColumnHeader();
            this.chPilotName = new System.Windows.Forms.ColumnHeader();
            this.chPilotBI = new System.Windows.Forms.ColumnHeader();
            this.chPilotTaxNumber = new System.Windows.Forms.ColumnHeader();
            this.chPilotAddress = new System.Windows.Forms.ColumnHeader();
            this.chPilotPhone = new System.Windows.Forms.ColumnHeader();
            this.chPilotLastTeam = new System.Windows.Forms.ColumnHeader();
            this.cmsPilots = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiInsertPilot = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiModifyPilot = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRemovePilot = new System.Windows.Forms.ToolStripMenuItem();
            this.tsPilotsSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiContactsManager = new System.Windows.Forms.ToolStripMenuItem();
            this.tsPilotsSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiTeamsManager = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiVehiclesManager = new System.Windows.Forms.ToolStripMenuItem();
            this.tsPilotsSep3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiShowPilotPersonalData = new System.Windows.Forms.ToolStripMenuItem();
            this.tsPilots = new System.Windows.Forms.ToolStrip();
            this.tsbtnInsertPilot = new System.Windows.Forms.ToolStripButton();
            this.tsbtnModifyPilot = new System.Windows.Forms.ToolStripButton();
            this.tsbtnRemovePilot = new System.Windows.Forms.ToolStripButton();
            this.tsPilotSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnContactsManager = new System.Windows.Forms.ToolStripButton();
            this.tsPilotSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnTeamsManager = new System.Windows.Forms.ToolStripButton();
            this.tsbtnVehiclesManager = new System.Windows.Forms.ToolStripButton();
            this.tsPilotSep3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnShowPilotPersonalData = new System.Windows.Forms.ToolStripButton();
            this.tsPilotSep4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnHelp = new System.Windows.Forms.ToolStripButton();
            this.tsFilter = new System.Windows.Forms.ToolStrip();
            this.tstxtFilter = new System.Windows.Forms.ToolStripTextBox();
            this.tslblFilterBy = new System.Windows.Forms.ToolStripLabel();
            this.tscbFilterBy = new System.Windows.Forms.ToolStripComboBox();
            this.tsFilterSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnFilter = new System.Windows.Forms.ToolStripButton();
            this.tsbtnClearFilter = new System.Windows.Forms.ToolStripButton();
            this.bwFillPilots = new System.ComponentModel.BackgroundWorker();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.bwRemovePilots = new System.ComponentModel.BackgroundWorker();
            this.listViewSortManager1 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tscPilots.ContentPanel.SuspendLayout();
            this.tscPilots.TopToolStripPanel.SuspendLayout();
            this.tscPilots.SuspendLayout();
            this.gbPilots.SuspendLayout();
            this.cmsPilots.SuspendLayout();
            this.tsPilots.SuspendLayout();
            this.tsFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // tscPilots
            // 
            this.tscPilots.BottomToolStripPanelVisible = false;
            this.tscPilots.ContentPanel.Controls.Add(this.gbPilots);
            this.tscPilots.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.tscPilots.ContentPanel.Size = new System.Drawing.Size(492, 302);
            this.tscPilots.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tscPilots.LeftToolStripPanelVisible = false;
            this.tscPilots.Location = new System.Drawing.Point(0, 0);
            this.tscPilots.Name = "tscPilots";
            this.tscPilots.RightToolStripPanelVisible = false;
            this.tscPilots.Size = new System.Drawing.Size(492, 366);
            this.tscPilots.TabIndex = 0;
            this.tscPilots.Text = "toolStripContainer1";
            this.tscPilots.TopToolStripPanel.Controls.Add(this.tsPilots);
            this.tscPilots.TopToolStripPanel.Controls.Add(this.tsFilter);
            // 
            // gbPilots
            // 
            this.gbPilots.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbPilots.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.gbPilots.Controls.Add(this.lvPilots);
            this.gbPilots.Location = new System.Drawing.Point(12, 7);
            this.gbPilots.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.gbPilots.Name = "gbPilots";
            this.controlRenderer1.SetRenderMode(this.gbPilots, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.gbPilots.Size = new System.Drawing.Size(468, 283);
            this.gbPilots.TabIndex = 0;
            this.gbPilots.TabStop = false;
            this.gbPilots.Text = "Lista de Pilotos";
            // 
            // lvPilots
            // 
            this.lvPilots.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvPilots.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chPilotNumber,
            this.chPilotName,
            this.chPilotBI,
            this.chPilotTaxNumber,
            this.chPilotAddress,
            this.chPilotPhone,
            this.chPilotLastTeam});
            this.lvPilots.ContextMenuStrip = this.cmsPilots;
            this.lvPilots.FullRowSelect = true;
            this.lvPilots.GridLines = true;
            this.lvPilots.Location = new System.Drawing.Point(6, 19);
            this.lvPilots.Name = "lvPilots";
            this.lvPilots.Size = new System.Drawing.Size(456, 258);
            this.lvPilots.TabIndex = 0;
            this.lvPilots.UseCompatibleStateImageBehavior = false;
            this.lvPilots.View = System.Windows.Forms.View.Details;
            // 
            // chPilotNumber
            // 
            this.chPilotNumber.Text = "Número";
            this.chPilotNumber.Width = 80;
            // 
            // chPilotName
            // 
            this.chPilotName.Text = "Nome";
            this.chPilotName.Width = 150;
            // 
            // chPilotBI
            // 
            this.chPilotBI.Text = "B.I.";
            this.chPilotBI.Width = 80;
            // 
            // chPilotTaxNumber
            // 
            this.chPilotTaxNumber.Text = "Contribuinte";
            this.chPilotTaxNumber.Width = 80;
            // 
            // chPilotAddress
            // 
            this.chPilotAddress.Text = "Morada";
            this.chPilotAddress.Width = 150;
            // 
            // chPilotPhone
            // 
            this.chPilotPhone.Text = "Telefone";
            this.chPilotPhone.Width = 80;
            // 
            // chPilotLastTeam
            // 
            this.chPilotLastTeam.Text = "Ultima Equipa";
            this.chPilotLastTeam.Width = 80;
            // 
            // cmsPilots
            // 
            this.cmsPilots.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiInsertPilot,
            this.tsmiModifyPilot,
            this.tsmiRemovePilot,
            this.tsPilotsSep1,
            this.tsmiContactsManager,
            this.tsPilotsSep2,
            this.tsmiTeamsManager,
            this.tsmiVehiclesManager,
            this.tsPilotsSep3,
            this.tsmiShowPilotPersonalData,
            this.toolStripSeparator2,
            this.tsmiPrint});
            this.cmsPilots.Name = "cmsPilots";
            this.cmsPilots.Size = new System.Drawing.Size(227, 204);
            // 
            // tsmiInsertPilot
            // 
            this.tsmiInsertPilot.Image = CynoTro.Properties.Resources.InserirPessoa;
            this.tsmiInsertPilot.Name = "tsmiInsertPilot";
            this.tsmiInsertPilot.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.tsmiInsertPilot.Size = new System.Drawing.Size(226, 22);
            this.tsmiInsertPilot.Text = "&Inserir";
            this.tsmiInsertPilot.Click += new System.EventHandler(this.tsbtnInsertPilot_Click);
            // 
            // tsmiModifyPilot
            // 
            this.tsmiModifyPilot.Image = CynoTro.Properties.Resources.ModificarPessoa;
            this.tsmiModifyPilot.Name = "tsmiModifyPilot";
            this.tsmiModifyPilot.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.tsmiModifyPilot.Size = new System.Drawing.Size(226, 22);
            this.tsmiModifyPilot.Text = "&Modificar";
            this.tsmiModifyPilot.Click += new System.EventHandler(this.tsbtnModifyPilot_Click);
            // 
            // tsmiRemovePilot
            // 
            this.tsmiRemovePilot.Image = CynoTro.Properties.Resources.ApagarPessoa;
            this.tsmiRemovePilot.Name = "tsmiRemovePilot";
            this.tsmiRemovePilot.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.tsmiRemovePilot.Size = new System.Drawing.Size(226, 22);
            this.tsmiRemovePilot.Text = "&Remover";
            this.tsmiRemovePilot.Click += new System.EventHandler(this.tsbtnRemovePilot_Click);
            // 
            // tsPilotsSep1
            // 
            this.tsPilotsSep1.Name = "tsPilotsSep1";
            this.tsPilotsSep1.Size = new System.Drawing.Size(223, 6);
            // 
            // tsmiContactsManager
            // 
            this.tsmiContactsManager.Image = CynoTro.Properties.Resources.ContactosPessoa;
            this.tsmiContactsManager.Name = "tsmiContactsManager";
            this.tsmiContactsManager.Size = new System.Drawing.Size(226, 22);
            this.tsmiContactsManager.Text = "&Contactos";
            this.tsmiContactsManager.Click += new System.EventHandler(this.tsbtnContactsManager_Click);
            // 
            // tsPilotsSep2
            // 
            this.tsPilotsSep2.Name = "tsPilotsSep2";
            this.tsPilotsSep2.Size = new System.Drawing.Size(223, 6);
            // 
            // tsmiTeamsManager
            // 
            this.tsmiTeamsManager.Image = CynoTro.Properties.Resources.Equipa;
            this.tsmiTeamsManager.Name = "tsmiTeamsManager";
            this.tsmiTeamsManager.Size = new System.Drawing.Size(226, 22);
            this.tsmiTeamsManager.Text = "&Equipas";
            this.tsmiTeamsManager.Click += new System.EventHandler(this.tsbtnTeamsManager_Click);
            // 
            // tsmiVehiclesManager
            // 
            this.tsmiVehiclesManager.Image = CynoTro.Properties.Resources.Veiculo;
            this.tsmiVehiclesManager.Name = "tsmiVehiclesManager";
            this.tsmiVehiclesManager.Size = new System.Drawing.Size(226, 22);
            this.tsmiVehiclesManager.Text = "&Veículos";
            this.tsmiVehiclesManager.Click += new System.EventHandler(this.tsbtnVehiclesManager_Click);
            // 
            // tsPilotsSep3
            // 
            this.tsPilotsSep3.Name = "tsPilotsSep3";
            this.tsPilotsSep3.Size = new System.Drawing.Size(223, 6);
            // 
            // tsmiShowPilotPersonalData
            // 
            this.tsmiShowPilotPersonalData.CheckOnClick = true;
            this.tsmiShowPilotPersonalData.Image = CynoTro.Properties.Resources.MostrarPessoa;
            this.tsmiShowPilotPersonalData.Name = "tsmiShowPilotPersonalData";
            this.tsmiShowPilotPersonalData.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.tsmiShowPilotPersonalData.Size = new System.Drawing.Size(226, 22);
            this.tsmiShowPilotPersonalData.Text = "Mostrar &dados pessoais";
            this.tsmiShowPilotPersonalData.Click += new System.EventHandler(this.tsbtnShowPilotPersonalData_Click);
            // 
            // tsPilots
            // 
            this.tsPilots.Dock = System.Windows.Forms.DockStyle.None;
            this.tsPilots.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsPilots.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnInsertPilot,
            this.tsbtnModifyPilot,
            this.tsbtnRemovePilot,
            this.tsPilotSep1,
            this.tsbtnContactsManager,
            this.tsPilotSep2,
            this.tsbtnTeamsManager,
            this.tsbtnVehiclesManager,
            this.tsPilotSep3,
            this.tsbtnShowPilotPersonalData,
            this.tsPilotSep4,
            this.tsbtnPrint,
            this.toolStripSeparator1,
            this.tsbtnHelp});
            this.tsPilots.Location = new System.Drawing.Point(3, 0);
            this.tsPilots.Name = "tsPilots";
            this.tsPilots.Size = new System.Drawing.Size(442, 39);
            this.tsPilots.TabIndex = 0;
            // 
            // tsbtnInsertPilot
            // 
            this.tsbtnInsertPilot.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnInsertPilot.Image = CynoTro.Properties.Resources.InserirPessoa;
            this.tsbtnInsertPilot.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnInsertPilot.Name = "tsbtnInsertPilot";
            this.tsbtnInsertPilot.Size = new System.Drawing.Size(36, 36);
            this.tsbtnInsertPilot.Text = "Inserir";
            this.tsbtnInsertPilot.Click += new System.EventHandler(this.tsbtnInsertPilot_Click);
            // 
            // tsbtnModifyPilot
            // 
            this.tsbtnModifyPilot.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnModifyPilot.Image = CynoTro.Properties.Resources.ModificarPessoa;
            this.tsbtnModifyPilot.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnModifyPilot.Name = "tsbtnModifyPilot";
            this.tsbtnModifyPilot.Size = new System.Drawing.Size(36, 36);
            this.tsbtnModifyPilot.Text = "Modificar";
            this.tsbtnModifyPilot.Click += new System.EventHandler(this.tsbtnModifyPilot_Click);
            // 
            // tsbtnRemovePilot
            // 
            this.tsbtnRemovePilot.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnRemovePilot.Image = CynoTro.Properties.Resources.ApagarPessoa;
            this.tsbtnRemovePilot.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnRemovePilot.Name = "tsbtnRemovePilot";
            this.tsbtnRemovePilot.Size = new System.Drawing.Size(36, 36);
            this.tsbtnRemovePilot.Text = "Remover";
            this.tsbtnRemovePilot.Click += new System.EventHandler(this.tsbtnRemovePilot_Click);
            // 
            // tsPilotSep1
            // 
            this.tsPilotSep1.Name = "tsPilotSep1";
            this.tsPilotSep1.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnContactsManager
            // 
            this.tsbtnContactsManager.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnContactsManager.Image = CynoTro.Properties.Resources.ContactosPessoa;
            this.tsbtnContactsManager.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnContactsManager.Name = "tsbtnContactsManager";
            this.tsbtnContactsManager.Size = new System.Drawing.Size(36, 36);
            this.tsbtnContactsManager.Text = "Contactos";
            this.tsbtnContactsManager.Click += new System.EventHandler(this.tsbtnContactsManager_Click);
            // 
            // tsPilotSep2
            // 
            this.tsPilotSep2.Name = "tsPilotSep2";
            this.tsPilotSep2.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnTeamsManager
            // 
            this.tsbtnTeamsManager.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnTeamsManager.Image = CynoTro.Properties.Resources.Equipa;
            this.tsbtnTeamsManager.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnTeamsManager.Name = "tsbtnTeamsManager";
            this.tsbtnTeamsManager.Size = new System.Drawing.Size(36, 36);
            this.tsbtnTeamsManager.Text = "Equipas";
            this.tsbtnTeamsManager.Click += new System.EventHandler(this.tsbtnTeamsManager_Click);
            // 
            // tsbtnVehiclesManager
            // 
            this.tsbtnVehiclesManager.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnVehiclesManager.Image = CynoTro.Properties.Resources.Veiculo;
            this.tsbtnVehiclesManager.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnVehiclesManager.Name = "tsbtnVehiclesManager";
            this.tsbtnVehiclesManager.Size = new System.Drawing.Size(36, 36);
            this.tsbtnVehiclesManager.Text = "Veiculos";
            this.tsbtnVehiclesManager.Click += new System.EventHandler(this.tsbtnVehiclesManager_Click);
            // 
            // tsPilotSep3
            // 
            this.tsPilotSep3.Name = "tsPilotSep3";
            this.tsPilotSep3.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnShowPilotPersonalData
            // 
            this.tsbtnShowPilotPersonalData.CheckOnClick = true;
            this.tsbtnShowPilotPersonalData.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnShowPilotPersonalData.Image = CynoTro.Properties.Resources.MostrarPessoa;
            this.tsbtnShowPilotPersonalData.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnShowPilotPersonalData.Name = "tsbtnShowPilotPersonalData";
            this.tsbtnShowPilotPersonalData.Size = new System.Drawing.Size(36, 36);
            this.tsbtnShowPilotPersonalData.Text = "Mostrar dados Pessoais";
            this.tsbtnShowPilotPersonalData.Click += new System.EventHandler(this.tsbtnShowPilotPersonalData_Click);
            // 
            // tsPilotSep4
            // 
            this.tsPilotSep4.Name = "tsPilotSep4";
            this.tsPilotSep4.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnHelp
            // 
            this.tsbtnHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnHelp.Image = CynoTro.Properties.Resources.Ajuda;
            this.tsbtnHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnHelp.Name = "tsbtnHelp";
            this.tsbtnHelp.Size = new System.Drawing.Size(36, 36);
            this.tsbtnHelp.Text = "Ajuda";
            this.tsbtnHelp.Click += new System.EventHandler(this.tsbtnHelp_Click);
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
            // bwFillPilots
            // 
            this.bwFillPilots.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillPilots_DoWork);
            this.bwFillPilots.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // bwRemovePilots
            // 
            this.bwRemovePilots.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwRemovePilots_DoWork);
            this.bwRemovePilots.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // listViewSortManager1
            // 
            this.listViewSortManager1.ListView = this.lvPilots;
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
            this.toolStripSeparator2.Size = new System.Drawing.Size(223, 6);
            // 
            // tsmiPrint
            // 
            this.tsmiPrint.Name = "tsmiPrint";
            this.tsmiPrint.Size = new System.Drawing.Size(226, 22);
            this.tsmiPrint.Text = "&Imprimir";
            this.tsmiPrint.Click += new System.EventHandler(this.tsbtnPrint_Click);
            // 
            // SRPilotsManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 366);
            this.Controls.Add(this.tscPilots);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "SRPilotsManager";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.SingletonBehavior = true;
            this.Text = "Gestor de Pilotos";
            this.Load += new System.EventHandler(this.SRPilotsManager_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SRPilotsManager_FormClosing);
            this.tscPilots.ContentPanel.ResumeLayout(false);
            this.tscPilots.TopToolStripPanel.ResumeLayout(false);
            this.tscPilots.TopToolStripPanel.PerformLayout();
            this.tscPilots.ResumeLayout(false);
            this.tscPilots.PerformLayout();
            this.gbPilots.ResumeLayout(false);
            this.cmsPilots.ResumeLayout(false);
            this.tsPilots.ResumeLayout(false);
            this.tsPilots.PerformLayout();
            this.tsFilter.ResumeLayout(false);
            this.tsFilter.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripContainer tscPilots;
        private System.Windows.Forms.ToolStrip tsPilots;
        private System.Windows.Forms.ToolStripButton tsbtnInsertPilot;
        private System.Windows.Forms.ToolStripButton tsbtnModifyPilot;
        private System.Windows.Forms.ToolStripButton tsbtnRemovePilot;
        private System.Windows.Forms.ToolStripSeparator tsPilotSep1;
        private System.Windows.Forms.ToolStripButton tsbtnHelp;
        private System.Windows.Forms.ToolStrip tsFilter;
        private System.Windows.Forms.ContextMenuStrip cmsPilots;
        private System.Windows.Forms.ToolStripTextBox tstxtFilter;
        private System.Windows.Forms.ToolStripLabel tslblFilterBy;
        private System.Windows.Forms.ToolStripComboBox tscbFilterBy;
        private System.Windows.Forms.ToolStripSeparator tsFilterSep1;
        private System.Windows.Forms.ToolStripButton tsbtnFilter;
        private System.Windows.Forms.ToolStripButton tsbtnClearFilter;
        private System.Windows.Forms.GroupBox gbPilots;
        private System.Windows.Forms.ToolStripMenuItem tsmiInsertPilot;
        private System.Windows.Forms.ToolStripMenuItem tsmiModifyPilot;
        private System.Windows.Forms.ToolStripMenuItem tsmiRemovePilot;
        private CynoTro.Windows.Forms.ListViewEx lvPilots;
        private System.Windows.Forms.ColumnHeader chPilotNumber;
        private System.Windows.Forms.ColumnHeader chPilotName;
        private System.Windows.Forms.ColumnHeader chPilotBI;
        private System.Windows.Forms.ColumnHeader chPilotTaxNumber;
        private System.Windows.Forms.ColumnHeader chPilotAddress;
        private System.Windows.Forms.ColumnHeader chPilotPhone;
        private System.ComponentModel.BackgroundWorker bwFillPilots;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.ComponentModel.BackgroundWorker bwRemovePilots;
        private System.Windows.Forms.ColumnHeader chPilotLastTeam;
        private System.Windows.Forms.ToolStripButton tsbtnShowPilotPersonalData;
        private System.Windows.Forms.ToolStripSeparator tsPilotSep2;
        private System.Windows.Forms.ToolStripSeparator tsPilotsSep1;
        private System.Windows.Forms.ToolStripMenuItem tsmiShowPilotPersonalData;
        private System.Windows.Forms.ToolStripButton tsbtnTeamsManager;
        private System.Windows.Forms.ToolStripSeparator tsPilotSep3;
        private System.Windows.Forms.ToolStripButton tsbtnVehiclesManager;
        private System.Windows.Forms.ToolStripButton tsbtnContactsManager;
        private System.Windows.Forms.ToolStripSeparator tsPilotSep4;
        private System.Windows.Forms.ToolStripMenuItem tsmiContactsManager;
        private System.Windows.Forms.ToolStripSeparator tsPilotsSep2;
        private System.Windows.Forms.ToolStripMenuItem tsmiTeamsManager;
        private System.Windows.Forms.ToolStripMenuItem tsmiVehiclesManager;
        private System.Windows.Forms.ToolStripSeparator tsPilotsSep3;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tsmiPrint;
        private System.Windows.Forms.ToolStripButton tsbtnPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    }
}
