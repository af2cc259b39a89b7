namespace CynoTro
{
    partial class SRMain
    {
        /// <summary>
        /// Variável necessária do designer.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.StatusStrip statusStrip;

        private System.Windows.Forms.ToolStripPanel BottomToolStripPanel;
        private System.Windows.Forms.ToolStripPanel TopToolStripPanel;

        private System.Windows.Forms.MenuStrip mainMenu;
        private System.Windows.Forms.ToolStripMenuItem helpMenu;
        private System.Windows.Forms.ToolStripMenuItem helpMenuContents;
        private System.Windows.Forms.ToolStripSeparator helpMenuSeparator1;
        private System.Windows.Forms.ToolStripMenuItem helpMenuAbout;

        private System.Windows.Forms.ToolStripPanel RightToolStripPanel;
        private System.Windows.Forms.ToolStripPanel LeftToolStripPanel;
        private System.Windows.Forms.ToolStripContentPanel ContentPanel;

        private XPExplorerBar.TaskPane taskPane;
        private XPExplorerBar.Expando srAdminExpando;
        private XPExplorerBar.Expando srRacesExpando;
        private XPExplorerBar.Expando srRoutesAnalyserExpando;
        private XPExplorerBar.Expando srOptionsExpando;

        private System.Windows.Forms.ToolStripMenuItem windowsMenu;
        private System.Windows.Forms.ToolStripMenuItem windowsCascadeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem windowsTileHorizMenuItem;
        private System.Windows.Forms.ToolStripMenuItem windowsTileVertMenuItem;
        private System.Windows.Forms.ToolStripMenuItem windowsArrangeIconsMenuItem;

        private XPExplorerBar.TaskItem tiSIMCardManager;
        private XPExplorerBar.TaskItem tiUnitManager;
        private XPExplorerBar.TaskItem tiModemManager;
        private XPExplorerBar.TaskItem tiHumanResourcesManager;
        private XPExplorerBar.TaskItem tiPilotsManager;
        private XPExplorerBar.TaskItem tiOptions;
        private XPExplorerBar.TaskItem tiProtocolManager;

        private System.Windows.Forms.ToolStripMenuItem tsmiCynoTro;
        private System.Windows.Forms.ToolStripSeparator tsSep1;
        private System.Windows.Forms.ToolStripMenuItem tsmiRestartApp;
        private System.Windows.Forms.ToolStripMenuItem tsmiExitApp;
        private System.Windows.Forms.ToolStripMenuItem tsmiAdministration;
        private System.Windows.Forms.ToolStripMenuItem tsmiRaces;
        private System.Windows.Forms.ToolStripMenuItem tsmiRotesAnalyser;
        private System.Windows.Forms.ToolStripMenuItem tsmiOptions;
        private System.Windows.Forms.ToolStripSeparator tsSep2;
        private System.Windows.Forms.ToolStripMenuItem tsmiSIMCardManager;
        private System.Windows.Forms.ToolStripMenuItem tsmiProtocolManager;
        private System.Windows.Forms.ToolStripMenuItem tsmiUnitManager;
        private System.Windows.Forms.ToolStripMenuItem tsmiModemManager;
        private System.Windows.Forms.ToolStripMenuItem tsmiHRManager;
        private System.Windows.Forms.ToolStripMenuItem tsmiPilotManager;

        private XPExplorerBar.TaskItem tiRaceManager;

        private System.Windows.Forms.ToolStripMenuItem tsmiRaceModemsWindow;
        private System.Windows.Forms.ToolStripMenuItem tsmiRaceVisualizerWindow;
        private XPExplorerBar.TaskItem tiRaceModemsWindow;
        private XPExplorerBar.TaskItem tiRaceVisualizerWindow;
        private XPExplorerBar.TaskItem tiAnalyser;
        private XPExplorerBar.TaskItem tiRaceLog;
        private XPExplorerBar.TaskItem tiStartRace;
        private XPExplorerBar.TaskItem tiDefineHours;
        private XPExplorerBar.TaskItem tiRouteManualAnalyzer;
        private XPExplorerBar.TaskItem tiRadarAnalysis;
        private XPExplorerBar.TaskItem tiRadarRoute;
        private XPExplorerBar.Expando srRaceSurveyExpando;
        private XPExplorerBar.TaskItem tiRaceSurveyManager;
        private XPExplorerBar.TaskItem tiEndRace;
        private System.ComponentModel.BackgroundWorker bwEndRace;
        private XPExplorerBar.Expando srReceiptExpando;
        private XPExplorerBar.TaskItem tiReceiptManager;
        private XPExplorerBar.TaskItem tiStopReportsManager;
        private XPExplorerBar.TaskItem tiDataLoggersManager;
        private XPExplorerBar.TaskItem tiExtractRoutes;
        private XPExplorerBar.TaskItem tiRaceSurveyRadarZonesManager;
        private XPExplorerBar.TaskItem tiCOMPorts;
        private XPExplorerBar.TaskItem tiUnitConfigsManager;
        private XPExplorerBar.TaskItem tiSendUnitConfig;
        private XPExplorerBar.TaskItem tiExport;
        private XPExplorerBar.TaskItem tiGetPositions;
        private XPExplorerBar.TaskItem tiProtocolAlertsManager;
        private XPExplorerBar.TaskItem tiChecksManager;
        private XPExplorerBar.TaskItem tiAlertsAnalyser;
        private XPExplorerBar.TaskItem tiDBManager;

        /// <summary>
        /// Liberta os recursos em utilização.
        /// </summary>
        /// <param name="disposing">true se os recursos geridos devem ser libertados; caso contrário, false.</param>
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
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SRMain));
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.BottomToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.TopToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.tsmiCynoTro = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAdministration = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSIMCardManager = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiProtocolManager = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiUnitManager = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiModemManager = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHRManager = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPilotManager = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRaces = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRaceModemsWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRaceVisualizerWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRotesAnalyser = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiRestartApp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExitApp = new System.Windows.Forms.ToolStripMenuItem();
            this.windowsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.windowsCascadeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowsTileHorizMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowsTileVertMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowsArrangeIconsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenuContents = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.helpMenuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.RightToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.LeftToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.ContentPanel = new System.Windows.Forms.ToolStripContentPanel();
            this.taskPane = new XPExplorerBar.TaskPane();
            this.srAdminExpando = new XPExplorerBar.Expando();
            this.tiDBManager = new XPExplorerBar.TaskItem();
            this.tiSIMCardManager = new XPExplorerBar.TaskItem();
            this.tiProtocolManager = new XPExplorerBar.TaskItem();
            this.tiProtocolAlertsManager = new XPExplorerBar.TaskItem();
            this.tiUnitManager = new XPExplorerBar.TaskItem();
            this.tiUnitConfigsManager = new XPExplorerBar.TaskItem();
            this.tiDataLoggersManager = new XPExplorerBar.TaskItem();
            this.tiModemManager = new XPExplorerBar.TaskItem();
            this.tiHumanResourcesManager = new XPExplorerBar.TaskItem();
            this.tiPilotsManager = new XPExplorerBar.TaskItem();
            this.tiChecksManager = new XPExplorerBar.TaskItem();
            this.tiRaceManager = new XPExplorerBar.TaskItem();
            this.srRaceSurveyExpando = new XPExplorerBar.Expando();
            this.tiRaceSurveyManager = new XPExplorerBar.TaskItem();
            this.tiRaceSurveyRadarZonesManager = new XPExplorerBar.TaskItem();
            this.srRacesExpando = new XPExplorerBar.Expando();
            this.tiStartRace = new XPExplorerBar.TaskItem();
            this.tiEndRace = new XPExplorerBar.TaskItem();
            this.tiRaceVisualizerWindow = new XPExplorerBar.TaskItem();
            this.tiRaceModemsWindow = new XPExplorerBar.TaskItem();
            this.tiAnalyser = new XPExplorerBar.TaskItem();
            this.tiAlertsAnalyser = new XPExplorerBar.TaskItem();
            this.tiSendUnitConfig = new XPExplorerBar.TaskItem();
            this.tiGetPositions = new XPExplorerBar.TaskItem();
            this.tiExtractRoutes = new XPExplorerBar.TaskItem();
            this.tiRaceLog = new XPExplorerBar.TaskItem();
            this.tiCOMPorts = new XPExplorerBar.TaskItem();
            this.tiExport = new XPExplorerBar.TaskItem();
            this.tiDefineHours = new XPExplorerBar.TaskItem();
            this.srRoutesAnalyserExpando = new XPExplorerBar.Expando();
            this.tiRouteManualAnalyzer = new XPExplorerBar.TaskItem();
            this.tiRadarAnalysis = new XPExplorerBar.TaskItem();
            this.tiRadarRoute = new XPExplorerBar.TaskItem();
            this.srReceiptExpando = new XPExplorerBar.Expando();
            this.tiReceiptManager = new XPExplorerBar.TaskItem();
            this.tiStopReportsManager = new XPExplorerBar.TaskItem();
            this.srOptionsExpando = new XPExplorerBar.Expando();
            this.tiOptions = new XPExplorerBar.TaskItem();
            this.bwEndRace = new System.ComponentModel.BackgroundWorker();
            this.mainMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.taskPane)).BeginInit();
            this.taskPane.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.srAdminExpando)).BeginInit();
            this.srAdminExpando.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.srRaceSurveyExpando)).BeginInit();
            this.srRaceSurveyExpando.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.srRacesExpando)).BeginInit();
            this.srRacesExpando.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.srRoutesAnalyserExpando)).BeginInit();
            this.srRoutesAnalyserExpando.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.srReceiptExpando)).BeginInit();
            this.srReceiptExpando.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.srOptionsExpando)).BeginInit();
            this.srOptionsExpando.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Location = new System.Drawing.Point(0, 544);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.statusStrip.Size = new System.Drawing.Size(792, 22);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "statusStrip1";
            // 
            // BottomToolStripPanel
            // 
            this.BottomToolStripPanel.Location = new System.Drawing.Point(0, 0);
            this.BottomToolStripPanel.Name = "BottomToolStripPanel";
            this.BottomToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.BottomToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.BottomToolStripPanel.Size = new System.Drawing.Size(0, 0);
            // 
            // TopToolStripPanel
            // 
            this.TopToolStripPanel.Location = new System.Drawing.Point(0, 0);
            this.TopToolStripPanel.Name = "TopToolStripPanel";
            this.TopToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.TopToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.TopToolStripPanel.Size = new System.Drawing.Size(0, 0);
            // 
            // mainMenu
            // 
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiCynoTro,
            this.windowsMenu,
            this.helpMenu});
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.MdiWindowListItem = this.windowsMenu;
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.ShowItemToolTips = true;
            this.mainMenu.Size = new System.Drawing.Size(792, 24);
            this.mainMenu.TabIndex = 0;
            this.mainMenu.Text = "mainMenu";
            // 
            // tsmiCynoTro
            // 
            this.tsmiCynoTro.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAdministration,
            this.tsmiRaces,
            this.tsmiRotesAnalyser,
            this.tsSep1,
            this.tsmiOptions,
            this.tsSep2,
            this.tsmiRestartApp,
            this.tsmiExitApp});
            this.tsmiCynoTro.Name = "tsmiCynoTro";
            this.tsmiCynoTro.Size = new System.Drawing.Size(79, 20);
            this.tsmiCynoTro.Text = "&CynoTro";
            // 
            // tsmiAdministration
            // 
            this.tsmiAdministration.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSIMCardManager,
            this.tsmiProtocolManager,
            this.tsmiUnitManager,
            this.tsmiModemManager,
            this.tsmiHRManager,
            this.tsmiPilotManager});
            this.tsmiAdministration.Name = "tsmiAdministration";
            this.tsmiAdministration.Size = new System.Drawing.Size(160, 22);
            this.tsmiAdministration.Text = "&Administração";
            // 
            // tsmiSIMCardManager
            // 
            this.tsmiSIMCardManager.Name = "tsmiSIMCardManager";
            this.tsmiSIMCardManager.Size = new System.Drawing.Size(229, 22);
            this.tsmiSIMCardManager.Text = "Gestor de &Cartões SIM";
            this.tsmiSIMCardManager.Click += new System.EventHandler(this.tiSIMCardManager_Click);
            // 
            // tsmiProtocolManager
            // 
            this.tsmiProtocolManager.Name = "tsmiProtocolManager";
            this.tsmiProtocolManager.Size = new System.Drawing.Size(229, 22);
            this.tsmiProtocolManager.Text = "Gestor de &Protocolos";
            this.tsmiProtocolManager.Click += new System.EventHandler(this.tiProtocolManager_Click);
            // 
            // tsmiUnitManager
            // 
            this.tsmiUnitManager.Name = "tsmiUnitManager";
            this.tsmiUnitManager.Size = new System.Drawing.Size(229, 22);
            this.tsmiUnitManager.Text = "Gestor de &Unidades";
            this.tsmiUnitManager.Click += new System.EventHandler(this.tiUnitManager_Click);
            // 
            // tsmiModemManager
            // 
            this.tsmiModemManager.Name = "tsmiModemManager";
            this.tsmiModemManager.Size = new System.Drawing.Size(229, 22);
            this.tsmiModemManager.Text = "Gestor de &Modems";
            this.tsmiModemManager.Click += new System.EventHandler(this.tiModemManager_Click);
            // 
            // tsmiHRManager
            // 
            this.tsmiHRManager.Name = "tsmiHRManager";
            this.tsmiHRManager.Size = new System.Drawing.Size(229, 22);
            this.tsmiHRManager.Text = "Gestor de &Recursos Humanos";
            this.tsmiHRManager.Click += new System.EventHandler(this.tiHumanResourcesManager_Click);
            // 
            // tsmiPilotManager
            // 
            this.tsmiPilotManager.Name = "tsmiPilotManager";
            this.tsmiPilotManager.Size = new System.Drawing.Size(229, 22);
            this.tsmiPilotManager.Text = "Gestor de Pi&lotos";
            this.tsmiPilotManager.Click += new System.EventHandler(this.tiPilotsManager_Click);
            // 
            // tsmiRaces
            // 
            this.tsmiRaces.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiRaceModemsWindow,
            this.tsmiRaceVisualizerWindow});
            this.tsmiRaces.Name = "tsmiRaces";
            this.tsmiRaces.Size = new System.Drawing.Size(160, 22);
            this.tsmiRaces.Text = "Provas";
            // 
            // tsmiRaceModemsWindow
            // 
            this.tsmiRaceModemsWindow.Name = "tsmiRaceModemsWindow";
            this.tsmiRaceModemsWindow.Size = new System.Drawing.Size(187, 22);
            this.tsmiRaceModemsWindow.Text = "&Modems";
            this.tsmiRaceModemsWindow.Click += new System.EventHandler(this.tiRaceModemsWindow_Click);
            // 
            // tsmiRaceVisualizerWindow
            // 
            this.tsmiRaceVisualizerWindow.Name = "tsmiRaceVisualizerWindow";
            this.tsmiRaceVisualizerWindow.Size = new System.Drawing.Size(187, 22);
            this.tsmiRaceVisualizerWindow.Text = "Visualizador do Mapa";
            this.tsmiRaceVisualizerWindow.Click += new System.EventHandler(this.tiRaceVisualizerWindow_Click);
            // 
            // tsmiRotesAnalyser
            // 
            this.tsmiRotesAnalyser.Name = "tsmiRotesAnalyser";
            this.tsmiRotesAnalyser.Size = new System.Drawing.Size(160, 22);
            this.tsmiRotesAnalyser.Text = "Análise de Rotas";
            // 
            // tsSep1
            // 
            this.tsSep1.Name = "tsSep1";
            this.tsSep1.Size = new System.Drawing.Size(157, 6);
            // 
            // tsmiOptions
            // 
            this.tsmiOptions.Name = "tsmiOptions";
            this.tsmiOptions.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.tsmiOptions.Size = new System.Drawing.Size(160, 22);
            this.tsmiOptions.Text = "&Opções";
            this.tsmiOptions.Click += new System.EventHandler(this.tsmiOptions_Click);
            // 
            // tsSep2
            // 
            this.tsSep2.Name = "tsSep2";
            this.tsSep2.Size = new System.Drawing.Size(157, 6);
            // 
            // tsmiRestartApp
            // 
            this.tsmiRestartApp.Name = "tsmiRestartApp";
            this.tsmiRestartApp.Size = new System.Drawing.Size(160, 22);
            this.tsmiRestartApp.Text = "&Reiniciar";
            this.tsmiRestartApp.Click += new System.EventHandler(this.tsmiRestartApp_Click);
            // 
            // tsmiExitApp
            // 
            this.tsmiExitApp.Name = "tsmiExitApp";
            this.tsmiExitApp.Size = new System.Drawing.Size(160, 22);
            this.tsmiExitApp.Text = "&Sair";
            this.tsmiExitApp.Click += new System.EventHandler(this.tsmiExitApp_Click);
            // 
            // windowsMenu
            // 
            this.windowsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.windowsCascadeMenuItem,
            this.windowsTileHorizMenuItem,
            this.windowsTileVertMenuItem,
            this.windowsArrangeIconsMenuItem});
            this.windowsMenu.Name = "windowsMenu";
            this.windowsMenu.Size = new System.Drawing.Size(56, 20);
            this.windowsMenu.Text = "&Janelas";
            // 
            // windowsCascadeMenuItem
            // 
            this.windowsCascadeMenuItem.Name = "windowsCascadeMenuItem";
            this.windowsCascadeMenuItem.Size = new System.Drawing.Size(151, 22);
            this.windowsCascadeMenuItem.Text = "&Cascata";
            this.windowsCascadeMenuItem.Click += new System.EventHandler(this.windowsCascadeMenuItem_Click);
            // 
            // windowsTileHorizMenuItem
            // 
            this.windowsTileHorizMenuItem.Name = "windowsTileHorizMenuItem";
            this.windowsTileHorizMenuItem.Size = new System.Drawing.Size(151, 22);
            this.windowsTileHorizMenuItem.Text = "&Tile Horizontal";
            this.windowsTileHorizMenuItem.Click += new System.EventHandler(this.windowsTileHorizMenuItem_Click);
            // 
            // windowsTileVertMenuItem
            // 
            this.windowsTileVertMenuItem.Name = "windowsTileVertMenuItem";
            this.windowsTileVertMenuItem.Size = new System.Drawing.Size(151, 22);
            this.windowsTileVertMenuItem.Text = "&Tile Vertical";
            this.windowsTileVertMenuItem.Click += new System.EventHandler(this.windowsTileVertMenuItem_Click);
            // 
            // windowsArrangeIconsMenuItem
            // 
            this.windowsArrangeIconsMenuItem.Name = "windowsArrangeIconsMenuItem";
            this.windowsArrangeIconsMenuItem.Size = new System.Drawing.Size(151, 22);
            this.windowsArrangeIconsMenuItem.Text = "&Arrange Icons";
            this.windowsArrangeIconsMenuItem.Click += new System.EventHandler(this.windowsArrangeIconsMenuItem_Click);
            // 
            // helpMenu
            // 
            this.helpMenu.AutoToolTip = true;
            this.helpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpMenuContents,
            this.helpMenuSeparator1,
            this.helpMenuAbout});
            this.helpMenu.Name = "helpMenu";
            this.helpMenu.Size = new System.Drawing.Size(50, 20);
            this.helpMenu.Text = "&Ajuda";
            this.helpMenu.ToolTipText = "Contém comandos para disponibilizar ajuda";
            // 
            // helpMenuContents
            // 
            this.helpMenuContents.Image = global::CynoTro.Properties.Resources.Ajuda;
            this.helpMenuContents.Name = "helpMenuContents";
            this.helpMenuContents.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.helpMenuContents.Size = new System.Drawing.Size(146, 22);
            this.helpMenuContents.Text = "&Conteudo";
            // 
            // helpMenuSeparator1
            // 
            this.helpMenuSeparator1.Name = "helpMenuSeparator1";
            this.helpMenuSeparator1.Size = new System.Drawing.Size(143, 6);
            // 
            // helpMenuAbout
            // 
            this.helpMenuAbout.Name = "helpMenuAbout";
            this.helpMenuAbout.Size = new System.Drawing.Size(146, 22);
            this.helpMenuAbout.Text = "&Acerca...";
            this.helpMenuAbout.Click += new System.EventHandler(this.helpMenuAbout_Click);
            // 
            // RightToolStripPanel
            // 
            this.RightToolStripPanel.Location = new System.Drawing.Point(0, 0);
            this.RightToolStripPanel.Name = "RightToolStripPanel";
            this.RightToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.RightToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.RightToolStripPanel.Size = new System.Drawing.Size(0, 0);
            // 
            // LeftToolStripPanel
            // 
            this.LeftToolStripPanel.Location = new System.Drawing.Point(0, 0);
            this.LeftToolStripPanel.Name = "LeftToolStripPanel";
            this.LeftToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.LeftToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.LeftToolStripPanel.Size = new System.Drawing.Size(0, 0);
            // 
            // ContentPanel
            // 
            this.ContentPanel.AutoScroll = true;
            this.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.ContentPanel.Size = new System.Drawing.Size(150, 175);
            // 
            // taskPane
            // 
            this.taskPane.AutoScroll = true;
            this.taskPane.AutoScrollMargin = new System.Drawing.Size(12, 12);
            this.taskPane.Dock = System.Windows.Forms.DockStyle.Left;
            this.taskPane.Expandos.AddRange(new XPExplorerBar.Expando[] {
            this.srAdminExpando,
            this.srRaceSurveyExpando,
            this.srRacesExpando,
            this.srRoutesAnalyserExpando,
            this.srReceiptExpando,
            this.srOptionsExpando});
            this.taskPane.Location = new System.Drawing.Point(0, 24);
            this.taskPane.Name = "taskPane";
            this.taskPane.Size = new System.Drawing.Size(250, 520);
            this.taskPane.TabIndex = 0;
            this.taskPane.Text = "taskPane1";
            // 
            // srAdminExpando
            // 
            this.srAdminExpando.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.srAdminExpando.Animate = true;
            this.srAdminExpando.AutoLayout = true;
            this.srAdminExpando.ExpandedHeight = 280;
            this.srAdminExpando.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.srAdminExpando.Items.AddRange(new System.Windows.Forms.Control[] {
            this.tiDBManager,
            this.tiSIMCardManager,
            this.tiProtocolManager,
            this.tiProtocolAlertsManager,
            this.tiUnitManager,
            this.tiUnitConfigsManager,
            this.tiDataLoggersManager,
            this.tiModemManager,
            this.tiHumanResourcesManager,
            this.tiPilotsManager,
            this.tiChecksManager,
            this.tiRaceManager});
            this.srAdminExpando.Location = new System.Drawing.Point(12, 12);
            this.srAdminExpando.Name = "srAdminExpando";
            this.srAdminExpando.Size = new System.Drawing.Size(209, 280);
            this.srAdminExpando.TabIndex = 1;
            this.srAdminExpando.Text = "Administração";
            this.srAdminExpando.Watermark = global::CynoTro.Properties.Resources.administracaoNew;
            // 
            // tiDBManager
            // 
            this.tiDBManager.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tiDBManager.BackColor = System.Drawing.Color.Transparent;
            this.tiDBManager.Image = null;
            this.tiDBManager.Location = new System.Drawing.Point(12, 33);
            this.tiDBManager.Name = "tiDBManager";
            this.tiDBManager.Size = new System.Drawing.Size(183, 16);
            this.tiDBManager.TabIndex = 12;
            this.tiDBManager.Text = "Gestor de Base de Dados";
            this.tiDBManager.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.tiDBManager.UseVisualStyleBackColor = false;
            this.tiDBManager.Click += new System.EventHandler(this.tiDBManager_Click);
            // 
            // tiSIMCardManager
            // 
            this.tiSIMCardManager.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tiSIMCardManager.BackColor = System.Drawing.Color.Transparent;
            this.tiSIMCardManager.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tiSIMCardManager.Image = null;
            this.tiSIMCardManager.Location = new System.Drawing.Point(12, 53);
            this.tiSIMCardManager.Name = "tiSIMCardManager";
            this.tiSIMCardManager.Size = new System.Drawing.Size(183, 16);
            this.tiSIMCardManager.TabIndex = 1;
            this.tiSIMCardManager.Text = "Gestor de Cartões SIM";
            this.tiSIMCardManager.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.tiSIMCardManager.UseVisualStyleBackColor = false;
            this.tiSIMCardManager.Click += new System.EventHandler(this.tiSIMCardManager_Click);
            // 
            // tiProtocolManager
            // 
            this.tiProtocolManager.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tiProtocolManager.BackColor = System.Drawing.Color.Transparent;
            this.tiProtocolManager.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tiProtocolManager.Image = null;
            this.tiProtocolManager.Location = new System.Drawing.Point(12, 73);
            this.tiProtocolManager.Name = "tiProtocolManager";
            this.tiProtocolManager.Size = new System.Drawing.Size(183, 16);
            this.tiProtocolManager.TabIndex = 2;
            this.tiProtocolManager.Text = "Gestor de Protocolos";
            this.tiProtocolManager.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.tiProtocolManager.UseVisualStyleBackColor = false;
            this.tiProtocolManager.Click += new System.EventHandler(this.tiProtocolManager_Click);
            // 
            // tiProtocolAlertsManager
            // 
            this.tiProtocolAlertsManager.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tiProtocolAlertsManager.BackColor = System.Drawing.Color.Transparent;
            this.tiProtocolAlertsManager.Image = null;
            this.tiProtocolAlertsManager.Location = new System.Drawing.Point(12, 93);
            this.tiProtocolAlertsManager.Name = "tiProtocolAlertsManager";
            this.tiProtocolAlertsManager.Size = new System.Drawing.Size(183, 16);
            this.tiProtocolAlertsManager.TabIndex = 3;
            this.tiProtocolAlertsManager.Text = "Gestor de Alertas";
            this.tiProtocolAlertsManager.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.tiProtocolAlertsManager.UseVisualStyleBackColor = false;
            this.tiProtocolAlertsManager.Click += new System.EventHandler(this.tiProtocolAlertsManager_Click);
            // 
            // tiUnitManager
            // 
            this.tiUnitManager.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tiUnitManager.BackColor = System.Drawing.Color.Transparent;
            this.tiUnitManager.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tiUnitManager.Image = null;
            this.tiUnitManager.Location = new System.Drawing.Point(12, 113);
            this.tiUnitManager.Name = "tiUnitManager";
            this.tiUnitManager.Size = new System.Drawing.Size(183, 16);
            this.tiUnitManager.TabIndex = 4;
            this.tiUnitManager.Text = "Gestor de Unidades";
            this.tiUnitManager.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.tiUnitManager.UseVisualStyleBackColor = false;
            this.tiUnitManager.Click += new System.EventHandler(this.tiUnitManager_Click);
            // 
            // tiUnitConfigsManager
            // 
            this.tiUnitConfigsManager.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tiUnitConfigsManager.BackColor = System.Drawing.Color.Transparent;
            this.tiUnitConfigsManager.Image = null;
            this.tiUnitConfigsManager.Location = new System.Drawing.Point(12, 133);
            this.tiUnitConfigsManager.Name = "tiUnitConfigsManager";
            this.tiUnitConfigsManager.Size = new System.Drawing.Size(183, 16);
            this.tiUnitConfigsManager.TabIndex = 5;
            this.tiUnitConfigsManager.Text = "Gestor de Configurações";
            this.tiUnitConfigsManager.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.tiUnitConfigsManager.UseVisualStyleBackColor = false;
            this.tiUnitConfigsManager.Click += new System.EventHandler(this.tiUnitConfigsManager_Click);
            // 
            // tiDataLoggersManager
            // 
            this.tiDataLoggersManager.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tiDataLoggersManager.BackColor = System.Drawing.Color.Transparent;
            this.tiDataLoggersManager.Image = null;
            this.tiDataLoggersManager.Location = new System.Drawing.Point(12, 153);
            this.tiDataLoggersManager.Name = "tiDataLoggersManager";
            this.tiDataLoggersManager.Size = new System.Drawing.Size(183, 16);
            this.tiDataLoggersManager.TabIndex = 6;
            this.tiDataLoggersManager.Text = "Gestor de Dataloggers";
            this.tiDataLoggersManager.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.tiDataLoggersManager.UseVisualStyleBackColor = false;
            this.tiDataLoggersManager.Click += new System.EventHandler(this.tiDataLoggersManager_Click);
            // 
            // tiModemManager
            // 
            this.tiModemManager.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tiModemManager.BackColor = System.Drawing.Color.Transparent;
            this.tiModemManager.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tiModemManager.Image = null;
            this.tiModemManager.Location = new System.Drawing.Point(12, 173);
            this.tiModemManager.Name = "tiModemManager";
            this.tiModemManager.Size = new System.Drawing.Size(183, 16);
            this.tiModemManager.TabIndex = 7;
            this.tiModemManager.Text = "Gestor de Modems";
            this.tiModemManager.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.tiModemManager.UseVisualStyleBackColor = false;
            this.tiModemManager.Click += new System.EventHandler(this.tiModemManager_Click);
            // 
            // tiHumanResourcesManager
            // 
            this.tiHumanResourcesManager.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tiHumanResourcesManager.BackColor = System.Drawing.Color.Transparent;
            this.tiHumanResourcesManager.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tiHumanResourcesManager.Image = null;
            this.tiHumanResourcesManager.Location = new System.Drawing.Point(12, 193);
            this.tiHumanResourcesManager.Name = "tiHumanResourcesManager";
            this.tiHumanResourcesManager.Size = new System.Drawing.Size(183, 16);
            this.tiHumanResourcesManager.TabIndex = 8;
            this.tiHumanResourcesManager.Text = "Gestor de Recursos Humanos";
            this.tiHumanResourcesManager.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.tiHumanResourcesManager.UseVisualStyleBackColor = false;
            this.tiHumanResourcesManager.Click += new System.EventHandler(this.tiHumanResourcesManager_Click);
            // 
            // tiPilotsManager
            // 
            this.tiPilotsManager.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tiPilotsManager.BackColor = System.Drawing.Color.Transparent;
            this.tiPilotsManager.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tiPilotsManager.Image = null;
            this.tiPilotsManager.Location = new System.Drawing.Point(12, 213);
            this.tiPilotsManager.Name = "tiPilotsManager";
            this.tiPilotsManager.Size = new System.Drawing.Size(183, 16);
            this.tiPilotsManager.TabIndex = 9;
            this.tiPilotsManager.Text = "Gestor de  Pilotos ";
            this.tiPilotsManager.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.tiPilotsManager.UseVisualStyleBackColor = false;
            this.tiPilotsManager.Click += new System.EventHandler(this.tiPilotsManager_Click);
            // 
            // tiChecksManager
            // 
            this.tiChecksManager.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tiChecksManager.BackColor = System.Drawing.Color.Transparent;
            this.tiChecksManager.Image = null;
            this.tiChecksManager.Location = new System.Drawing.Point(12, 233);
            this.tiChecksManager.Name = "tiChecksManager";
            this.tiChecksManager.Size = new System.Drawing.Size(183, 16);
            this.tiChecksManager.TabIndex = 10;
            this.tiChecksManager.Text = "Gestor de Cheques";
            this.tiChecksManager.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.tiChecksManager.UseVisualStyleBackColor = false;
            this.tiChecksManager.Click += new System.EventHandler(this.tiChecksManager_Click);
            // 
            // tiRaceManager
            // 
            this.tiRaceManager.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tiRaceManager.BackColor = System.Drawing.Color.Transparent;
            this.tiRaceManager.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tiRaceManager.Image = null;
            this.tiRaceManager.Location = new System.Drawing.Point(12, 253);
            this.tiRaceManager.Name = "tiRaceManager";
            this.tiRaceManager.Size = new System.Drawing.Size(183, 16);
            this.tiRaceManager.TabIndex = 11;
            this.tiRaceManager.Text = "Gestor de Provas";
            this.tiRaceManager.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.tiRaceManager.UseVisualStyleBackColor = false;
            this.tiRaceManager.Click += new System.EventHandler(this.tiRaceManager_Click);
            // 
            // srRaceSurveyExpando
            // 
            this.srRaceSurveyExpando.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.srRaceSurveyExpando.Animate = true;
            this.srRaceSurveyExpando.AutoLayout = true;
            this.srRaceSurveyExpando.ExpandedHeight = 80;
            this.srRaceSurveyExpando.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.srRaceSurveyExpando.Items.AddRange(new System.Windows.Forms.Control[] {
            this.tiRaceSurveyManager,
            this.tiRaceSurveyRadarZonesManager});
            this.srRaceSurveyExpando.Location = new System.Drawing.Point(12, 304);
            this.srRaceSurveyExpando.Name = "srRaceSurveyExpando";
            this.srRaceSurveyExpando.Size = new System.Drawing.Size(209, 80);
            this.srRaceSurveyExpando.TabIndex = 2;
            this.srRaceSurveyExpando.Text = "Levantamentos";
            // 
            // tiRaceSurveyManager
            // 
            this.tiRaceSurveyManager.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tiRaceSurveyManager.BackColor = System.Drawing.Color.Transparent;
            this.tiRaceSurveyManager.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tiRaceSurveyManager.Image = null;
            this.tiRaceSurveyManager.Location = new System.Drawing.Point(12, 33);
            this.tiRaceSurveyManager.Name = "tiRaceSurveyManager";
            this.tiRaceSurveyManager.Size = new System.Drawing.Size(183, 16);
            this.tiRaceSurveyManager.TabIndex = 0;
            this.tiRaceSurveyManager.Text = "Gestor do Levantamento da Prova";
            this.tiRaceSurveyManager.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.tiRaceSurveyManager.UseVisualStyleBackColor = false;
            this.tiRaceSurveyManager.Click += new System.EventHandler(this.tiRaceSurveyManager_Click);
            // 
            // tiRaceSurveyRadarZonesManager
            // 
            this.tiRaceSurveyRadarZonesManager.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tiRaceSurveyRadarZonesManager.BackColor = System.Drawing.Color.Transparent;
            this.tiRaceSurveyRadarZonesManager.Image = null;
            this.tiRaceSurveyRadarZonesManager.Location = new System.Drawing.Point(12, 53);
            this.tiRaceSurveyRadarZonesManager.Name = "tiRaceSurveyRadarZonesManager";
            this.tiRaceSurveyRadarZonesManager.Size = new System.Drawing.Size(183, 16);
            this.tiRaceSurveyRadarZonesManager.TabIndex = 3;
            this.tiRaceSurveyRadarZonesManager.Text = "Gestor de Zonas de Radar";
            this.tiRaceSurveyRadarZonesManager.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.tiRaceSurveyRadarZonesManager.UseVisualStyleBackColor = false;
            this.tiRaceSurveyRadarZonesManager.Click += new System.EventHandler(this.tiRaceSurveyRadarZonesManager_Click);
            // 
            // srRacesExpando
            // 
            this.srRacesExpando.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.srRacesExpando.Animate = true;
            this.srRacesExpando.AutoLayout = true;
            this.srRacesExpando.ExpandedHeight = 300;
            this.srRacesExpando.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.srRacesExpando.Items.AddRange(new System.Windows.Forms.Control[] {
            this.tiStartRace,
            this.tiEndRace,
            this.tiRaceVisualizerWindow,
            this.tiRaceModemsWindow,
            this.tiAnalyser,
            this.tiAlertsAnalyser,
            this.tiSendUnitConfig,
            this.tiGetPositions,
            this.tiExtractRoutes,
            this.tiRaceLog,
            this.tiCOMPorts,
            this.tiExport,
            this.tiDefineHours});
            this.srRacesExpando.Location = new System.Drawing.Point(12, 396);
            this.srRacesExpando.Name = "srRacesExpando";
            this.srRacesExpando.Size = new System.Drawing.Size(209, 300);
            this.srRacesExpando.TabIndex = 3;
            this.srRacesExpando.Text = "Provas";
            this.srRacesExpando.Watermark = global::CynoTro.Properties.Resources.provasNew;
            // 
            // tiStartRace
            // 
            this.tiStartRace.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tiStartRace.BackColor = System.Drawing.Color.Transparent;
            this.tiStartRace.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tiStartRace.Image = null;
            this.tiStartRace.Location = new System.Drawing.Point(12, 33);
            this.tiStartRace.Name = "tiStartRace";
            this.tiStartRace.Size = new System.Drawing.Size(183, 16);
            this.tiStartRace.TabIndex = 0;
            this.tiStartRace.Text = "Iniciar Prova";
            this.tiStartRace.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.tiStartRace.UseVisualStyleBackColor = false;
            this.tiStartRace.Click += new System.EventHandler(this.tiStartRace_Click);
            // 
            // tiEndRace
            // 
            this.tiEndRace.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tiEndRace.BackColor = System.Drawing.Color.Transparent;
            this.tiEndRace.Image = null;
            this.tiEndRace.Location = new System.Drawing.Point(12, 53);
            this.tiEndRace.Name = "tiEndRace";
            this.tiEndRace.Size = new System.Drawing.Size(183, 16);
            this.tiEndRace.TabIndex = 1;
            this.tiEndRace.Text = "Terminar Prova";
            this.tiEndRace.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.tiEndRace.UseVisualStyleBackColor = false;
            this.tiEndRace.Click += new System.EventHandler(this.tiEndRace_Click);
            // 
            // tiRaceVisualizerWindow
            // 
            this.tiRaceVisualizerWindow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tiRaceVisualizerWindow.BackColor = System.Drawing.Color.Transparent;
            this.tiRaceVisualizerWindow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tiRaceVisualizerWindow.Image = null;
            this.tiRaceVisualizerWindow.Location = new System.Drawing.Point(12, 73);
            this.tiRaceVisualizerWindow.Name = "tiRaceVisualizerWindow";
            this.tiRaceVisualizerWindow.Size = new System.Drawing.Size(183, 16);
            this.tiRaceVisualizerWindow.TabIndex = 2;
            this.tiRaceVisualizerWindow.Text = "Visualizador do Mapa";
            this.tiRaceVisualizerWindow.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.tiRaceVisualizerWindow.UseVisualStyleBackColor = false;
            this.tiRaceVisualizerWindow.Click += new System.EventHandler(this.tiRaceVisualizerWindow_Click);
            // 
            // tiRaceModemsWindow
            // 
            this.tiRaceModemsWindow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tiRaceModemsWindow.BackColor = System.Drawing.Color.Transparent;
            this.tiRaceModemsWindow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tiRaceModemsWindow.Image = null;
            this.tiRaceModemsWindow.Location = new System.Drawing.Point(12, 93);
            this.tiRaceModemsWindow.Name = "tiRaceModemsWindow";
            this.tiRaceModemsWindow.Size = new System.Drawing.Size(183, 16);
            this.tiRaceModemsWindow.TabIndex = 3;
            this.tiRaceModemsWindow.Text = "Logs dos Modems";
            this.tiRaceModemsWindow.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.tiRaceModemsWindow.UseVisualStyleBackColor = false;
            this.tiRaceModemsWindow.Click += new System.EventHandler(this.tiRaceModemsWindow_Click);
            // 
            // tiAnalyser
            // 
            this.tiAnalyser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tiAnalyser.BackColor = System.Drawing.Color.Transparent;
            this.tiAnalyser.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tiAnalyser.Image = null;
            this.tiAnalyser.Location = new System.Drawing.Point(12, 113);
            this.tiAnalyser.Name = "tiAnalyser";
            this.tiAnalyser.Size = new System.Drawing.Size(183, 16);
            this.tiAnalyser.TabIndex = 4;
            this.tiAnalyser.Text = "Analisador de Velocidades";
            this.tiAnalyser.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.tiAnalyser.UseVisualStyleBackColor = false;
            this.tiAnalyser.Click += new System.EventHandler(this.tiAnalyser_Click);
            // 
            // tiAlertsAnalyser
            // 
            this.tiAlertsAnalyser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tiAlertsAnalyser.BackColor = System.Drawing.Color.Transparent;
            this.tiAlertsAnalyser.Image = null;
            this.tiAlertsAnalyser.Location = new System.Drawing.Point(12, 133);
            this.tiAlertsAnalyser.Name = "tiAlertsAnalyser";
            this.tiAlertsAnalyser.Size = new System.Drawing.Size(183, 16);
            this.tiAlertsAnalyser.TabIndex = 5;
            this.tiAlertsAnalyser.Text = "Analisador de Alertas";
            this.tiAlertsAnalyser.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.tiAlertsAnalyser.UseVisualStyleBackColor = false;
            this.tiAlertsAnalyser.Click += new System.EventHandler(this.tiAlertsAnalyser_Click);
            // 
            // tiSendUnitConfig
            // 
            this.tiSendUnitConfig.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tiSendUnitConfig.BackColor = System.Drawing.Color.Transparent;
            this.tiSendUnitConfig.Image = null;
            this.tiSendUnitConfig.Location = new System.Drawing.Point(12, 153);
            this.tiSendUnitConfig.Name = "tiSendUnitConfig";
            this.tiSendUnitConfig.Size = new System.Drawing.Size(183, 16);
            this.tiSendUnitConfig.TabIndex = 6;
            this.tiSendUnitConfig.Text = "Enviar Configurações";
            this.tiSendUnitConfig.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.tiSendUnitConfig.UseVisualStyleBackColor = false;
            this.tiSendUnitConfig.Click += new System.EventHandler(this.tiSendUnitConfig_Click);
            // 
            // tiGetPositions
            // 
            this.tiGetPositions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tiGetPositions.BackColor = System.Drawing.Color.Transparent;
            this.tiGetPositions.Image = null;
            this.tiGetPositions.Location = new System.Drawing.Point(12, 173);
            this.tiGetPositions.Name = "tiGetPositions";
            this.tiGetPositions.Size = new System.Drawing.Size(183, 16);
            this.tiGetPositions.TabIndex = 7;
            this.tiGetPositions.Text = "Obter Posições";
            this.tiGetPositions.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.tiGetPositions.UseVisualStyleBackColor = false;
            this.tiGetPositions.Click += new System.EventHandler(this.tiGetPositions_Click);
            // 
            // tiExtractRoutes
            // 
            this.tiExtractRoutes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tiExtractRoutes.BackColor = System.Drawing.Color.Transparent;
            this.tiExtractRoutes.Image = null;
            this.tiExtractRoutes.Location = new System.Drawing.Point(12, 193);
            this.tiExtractRoutes.Name = "tiExtractRoutes";
            this.tiExtractRoutes.Size = new System.Drawing.Size(183, 16);
            this.tiExtractRoutes.TabIndex = 8;
            this.tiExtractRoutes.Text = "Extrair Rotas";
            this.tiExtractRoutes.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.tiExtractRoutes.UseVisualStyleBackColor = false;
            this.tiExtractRoutes.Click += new System.EventHandler(this.tiExtractRoutes_Click);
            // 
            // tiRaceLog
            // 
            this.tiRaceLog.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tiRaceLog.BackColor = System.Drawing.Color.Transparent;
            this.tiRaceLog.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tiRaceLog.Image = null;
            this.tiRaceLog.Location = new System.Drawing.Point(12, 213);
            this.tiRaceLog.Name = "tiRaceLog";
            this.tiRaceLog.Size = new System.Drawing.Size(183, 16);
            this.tiRaceLog.TabIndex = 9;
            this.tiRaceLog.Text = "Log da Prova";
            this.tiRaceLog.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.tiRaceLog.UseVisualStyleBackColor = false;
            this.tiRaceLog.Click += new System.EventHandler(this.tiRaceLog_Click);
            // 
            // tiCOMPorts
            // 
            this.tiCOMPorts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tiCOMPorts.BackColor = System.Drawing.Color.Transparent;
            this.tiCOMPorts.Image = null;
            this.tiCOMPorts.Location = new System.Drawing.Point(12, 233);
            this.tiCOMPorts.Name = "tiCOMPorts";
            this.tiCOMPorts.Size = new System.Drawing.Size(183, 16);
            this.tiCOMPorts.TabIndex = 10;
            this.tiCOMPorts.Text = "Ligação por Cabo";
            this.tiCOMPorts.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.tiCOMPorts.UseVisualStyleBackColor = false;
            this.tiCOMPorts.Click += new System.EventHandler(this.tiCOMPorts_Click);
            // 
            // tiExport
            // 
            this.tiExport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tiExport.BackColor = System.Drawing.Color.Transparent;
            this.tiExport.Image = null;
            this.tiExport.Location = new System.Drawing.Point(12, 253);
            this.tiExport.Name = "tiExport";
            this.tiExport.Size = new System.Drawing.Size(183, 16);
            this.tiExport.TabIndex = 11;
            this.tiExport.Text = "Exportar...";
            this.tiExport.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.tiExport.UseVisualStyleBackColor = false;
            this.tiExport.Click += new System.EventHandler(this.tiExport_Click);
            // 
            // tiDefineHours
            // 
            this.tiDefineHours.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tiDefineHours.BackColor = System.Drawing.Color.Transparent;
            this.tiDefineHours.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tiDefineHours.Image = null;
            this.tiDefineHours.Location = new System.Drawing.Point(12, 273);
            this.tiDefineHours.Name = "tiDefineHours";
            this.tiDefineHours.Size = new System.Drawing.Size(183, 16);
            this.tiDefineHours.TabIndex = 0;
            this.tiDefineHours.Text = "Definir horas";
            this.tiDefineHours.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.tiDefineHours.UseVisualStyleBackColor = false;
            this.tiDefineHours.Click += new System.EventHandler(this.tiDefineHours_Click);
            // 
            // srRoutesAnalyserExpando
            // 
            this.srRoutesAnalyserExpando.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.srRoutesAnalyserExpando.Animate = true;
            this.srRoutesAnalyserExpando.AutoLayout = true;
            this.srRoutesAnalyserExpando.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.srRoutesAnalyserExpando.Items.AddRange(new System.Windows.Forms.Control[] {
            this.tiRouteManualAnalyzer,
            this.tiRadarAnalysis,
            this.tiRadarRoute});
            this.srRoutesAnalyserExpando.Location = new System.Drawing.Point(12, 708);
            this.srRoutesAnalyserExpando.Name = "srRoutesAnalyserExpando";
            this.srRoutesAnalyserExpando.Size = new System.Drawing.Size(209, 100);
            this.srRoutesAnalyserExpando.TabIndex = 4;
            this.srRoutesAnalyserExpando.Text = "Análise de Rotas";
            this.srRoutesAnalyserExpando.Watermark = global::CynoTro.Properties.Resources.analiseNew;
            // 
            // tiRouteManualAnalyzer
            // 
            this.tiRouteManualAnalyzer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tiRouteManualAnalyzer.BackColor = System.Drawing.Color.Transparent;
            this.tiRouteManualAnalyzer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tiRouteManualAnalyzer.Image = null;
            this.tiRouteManualAnalyzer.Location = new System.Drawing.Point(12, 33);
            this.tiRouteManualAnalyzer.Name = "tiRouteManualAnalyzer";
            this.tiRouteManualAnalyzer.Size = new System.Drawing.Size(183, 16);
            this.tiRouteManualAnalyzer.TabIndex = 1;
            this.tiRouteManualAnalyzer.Text = "Análise Manual";
            this.tiRouteManualAnalyzer.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.tiRouteManualAnalyzer.UseVisualStyleBackColor = false;
            this.tiRouteManualAnalyzer.Click += new System.EventHandler(this.tiRouteManualAnalyzer_Click);
            // 
            // tiRadarAnalysis
            // 
            this.tiRadarAnalysis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tiRadarAnalysis.BackColor = System.Drawing.Color.Transparent;
            this.tiRadarAnalysis.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tiRadarAnalysis.Image = null;
            this.tiRadarAnalysis.Location = new System.Drawing.Point(12, 53);
            this.tiRadarAnalysis.Name = "tiRadarAnalysis";
            this.tiRadarAnalysis.Size = new System.Drawing.Size(183, 16);
            this.tiRadarAnalysis.TabIndex = 2;
            this.tiRadarAnalysis.Text = "Radares";
            this.tiRadarAnalysis.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.tiRadarAnalysis.UseVisualStyleBackColor = false;
            this.tiRadarAnalysis.Click += new System.EventHandler(this.tiRadarAnalysis_Click);
            // 
            // tiRadarRoute
            // 
            this.tiRadarRoute.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tiRadarRoute.BackColor = System.Drawing.Color.Transparent;
            this.tiRadarRoute.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tiRadarRoute.Image = null;
            this.tiRadarRoute.Location = new System.Drawing.Point(12, 73);
            this.tiRadarRoute.Name = "tiRadarRoute";
            this.tiRadarRoute.Size = new System.Drawing.Size(183, 16);
            this.tiRadarRoute.TabIndex = 2;
            this.tiRadarRoute.Text = "Rota";
            this.tiRadarRoute.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.tiRadarRoute.UseVisualStyleBackColor = false;
            this.tiRadarRoute.Click += new System.EventHandler(this.tiRadarRoute_Click);
            // 
            // srReceiptExpando
            // 
            this.srReceiptExpando.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.srReceiptExpando.Animate = true;
            this.srReceiptExpando.AutoLayout = true;
            this.srReceiptExpando.ExpandedHeight = 80;
            this.srReceiptExpando.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.srReceiptExpando.Items.AddRange(new System.Windows.Forms.Control[] {
            this.tiReceiptManager,
            this.tiStopReportsManager});
            this.srReceiptExpando.Location = new System.Drawing.Point(12, 820);
            this.srReceiptExpando.Name = "srReceiptExpando";
            this.srReceiptExpando.Size = new System.Drawing.Size(209, 80);
            this.srReceiptExpando.TabIndex = 7;
            this.srReceiptExpando.Text = "Documentos";
            // 
            // tiReceiptManager
            // 
            this.tiReceiptManager.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tiReceiptManager.BackColor = System.Drawing.Color.Transparent;
            this.tiReceiptManager.Image = null;
            this.tiReceiptManager.Location = new System.Drawing.Point(12, 33);
            this.tiReceiptManager.Name = "tiReceiptManager";
            this.tiReceiptManager.Size = new System.Drawing.Size(183, 16);
            this.tiReceiptManager.TabIndex = 0;
            this.tiReceiptManager.Text = "Gestor de Recibos";
            this.tiReceiptManager.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.tiReceiptManager.UseVisualStyleBackColor = false;
            this.tiReceiptManager.Click += new System.EventHandler(this.tiReceiptManager_Click);
            // 
            // tiStopReportsManager
            // 
            this.tiStopReportsManager.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tiStopReportsManager.BackColor = System.Drawing.Color.Transparent;
            this.tiStopReportsManager.Image = null;
            this.tiStopReportsManager.Location = new System.Drawing.Point(12, 53);
            this.tiStopReportsManager.Name = "tiStopReportsManager";
            this.tiStopReportsManager.Size = new System.Drawing.Size(183, 16);
            this.tiStopReportsManager.TabIndex = 1;
            this.tiStopReportsManager.Text = "Gestor de Relatórios de Paragens";
            this.tiStopReportsManager.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.tiStopReportsManager.UseVisualStyleBackColor = false;
            this.tiStopReportsManager.Click += new System.EventHandler(this.tiStopReportsManager_Click);
            // 
            // srOptionsExpando
            // 
            this.srOptionsExpando.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.srOptionsExpando.Animate = true;
            this.srOptionsExpando.AutoLayout = true;
            this.srOptionsExpando.ExpandedHeight = 60;
            this.srOptionsExpando.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.srOptionsExpando.Items.AddRange(new System.Windows.Forms.Control[] {
            this.tiOptions});
            this.srOptionsExpando.Location = new System.Drawing.Point(12, 912);
            this.srOptionsExpando.Name = "srOptionsExpando";
            this.srOptionsExpando.Size = new System.Drawing.Size(209, 60);
            this.srOptionsExpando.TabIndex = 5;
            this.srOptionsExpando.Text = "Opções";
            this.srOptionsExpando.Watermark = global::CynoTro.Properties.Resources.opcoesNew;
            // 
            // tiOptions
            // 
            this.tiOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tiOptions.BackColor = System.Drawing.Color.Transparent;
            this.tiOptions.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tiOptions.Image = null;
            this.tiOptions.Location = new System.Drawing.Point(12, 33);
            this.tiOptions.Name = "tiOptions";
            this.tiOptions.Size = new System.Drawing.Size(183, 16);
            this.tiOptions.TabIndex = 11;
            this.tiOptions.Text = "Opções";
            this.tiOptions.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.tiOptions.UseVisualStyleBackColor = false;
            this.tiOptions.Click += new System.EventHandler(this.tiOptions_Click);
            // 
            // bwEndRace
            // 
            this.bwEndRace.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwEndRace_DoWork);
            this.bwEndRace.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwEndRace_RunWorkerCompleted);
            // 
            // SRMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.taskPane);
            this.Controls.Add(this.mainMenu);
            this.Controls.Add(this.statusStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.mainMenu;
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "SRMain";
            this.Text = "CynoTro";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.SRMain_Load);
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.taskPane)).EndInit();
            this.taskPane.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.srAdminExpando)).EndInit();
            this.srAdminExpando.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.srRaceSurveyExpando)).EndInit();
            this.srRaceSurveyExpando.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.srRacesExpando)).EndInit();
            this.srRacesExpando.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.srRoutesAnalyserExpando)).EndInit();
            this.srRoutesAnalyserExpando.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.srReceiptExpando)).EndInit();
            this.srReceiptExpando.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.srOptionsExpando)).EndInit();
            this.srOptionsExpando.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
