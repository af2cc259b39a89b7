namespace CynoTro.Races
{
    partial class SRRaceManager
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SRRaceManager));
            this.tscRaces = new System.Windows.Forms.ToolStripContainer();
            this.gbRaces = new System.Windows.Forms.GroupBox();
            this.lvRaces = new System.Windows.Forms.ListView();
            this.chRaceName = new System.Windows.Forms.ColumnHeader();
            this.chRaceLoc = new System.Windows.Forms.ColumnHeader();
            this.chRaceOrg = new System.Windows.Forms.ColumnHeader();
            this.chRaceGMT = new System.Windows.Forms.ColumnHeader();
            this.chRaceSIMGroup = new System.Windows.Forms.ColumnHeader();
            this.chRacePledgeValue = new System.Windows.Forms.ColumnHeader();
            this.chRaceStatus = new System.Windows.Forms.ColumnHeader();
            this.cmsRaces = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiInsertRace = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiModifyRace = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRemoveRace = new System.Windows.Forms.ToolStripMenuItem();
            this.tsRaceSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiManageRaceStages = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiManageRaceParticipants = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiManageRaceAlerts = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiManageRaceModems = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiManageRaceEmployees = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tsRaces = new System.Windows.Forms.ToolStrip();
            this.tsddbtnRace = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmitsInsertRace = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmitsModifyRace = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmitsRemoveRace = new System.Windows.Forms.ToolStripMenuItem();
            this.tsddbtnRaceStages = new System.Windows.Forms.ToolStripButton();
            this.tsbtnRageParticipants = new System.Windows.Forms.ToolStripButton();
            this.tsbtnRaceAlerts = new System.Windows.Forms.ToolStripButton();
            this.tsbtnModems = new System.Windows.Forms.ToolStripButton();
            this.tsbtnRaceEmployees = new System.Windows.Forms.ToolStripButton();
            this.tsRacesSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnHelp = new System.Windows.Forms.ToolStripButton();
            this.tsFilter = new System.Windows.Forms.ToolStrip();
            this.tstxtFilter = new System.Windows.Forms.ToolStripTextBox();
            this.tslblFilterBy = new System.Windows.Forms.ToolStripLabel();
            this.tscbFilterBy = new System.Windows.Forms.ToolStripComboBox();
            this.tsFilterSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnFilter = new System.Windows.Forms.ToolStripButton();
            this.tsbtnClearFilter = new System.Windows.Forms.ToolStripButton();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.bwFillRaces = new System.ComponentModel.BackgroundWorker();
            this.bwRemoveRaces = new System.ComponentModel.BackgroundWorker();
            this.listViewSortManager1 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.tscRaces.ContentPanel.SuspendLayout();
            this.tscRaces.TopToolStripPanel.SuspendLayout();
            this.tscRaces.SuspendLayout();
            this.gbRaces.SuspendLayout();
            this.cmsRaces.SuspendLayout();
            this.tsRaces.SuspendLayout();
            this.tsFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // tscRaces
            // 
            this.tscRaces.BottomToolStripPanelVisible = false;
            this.tscRaces.ContentPanel.Controls.Add(this.gbRaces);
            this.tscRaces.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.tscRaces.ContentPanel.Size = new System.Drawing.Size(492, 302);
            this.tscRaces.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tscRaces.LeftToolStripPanelVisible = false;
            this.tscRaces.Location = new System.Drawing.Point(0, 0);
            this.tscRaces.Name = "tscRaces";
            this.tscRaces.RightToolStripPanelVisible = false;
            this.tscRaces.Size = new System.Drawing.Size(492, 366);
            this.tscRaces.TabIndex = 0;
            this.tscRaces.Text = "toolStripContainer1";
            this.tscRaces.TopToolStripPanel.Controls.Add(this.tsRaces);
            this.tscRaces.TopToolStripPanel.Controls.Add(this.tsFilter);
            // 
            // gbRaces
            // 
            this.gbRaces.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbRaces.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
            this.gbRaces.Controls.Add(this.lvRaces);
            this.gbRaces.Location = new System.Drawing.Point(12, 7);
            this.gbRaces.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.gbRaces.Name = "gbRaces";
            this.controlRenderer1.SetRenderMode(this.gbRaces, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.gbRaces.Size = new System.Drawing.Size(468, 283);
            this.gbRaces.TabIndex = 0;
            this.gbRaces.TabStop = false;
            this.gbRaces.Text = "Lista de Provas";
            // 
            // lvRaces
            // 
            this.lvRaces.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvRaces.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chRaceName,
            this.chRaceLoc,
            this.chRaceOrg,
            this.chRaceGMT,
            this.chRaceSIMGroup,
            this.chRacePledgeValue,
            this.chRaceStatus});
            this.lvRaces.ContextMenuStrip = this.cmsRaces;
            this.lvRaces.FullRowSelect = true;
            this.lvRaces.GridLines = true;
            this.lvRaces.Location = new System.Drawing.Point(6, 19);
            this.lvRaces.Name = "lvRaces";
            this.lvRaces.Size = new System.Drawing.Size(456, 258);
            this.lvRaces.TabIndex = 0;
            this.lvRaces.UseCompatibleStateImageBehavior = false;
            this.lvRaces.View = System.Windows.Forms.View.Details;
            // 
            // chRaceName
            // 
            this.chRaceName.Text = "Nome";
            this.chRaceName.Width = 100;
            // 
            // chRaceLoc
            // 
            this.chRaceLoc.Text = "Localização";
            this.chRaceLoc.Width = 150;
            // 
            // chRaceOrg
            // 
            this.chRaceOrg.Text = "Organizador";
            this.chRaceOrg.Width = 100;
            // 
            // chRaceGMT
            // 
            this.chRaceGMT.Text = "Hora Média de Greenwich";
            this.chRaceGMT.Width = 100;
            // 
            // chRaceSIMGroup
            // 
            this.chRaceSIMGroup.Text = "Grupo SIM";
            this.chRaceSIMGroup.Width = 80;
            // 
            // chRacePledgeValue
            // 
            this.chRacePledgeValue.Text = "Caução";
            this.chRacePledgeValue.Width = 100;
            // 
            // chRaceStatus
            // 
            this.chRaceStatus.Text = "Estado";
            // 
            // cmsRaces
            // 
            this.cmsRaces.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiInsertRace,
            this.tsmiModifyRace,
            this.tsmiRemoveRace,
            this.tsRaceSep2,
            this.tsmiManageRaceStages,
            this.tsmiManageRaceParticipants,
            this.tsmiManageRaceAlerts,
            this.tsmiManageRaceModems,
            this.tsmiManageRaceEmployees,
            this.toolStripSeparator2,
            this.tsmiPrint});
            this.cmsRaces.Name = "cmsRaces";
            this.cmsRaces.Size = new System.Drawing.Size(158, 214);
            // 
            // tsmiInsertRace
            // 
            this.tsmiInsertRace.Image = CynoTro.Properties.Resources.InserirProva;
            this.tsmiInsertRace.Name = "tsmiInsertRace";
            this.tsmiInsertRace.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.tsmiInsertRace.Size = new System.Drawing.Size(157, 22);
            this.tsmiInsertRace.Text = "&Inserir";
            this.tsmiInsertRace.Click += new System.EventHandler(this.tsbtnInsertRace_Click);
            // 
            // tsmiModifyRace
            // 
            this.tsmiModifyRace.Image = CynoTro.Properties.Resources.ModificarProva;
            this.tsmiModifyRace.Name = "tsmiModifyRace";
            this.tsmiModifyRace.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.tsmiModifyRace.Size = new System.Drawing.Size(157, 22);
            this.tsmiModifyRace.Text = "&Modificar";
            this.tsmiModifyRace.Click += new System.EventHandler(this.tsbtnModifyRace_Click);
            // 
            // tsmiRemoveRace
            // 
            this.tsmiRemoveRace.Image = CynoTro.Properties.Resources.ApagarProva;
            this.tsmiRemoveRace.Name = "tsmiRemoveRace";
            this.tsmiRemoveRace.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.tsmiRemoveRace.Size = new System.Drawing.Size(157, 22);
            this.tsmiRemoveRace.Text = "&Remover";
            this.tsmiRemoveRace.Click += new System.EventHandler(this.tsbtnRemoveRace_Click);
            // 
            // tsRaceSep2
            // 
            this.tsRaceSep2.Name = "tsRaceSep2";
            this.tsRaceSep2.Size = new System.Drawing.Size(154, 6);
            // 
            // tsmiManageRaceStages
            // 
            this.tsmiManageRaceStages.Image = CynoTro.Properties.Resources.Etapa;
            this.tsmiManageRaceStages.Name = "tsmiManageRaceStages";
            this.tsmiManageRaceStages.Size = new System.Drawing.Size(157, 22);
            this.tsmiManageRaceStages.Text = "&Etapas";
            this.tsmiManageRaceStages.Click += new System.EventHandler(this.tsddbtnRaceStages_Click);
            // 
            // tsmiManageRaceParticipants
            // 
            this.tsmiManageRaceParticipants.Image = CynoTro.Properties.Resources.Participante;
            this.tsmiManageRaceParticipants.Name = "tsmiManageRaceParticipants";
            this.tsmiManageRaceParticipants.Size = new System.Drawing.Size(157, 22);
            this.tsmiManageRaceParticipants.Text = "&Participantes";
            this.tsmiManageRaceParticipants.Click += new System.EventHandler(this.tsbtnRageParticipants_Click);
            // 
            // tsmiManageRaceAlerts
            // 
            this.tsmiManageRaceAlerts.Name = "tsmiManageRaceAlerts";
            this.tsmiManageRaceAlerts.Size = new System.Drawing.Size(157, 22);
            this.tsmiManageRaceAlerts.Text = "&Alertas";
            this.tsmiManageRaceAlerts.Click += new System.EventHandler(this.tsbtnRaceAlerts_Click);
            // 
            // tsmiManageRaceModems
            // 
            this.tsmiManageRaceModems.Image = CynoTro.Properties.Resources.Modem;
            this.tsmiManageRaceModems.Name = "tsmiManageRaceModems";
            this.tsmiManageRaceModems.Size = new System.Drawing.Size(157, 22);
            this.tsmiManageRaceModems.Text = "M&odems";
            this.tsmiManageRaceModems.Click += new System.EventHandler(this.tsbtnModems_Click);
            // 
            // tsmiManageRaceEmployees
            // 
            this.tsmiManageRaceEmployees.Image = CynoTro.Properties.Resources.Pessoa;
            this.tsmiManageRaceEmployees.Name = "tsmiManageRaceEmployees";
            this.tsmiManageRaceEmployees.Size = new System.Drawing.Size(157, 22);
            this.tsmiManageRaceEmployees.Text = "&Funcionários";
            this.tsmiManageRaceEmployees.Click += new System.EventHandler(this.tsbtnRaceEmployees_Click);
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
            // tsRaces
            // 
            this.tsRaces.Dock = System.Windows.Forms.DockStyle.None;
            this.tsRaces.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsRaces.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsddbtnRace,
            this.tsddbtnRaceStages,
            this.tsbtnRageParticipants,
            this.tsbtnRaceAlerts,
            this.tsbtnModems,
            this.tsbtnRaceEmployees,
            this.tsRacesSep1,
            this.tsbtnPrint,
            this.toolStripSeparator1,
            this.tsbtnHelp});
            this.tsRaces.Location = new System.Drawing.Point(3, 0);
            this.tsRaces.Name = "tsRaces";
            this.tsRaces.Size = new System.Drawing.Size(417, 39);
            this.tsRaces.TabIndex = 0;
            // 
            // tsddbtnRace
            // 
            this.tsddbtnRace.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsddbtnRace.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmitsInsertRace,
            this.tsmitsModifyRace,
            this.tsmitsRemoveRace});
            this.tsddbtnRace.Image = CynoTro.Properties.Resources.Prova;
            this.tsddbtnRace.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbtnRace.Name = "tsddbtnRace";
            this.tsddbtnRace.Size = new System.Drawing.Size(45, 36);
            this.tsddbtnRace.Text = "Provas";
            // 
            // tsmitsInsertRace
            // 
            this.tsmitsInsertRace.Name = "tsmitsInsertRace";
            this.tsmitsInsertRace.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.tsmitsInsertRace.Size = new System.Drawing.Size(170, 22);
            this.tsmitsInsertRace.Text = "&Inserir";
            this.tsmitsInsertRace.Click += new System.EventHandler(this.tsbtnInsertRace_Click);
            // 
            // tsmitsModifyRace
            // 
            this.tsmitsModifyRace.Name = "tsmitsModifyRace";
            this.tsmitsModifyRace.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.tsmitsModifyRace.Size = new System.Drawing.Size(170, 22);
            this.tsmitsModifyRace.Text = "&Modificar";
            this.tsmitsModifyRace.Click += new System.EventHandler(this.tsbtnModifyRace_Click);
            // 
            // tsmitsRemoveRace
            // 
            this.tsmitsRemoveRace.Name = "tsmitsRemoveRace";
            this.tsmitsRemoveRace.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.tsmitsRemoveRace.Size = new System.Drawing.Size(170, 22);
            this.tsmitsRemoveRace.Text = "&Remover";
            this.tsmitsRemoveRace.Click += new System.EventHandler(this.tsbtnRemoveRace_Click);
            // 
            // tsddbtnRaceStages
            // 
            this.tsddbtnRaceStages.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsddbtnRaceStages.Image = CynoTro.Properties.Resources.Etapa;
            this.tsddbtnRaceStages.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbtnRaceStages.Name = "tsddbtnRaceStages";
            this.tsddbtnRaceStages.Size = new System.Drawing.Size(36, 36);
            this.tsddbtnRaceStages.Text = "Etapas";
            this.tsddbtnRaceStages.Click += new System.EventHandler(this.tsddbtnRaceStages_Click);
            // 
            // tsbtnRageParticipants
            // 
            this.tsbtnRageParticipants.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnRageParticipants.Image = CynoTro.Properties.Resources.Participante;
            this.tsbtnRageParticipants.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnRageParticipants.Name = "tsbtnRageParticipants";
            this.tsbtnRageParticipants.Size = new System.Drawing.Size(36, 36);
            this.tsbtnRageParticipants.Text = "Partipantes";
            this.tsbtnRageParticipants.Click += new System.EventHandler(this.tsbtnRageParticipants_Click);
            // 
            // tsbtnRaceAlerts
            // 
            this.tsbtnRaceAlerts.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnRaceAlerts.Image")));
            this.tsbtnRaceAlerts.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnRaceAlerts.Name = "tsbtnRaceAlerts";
            this.tsbtnRaceAlerts.Size = new System.Drawing.Size(79, 36);
            this.tsbtnRaceAlerts.Text = "Alertas";
            this.tsbtnRaceAlerts.Click += new System.EventHandler(this.tsbtnRaceAlerts_Click);
            // 
            // tsbtnModems
            // 
            this.tsbtnModems.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnModems.Image = CynoTro.Properties.Resources.Modem;
            this.tsbtnModems.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnModems.Name = "tsbtnModems";
            this.tsbtnModems.Size = new System.Drawing.Size(36, 36);
            this.tsbtnModems.Text = "Modems";
            this.tsbtnModems.Click += new System.EventHandler(this.tsbtnModems_Click);
            // 
            // tsbtnRaceEmployees
            // 
            this.tsbtnRaceEmployees.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnRaceEmployees.Image = CynoTro.Properties.Resources.Pessoa;
            this.tsbtnRaceEmployees.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnRaceEmployees.Name = "tsbtnRaceEmployees";
            this.tsbtnRaceEmployees.Size = new System.Drawing.Size(36, 36);
            this.tsbtnRaceEmployees.Text = "Funcionários";
            this.tsbtnRaceEmployees.Click += new System.EventHandler(this.tsbtnRaceEmployees_Click);
            // 
            // tsRacesSep1
            // 
            this.tsRacesSep1.Name = "tsRacesSep1";
            this.tsRacesSep1.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnPrint
            // 
            this.tsbtnPrint.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnPrint.Image")));
            this.tsbtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPrint.Name = "tsbtnPrint";
            this.tsbtnPrint.Size = new System.Drawing.Size(89, 36);
            this.tsbtnPrint.Text = "Imprimir";
            this.tsbtnPrint.Click += new System.EventHandler(this.tsbtnPrint_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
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
            this.tsFilter.Size = new System.Drawing.Size(393, 25);
            this.tsFilter.TabIndex = 1;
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
            this.tslblFilterBy.Size = new System.Drawing.Size(61, 22);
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
            this.tsbtnFilter.Size = new System.Drawing.Size(41, 22);
            this.tsbtnFilter.Text = "Filtrar";
            this.tsbtnFilter.Click += new System.EventHandler(this.tsbtnFilter_Click);
            // 
            // tsbtnClearFilter
            // 
            this.tsbtnClearFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnClearFilter.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnClearFilter.Image")));
            this.tsbtnClearFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnClearFilter.Name = "tsbtnClearFilter";
            this.tsbtnClearFilter.Size = new System.Drawing.Size(48, 22);
            this.tsbtnClearFilter.Text = "Limpar";
            this.tsbtnClearFilter.Click += new System.EventHandler(this.tsbtnClearFilter_Click);
            // 
            // bwFillRaces
            // 
            this.bwFillRaces.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillRaces_DoWork);
            this.bwFillRaces.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // bwRemoveRaces
            // 
            this.bwRemoveRaces.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwRemoveRaces_DoWork);
            this.bwRemoveRaces.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // listViewSortManager1
            // 
            this.listViewSortManager1.ListView = this.lvRaces;
            // 
            // SRRaceManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(492, 366);
            this.Controls.Add(this.tscRaces);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "SRRaceManager";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.SingletonBehavior = true;
            this.Text = "Gestor de Provas";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SRRaceManager_FormClosing);
            this.Load += new System.EventHandler(this.SRRaceManager_Load);
            this.tscRaces.ContentPanel.ResumeLayout(false);
            this.tscRaces.TopToolStripPanel.ResumeLayout(false);
            this.tscRaces.TopToolStripPanel.PerformLayout();
            this.tscRaces.ResumeLayout(false);
            this.tscRaces.PerformLayout();
            this.gbRaces.ResumeLayout(false);
            this.cmsRaces.ResumeLayout(false);
            this.tsRaces.ResumeLayout(false);
            this.tsRaces.PerformLayout();
            this.tsFilter.ResumeLayout(false);
            this.tsFilter.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripContainer tscRaces;
        private System.Windows.Forms.ToolStrip tsRaces;
        private System.Windows.Forms.ToolStripSeparator tsRacesSep1;
        private System.Windows.Forms.ToolStripButton tsbtnHelp;
        private System.Windows.Forms.ToolStrip tsFilter;
        private System.Windows.Forms.ToolStripTextBox tstxtFilter;
        private System.Windows.Forms.ToolStripLabel tslblFilterBy;
        private System.Windows.Forms.ToolStripSeparator tsFilterSep1;
        private System.Windows.Forms.ToolStripButton tsbtnFilter;
        private System.Windows.Forms.ToolStripButton tsbtnClearFilter;
        private System.Windows.Forms.ToolStripComboBox tscbFilterBy;
        private System.Windows.Forms.GroupBox gbRaces;
        private System.Windows.Forms.ListView lvRaces;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.Windows.Forms.ColumnHeader chRaceName;
        private System.Windows.Forms.ColumnHeader chRaceLoc;
        private System.Windows.Forms.ColumnHeader chRaceOrg;
        private System.Windows.Forms.ColumnHeader chRaceGMT;
        private System.Windows.Forms.ColumnHeader chRaceSIMGroup;
        private System.ComponentModel.BackgroundWorker bwFillRaces;
        private System.ComponentModel.BackgroundWorker bwRemoveRaces;
        private System.Windows.Forms.ContextMenuStrip cmsRaces;
        private System.Windows.Forms.ToolStripMenuItem tsmiInsertRace;
        private System.Windows.Forms.ToolStripMenuItem tsmiModifyRace;
        private System.Windows.Forms.ToolStripMenuItem tsmiRemoveRace;
        private System.Windows.Forms.ColumnHeader chRaceStatus;
        private System.Windows.Forms.ToolStripDropDownButton tsddbtnRace;
        private System.Windows.Forms.ToolStripButton tsddbtnRaceStages;
        private System.Windows.Forms.ToolStripButton tsbtnRageParticipants;
        private System.Windows.Forms.ToolStripButton tsbtnModems;
        private System.Windows.Forms.ToolStripButton tsbtnRaceEmployees;
        private System.Windows.Forms.ToolStripSeparator tsRaceSep2;
        private System.Windows.Forms.ToolStripMenuItem tsmiManageRaceStages;
        private System.Windows.Forms.ToolStripMenuItem tsmiManageRaceParticipants;
        private System.Windows.Forms.ToolStripMenuItem tsmiManageRaceModems;
        private System.Windows.Forms.ToolStripMenuItem tsmiManageRaceEmployees;
        private System.Windows.Forms.ToolStripMenuItem tsmitsInsertRace;
        private System.Windows.Forms.ToolStripMenuItem tsmitsModifyRace;
        private System.Windows.Forms.ToolStripMenuItem tsmitsRemoveRace;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager1;
        private System.Windows.Forms.ColumnHeader chRacePledgeValue;
        private System.Windows.Forms.ToolStripButton tsbtnRaceAlerts;
        private System.Windows.Forms.ToolStripMenuItem tsmiManageRaceAlerts;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tsmiPrint;
        private System.Windows.Forms.ToolStripButton tsbtnPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    }
}
