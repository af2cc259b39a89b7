namespace CynoTro.Options
{
	partial class SROptions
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
			this.tpsOptions = new CynoTro.Windows.Forms.TreePropertySheet();
			this.tppDatabase = new CynoTro.Windows.Forms.TreePropertyPage();
			this.txtDBName = new System.Windows.Forms.TextBox();
			this.lblDBName = new System.Windows.Forms.Label();
			this.cbDBs = new System.Windows.Forms.ComboBox();
			this.lblDBs = new System.Windows.Forms.Label();
			this.btnTestConnection = new System.Windows.Forms.Button();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.lblPassword = new System.Windows.Forms.Label();
			this.txtUser = new System.Windows.Forms.TextBox();
			this.lblUser = new System.Windows.Forms.Label();
			this.txtDatabase = new System.Windows.Forms.TextBox();
			this.lblDatabase = new System.Windows.Forms.Label();
			this.txtService = new System.Windows.Forms.TextBox();
			this.lblService = new System.Windows.Forms.Label();
			this.tppMap = new CynoTro.Windows.Forms.TreePropertyPage();
			this.gbVehicleImages = new System.Windows.Forms.GroupBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.picFNE = new System.Windows.Forms.PictureBox();
			this.picFN = new System.Windows.Forms.PictureBox();
			this.gbStoppedVehicles = new System.Windows.Forms.GroupBox();
			this.lblStoppedFNE = new System.Windows.Forms.Label();
			this.lblStoppedFN = new System.Windows.Forms.Label();
			this.picStoppedFNE = new System.Windows.Forms.PictureBox();
			this.picStoppedFN = new System.Windows.Forms.PictureBox();
			this.btnMapBrowser = new System.Windows.Forms.Button();
			this.txtMap = new System.Windows.Forms.TextBox();
			this.lblMap = new System.Windows.Forms.Label();
			this.tppTicketPrinter = new CynoTro.Windows.Forms.TreePropertyPage();
			this.gbCoordinates = new System.Windows.Forms.GroupBox();
			this.ccbCoordAligned = new System.Windows.Forms.CheckBox();
			this.ccbReversePrint = new System.Windows.Forms.CheckBox();
			this.cbCoordSystem = new System.Windows.Forms.ComboBox();
			this.lblCoordSystem = new System.Windows.Forms.Label();
			this.btnTicketLogo = new System.Windows.Forms.Button();
			this.txtTicketLogo = new System.Windows.Forms.TextBox();
			this.lblTicketLogo = new System.Windows.Forms.Label();
			this.gbTicketPrinters = new System.Windows.Forms.GroupBox();
			this.lvPrinters = new System.Windows.Forms.ListView();
			this.chPrinterName = new System.Windows.Forms.ColumnHeader();
			this.chPrinterDesc = new System.Windows.Forms.ColumnHeader();
			this.chPrinterMark = new System.Windows.Forms.ColumnHeader();
			this.chPrinterPort = new System.Windows.Forms.ColumnHeader();
			this.tppSounds = new CynoTro.Windows.Forms.TreePropertyPage();
			this.btnVehicleStopBrowse = new System.Windows.Forms.Button();
			this.txtSoundVehicleStop = new System.Windows.Forms.TextBox();
			this.lblSoundVehicleStop = new System.Windows.Forms.Label();
			this.tppRaceSurveyPreview = new CynoTro.Windows.Forms.TreePropertyPage();
			this.gbRaceSurveyVehicle = new System.Windows.Forms.GroupBox();
			this.gbRaceSurveyVehicleLabel = new System.Windows.Forms.GroupBox();
			this.btnRaceSurveyVehicleLabelEndColor = new System.Windows.Forms.Button();
			this.lblRaceSurveyVehicleLabelStartColor = new System.Windows.Forms.Label();
			this.lblRaceSurveyVehicleLabelEndColor = new System.Windows.Forms.Label();
			this.btnRaceSurveyVehicleLabelStartColor = new System.Windows.Forms.Button();
			this.gbRaceSurveyRoute = new System.Windows.Forms.GroupBox();
			this.btnRaceSurveyRouteNoCoverageColor = new System.Windows.Forms.Button();
			this.lblRaceSurveyRouteNoCoverageColor = new System.Windows.Forms.Label();
			this.btnRaceSurveyRouteRadarZoneColor = new System.Windows.Forms.Button();
			this.lblRaceSurveyRouteRadarZoneColor = new System.Windows.Forms.Label();
			this.lblRaceSurveyRouteColor = new System.Windows.Forms.Label();
			this.btnRaceSurveyRouteColor = new System.Windows.Forms.Button();
			this.tppRaceVisualizer = new CynoTro.Windows.Forms.TreePropertyPage();
			this.gbRaceVihecles = new System.Windows.Forms.GroupBox();
			this.gbVehicleLabel = new System.Windows.Forms.GroupBox();
			this.btnVehicleLabelEndColor = new System.Windows.Forms.Button();
			this.lblVehicleLabelStartColor = new System.Windows.Forms.Label();
			this.lblVehicleLabelEndColor = new System.Windows.Forms.Label();
			this.btnVehicleLabelStartColor = new System.Windows.Forms.Button();
			this.gbRaceRoute = new System.Windows.Forms.GroupBox();
			this.btnRouteRadarZoneColor = new System.Windows.Forms.Button();
			this.lblRouteRadarZoneColor = new System.Windows.Forms.Label();
			this.lblRouteColor = new System.Windows.Forms.Label();
			this.btnRouteColor = new System.Windows.Forms.Button();
			this.tppRaceManualAnalyser = new CynoTro.Windows.Forms.TreePropertyPage();
			this.gbRaceManualAnalyserVehicle = new System.Windows.Forms.GroupBox();
			this.gbRaceManualAnalyserVehicleRoute = new System.Windows.Forms.GroupBox();
			this.btnRaceManualAnalyserVehicleRouteNoCoverageColor = new System.Windows.Forms.Button();
			this.lblRaceManualAnalyserVehicleRouteNoCoverageColor = new System.Windows.Forms.Label();
			this.lblRaceManualAnalyserVehicleRouteColor = new System.Windows.Forms.Label();
			this.btnRaceManualAnalyserVehicleRouteColor = new System.Windows.Forms.Button();
			this.gbRaceManualAnalyserVehicleLabel = new System.Windows.Forms.GroupBox();
			this.btnRaceManualAnalyserVehicleLabelEndColor = new System.Windows.Forms.Button();
			this.lblRaceManualAnalyserVehicleLabelStartColor = new System.Windows.Forms.Label();
			this.lblRaceManualAnalyserVehicleLabelEndColor = new System.Windows.Forms.Label();
			this.btnRaceManualAnalyserVehicleLabelStartColor = new System.Windows.Forms.Button();
			this.gbRaceManualAnayserRoute = new System.Windows.Forms.GroupBox();
			this.btnRaceManualAnalyserRouteRadarZoneColor = new System.Windows.Forms.Button();
			this.lblRaceManualAnalyserRouteRadarZoneColor = new System.Windows.Forms.Label();
			this.lblRaceManualAnalyserRouteColor = new System.Windows.Forms.Label();
			this.btnRaceManualAnalyserRouteColor = new System.Windows.Forms.Button();
			this.tppRaceRadarAnalyser = new CynoTro.Windows.Forms.TreePropertyPage();
			this.gbRadarAnalyserVehicle = new System.Windows.Forms.GroupBox();
			this.gbRadarAnalyserVehicleLabel = new System.Windows.Forms.GroupBox();
			this.btnRadarAnalyserVehicleLabelEndColor = new System.Windows.Forms.Button();
			this.lblRadarAnalyserVehicleLabelInitColor = new System.Windows.Forms.Label();
			this.lblRadarAnalyserVehicleLabelEndColor = new System.Windows.Forms.Label();
			this.btnRadarAnalyserVehicleLabelInitColor = new System.Windows.Forms.Button();
			this.gbRadarAnalyserRoute = new System.Windows.Forms.GroupBox();
			this.btnRadarAnalyserRouteRadarZoneColor = new System.Windows.Forms.Button();
			this.lblRadarAnalyserRouteRadarZoneColor = new System.Windows.Forms.Label();
			this.lblRadarAnalyserRouteColor = new System.Windows.Forms.Label();
			this.btnRadarAnalyserRouteColor = new System.Windows.Forms.Button();
			this.tppRaceRadar = new CynoTro.Windows.Forms.TreePropertyPage();
			this.ntxtRotaDistanceTrigger = new CynoTro.Windows.Forms.NumberTextBox();
			this.ntxtRadarDistanceTrigger = new CynoTro.Windows.Forms.NumberTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.lblRadarDistanceTrigger = new System.Windows.Forms.Label();
			this.tppRaceOngoingAnalyser = new CynoTro.Windows.Forms.TreePropertyPage();
			this.nudOngoingAnalyserMaxNoResponceValue = new System.Windows.Forms.NumericUpDown();
			this.lblOngoingAnalyserMaxNoResponceValue = new System.Windows.Forms.Label();
			this.nudOngoingAnalyserMaxStopValue = new System.Windows.Forms.NumericUpDown();
			this.lblOngoingAnalyserMaxStopValue = new System.Windows.Forms.Label();
			this.tppAlertsOngoingAnalyser = new CynoTro.Windows.Forms.TreePropertyPage();
			this.gbRaceAlertsColors = new System.Windows.Forms.GroupBox();
			this.btnRaceAlertNormalPriorityColor = new System.Windows.Forms.Button();
			this.lblRaceAlertNormalPriorityColor = new System.Windows.Forms.Label();
			this.btnRaceAlertHighPriorityColor = new System.Windows.Forms.Button();
			this.lblRaceAlertHighPriorityColor = new System.Windows.Forms.Label();
			this.btnRaceAlertHighestPriorityColor = new System.Windows.Forms.Button();
			this.lblRaceAlertHighestPriorityColor = new System.Windows.Forms.Label();
			this.tppRaceStopTicketsSMS = new CynoTro.Windows.Forms.TreePropertyPage();
			this.label3 = new System.Windows.Forms.Label();
			this.btnTicketSMSRemove = new System.Windows.Forms.Button();
			this.btnTicketSMSModify = new System.Windows.Forms.Button();
			this.btnTicketSMSAdd = new System.Windows.Forms.Button();
			this.lvTicketSMS = new System.Windows.Forms.ListView();
			this.chTicketSMSNotified = new System.Windows.Forms.ColumnHeader();
			this.chTicketSMSNumber = new System.Windows.Forms.ColumnHeader();
			this.tppExportLive = new CynoTro.Windows.Forms.TreePropertyPage();
			this.label5 = new System.Windows.Forms.Label();
			this.lblUrlGoogleEarth = new System.Windows.Forms.Label();
			this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
			this.fbdMap = new System.Windows.Forms.FolderBrowserDialog();
			this.ofdPics = new System.Windows.Forms.OpenFileDialog();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.ofdTicketLogo = new System.Windows.Forms.OpenFileDialog();
			this.ofdBrowseSound = new System.Windows.Forms.OpenFileDialog();
			this.cDlg = new System.Windows.Forms.ColorDialog();
			this.txtLive_kml_url = new System.Windows.Forms.TextBox();
			this.txtLive_path = new System.Windows.Forms.TextBox();
			this.tppDatabase.SuspendLayout();
			this.tppMap.SuspendLayout();
			this.gbVehicleImages.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picFNE)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picFN)).BeginInit();
			this.gbStoppedVehicles.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picStoppedFNE)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picStoppedFN)).BeginInit();
			this.tppTicketPrinter.SuspendLayout();
			this.gbCoordinates.SuspendLayout();
			this.gbTicketPrinters.SuspendLayout();
			this.tppSounds.SuspendLayout();
			this.tppRaceSurveyPreview.SuspendLayout();
			this.gbRaceSurveyVehicle.SuspendLayout();
			this.gbRaceSurveyVehicleLabel.SuspendLayout();
			this.gbRaceSurveyRoute.SuspendLayout();
			this.tppRaceVisualizer.SuspendLayout();
			this.gbRaceVihecles.SuspendLayout();
			this.gbVehicleLabel.SuspendLayout();
			this.gbRaceRoute.SuspendLayout();
			this.tppRaceManualAnalyser.SuspendLayout();
			this.gbRaceManualAnalyserVehicle.SuspendLayout();
			this.gbRaceManualAnalyserVehicleRoute.SuspendLayout();
			this.gbRaceManualAnalyserVehicleLabel.SuspendLayout();
			this.gbRaceManualAnayserRoute.SuspendLayout();
			this.tppRaceRadarAnalyser.SuspendLayout();
			this.gbRadarAnalyserVehicle.SuspendLayout();
			this.gbRadarAnalyserVehicleLabel.SuspendLayout();
			this.gbRadarAnalyserRoute.SuspendLayout();
			this.tppRaceRadar.SuspendLayout();
			this.tppRaceOngoingAnalyser.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudOngoingAnalyserMaxNoResponceValue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudOngoingAnalyserMaxStopValue)).BeginInit();
			this.tppAlertsOngoingAnalyser.SuspendLayout();
			this.gbRaceAlertsColors.SuspendLayout();
			this.tppRaceStopTicketsSMS.SuspendLayout();
			this.tppExportLive.SuspendLayout();
			this.SuspendLayout();

			this.tpsOptions.ApplyText = "Aplicar";
			this.tpsOptions.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.tpsOptions.CancelText = "Cancelar";
			this.tpsOptions.CloseText = "Fechar";
			this.tpsOptions.DefaultPageImageTransparentColor = System.Drawing.Color.Empty;
			this.tpsOptions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tpsOptions.HelpText = "Ajuda";
			this.tpsOptions.Location = new System.Drawing.Point(0, 0);
			this.tpsOptions.MinimumSize = new System.Drawing.Size(355, 200);
			this.tpsOptions.Name = "tpsOptions";
			this.tpsOptions.OptionsMinSize = 100;
			this.tpsOptions.Pages.AddRange(new CynoTro.Windows.Forms.TreePropertyPage[] {
				this.tppDatabase,
				this.tppMap,
				this.tppTicketPrinter,
				this.tppSounds,
				this.tppRaceSurveyPreview,
				this.tppRaceVisualizer,
				this.tppRaceManualAnalyser,
				this.tppRaceRadarAnalyser,
				this.tppRaceRadar,
				this.tppRaceOngoingAnalyser,
				this.tppAlertsOngoingAnalyser,
				this.tppRaceStopTicketsSMS,
				this.tppExportLive});
			this.controlRenderer1.SetRenderMode(this.tpsOptions, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.tpsOptions.SelectedPageIndex = 0;
			this.tpsOptions.Size = new System.Drawing.Size(634, 448);
			this.tpsOptions.SplitterDistance = 150;
			this.tpsOptions.SplitterFixed = true;
			this.tpsOptions.TabIndex = 0;
			this.tpsOptions.TreeMinSize = 150;

			this.tppDatabase.AutoScroll = true;
			this.tppDatabase.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.tppDatabase.CategoryPath = "Servidor";
			this.tppDatabase.Controls.Add(this.txtDBName);
			this.tppDatabase.Controls.Add(this.lblDBName);
			this.tppDatabase.Controls.Add(this.cbDBs);
			this.tppDatabase.Controls.Add(this.lblDBs);
			this.tppDatabase.Controls.Add(this.btnTestConnection);
			this.tppDatabase.Controls.Add(this.txtPassword);
			this.tppDatabase.Controls.Add(this.lblPassword);
			this.tppDatabase.Controls.Add(this.txtUser);
			this.tppDatabase.Controls.Add(this.lblUser);
			this.tppDatabase.Controls.Add(this.txtDatabase);
			this.tppDatabase.Controls.Add(this.lblDatabase);
			this.tppDatabase.Controls.Add(this.txtService);
			this.tppDatabase.Controls.Add(this.lblService);
			this.tppDatabase.ImageTransparentColor = System.Drawing.Color.Empty;
			this.tppDatabase.Name = "tppDatabase";
			this.controlRenderer1.SetRenderMode(this.tppDatabase, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.tppDatabase.Title = "Base de Dados";
			this.tppDatabase.ApplyClick += new CynoTro.Windows.Forms.TreePropertyPage.PageEventHandler(this.tppDatabase_ApplyClick);

			this.txtDBName.Enabled = false;
			this.helpProvider1.SetHelpString(this.txtDBName, "Nome opcional do conjunto de dados sobre Base de Dados, sendo necessário caso deseje guardar os dados de varias localizações de Bases de Dados.");
			this.txtDBName.Location = new System.Drawing.Point(98, 46);
			this.txtDBName.Name = "txtDBName";
			this.helpProvider1.SetShowHelp(this.txtDBName, true);
			this.txtDBName.Size = new System.Drawing.Size(356, 20);
			this.txtDBName.TabIndex = 12;

			this.lblDBName.AutoSize = true;
			this.lblDBName.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.lblDBName.Enabled = false;
			this.lblDBName.Location = new System.Drawing.Point(3, 49);
			this.lblDBName.Name = "lblDBName";
			this.controlRenderer1.SetRenderMode(this.lblDBName, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.lblDBName.Size = new System.Drawing.Size(35, 13);
			this.lblDBName.TabIndex = 11;
			this.lblDBName.Text = "&Nome";

			this.cbDBs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbDBs.Enabled = false;
			this.cbDBs.FormattingEnabled = true;
			this.cbDBs.Location = new System.Drawing.Point(97, 19);
			this.cbDBs.Name = "cbDBs";
			this.cbDBs.Size = new System.Drawing.Size(357, 21);
			this.cbDBs.TabIndex = 10;

			this.lblDBs.AutoSize = true;
			this.lblDBs.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.lblDBs.Enabled = false;
			this.lblDBs.Location = new System.Drawing.Point(3, 22);
			this.lblDBs.Name = "lblDBs";
			this.controlRenderer1.SetRenderMode(this.lblDBs, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.lblDBs.Size = new System.Drawing.Size(88, 13);
			this.lblDBs.TabIndex = 9;
			this.lblDBs.Text = "&Bases de Dados:";

			this.btnTestConnection.Location = new System.Drawing.Point(167, 176);
			this.btnTestConnection.Name = "btnTestConnection";
			this.btnTestConnection.Size = new System.Drawing.Size(130, 23);
			this.btnTestConnection.TabIndex = 8;
			this.btnTestConnection.Text = "Testar Ligação";
			this.btnTestConnection.UseVisualStyleBackColor = true;
			this.btnTestConnection.Click += new System.EventHandler(this.btnTestConnection_Click);

			this.txtPassword.Location = new System.Drawing.Point(98, 150);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.Size = new System.Drawing.Size(356, 20);
			this.txtPassword.TabIndex = 7;
			this.txtPassword.UseSystemPasswordChar = true;

			this.lblPassword.AutoSize = true;
			this.lblPassword.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.lblPassword.Location = new System.Drawing.Point(3, 153);
			this.lblPassword.Name = "lblPassword";
			this.controlRenderer1.SetRenderMode(this.lblPassword, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.lblPassword.Size = new System.Drawing.Size(56, 13);
			this.lblPassword.TabIndex = 6;
			this.lblPassword.Text = "&Password:";

			this.txtUser.Location = new System.Drawing.Point(98, 124);
			this.txtUser.Name = "txtUser";
			this.txtUser.Size = new System.Drawing.Size(356, 20);
			this.txtUser.TabIndex = 5;

			this.lblUser.AutoSize = true;
			this.lblUser.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.lblUser.Location = new System.Drawing.Point(3, 127);
			this.lblUser.Name = "lblUser";
			this.controlRenderer1.SetRenderMode(this.lblUser, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.lblUser.Size = new System.Drawing.Size(53, 13);
			this.lblUser.TabIndex = 4;
			this.lblUser.Text = "&Utilizador:";

			this.txtDatabase.Location = new System.Drawing.Point(98, 98);
			this.txtDatabase.Name = "txtDatabase";
			this.txtDatabase.Size = new System.Drawing.Size(356, 20);
			this.txtDatabase.TabIndex = 3;

			this.lblDatabase.AutoSize = true;
			this.lblDatabase.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.lblDatabase.Location = new System.Drawing.Point(3, 101);
			this.lblDatabase.Name = "lblDatabase";
			this.controlRenderer1.SetRenderMode(this.lblDatabase, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.lblDatabase.Size = new System.Drawing.Size(83, 13);
			this.lblDatabase.TabIndex = 2;
			this.lblDatabase.Text = "Base de &Dados:";

			this.txtService.Location = new System.Drawing.Point(98, 72);
			this.txtService.Name = "txtService";
			this.txtService.Size = new System.Drawing.Size(356, 20);
			this.txtService.TabIndex = 1;

			this.lblService.AutoSize = true;
			this.lblService.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.lblService.Location = new System.Drawing.Point(3, 75);
			this.lblService.Name = "lblService";
			this.controlRenderer1.SetRenderMode(this.lblService, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.lblService.Size = new System.Drawing.Size(46, 13);
			this.lblService.TabIndex = 0;
			this.lblService.Text = "&Serviço:";

			this.tppMap.CategoryPath = "Prova";
			this.tppMap.Controls.Add(this.gbVehicleImages);
			this.tppMap.Controls.Add(this.btnMapBrowser);
			this.tppMap.Controls.Add(this.txtMap);
			this.tppMap.Controls.Add(this.lblMap);
			this.tppMap.ImageTransparentColor = System.Drawing.Color.Empty;
			this.tppMap.Name = "tppMap";
			this.tppMap.Title = "Mapa";
			this.tppMap.ApplyClick += new CynoTro.Windows.Forms.TreePropertyPage.PageEventHandler(this.tppMap_ApplyClick);

			this.gbVehicleImages.Controls.Add(this.groupBox1);
			this.gbVehicleImages.Controls.Add(this.gbStoppedVehicles);
			this.gbVehicleImages.Location = new System.Drawing.Point(6, 39);
			this.gbVehicleImages.Name = "gbVehicleImages";
			this.gbVehicleImages.Size = new System.Drawing.Size(448, 175);
			this.gbVehicleImages.TabIndex = 3;
			this.gbVehicleImages.TabStop = false;
			this.gbVehicleImages.Text = "Imagens Veículos";

			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.picFNE);
			this.groupBox1.Controls.Add(this.picFN);
			this.groupBox1.Location = new System.Drawing.Point(6, 97);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(436, 72);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "A Movimentarem-se";

			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(213, 30);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(110, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Virado para Nordeste:";

			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(74, 30);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(93, 13);
			this.label2.TabIndex = 1;
			this.label2.Text = "Virado para Norte:";

			this.picFNE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picFNE.Location = new System.Drawing.Point(329, 19);
			this.picFNE.Name = "picFNE";
			this.picFNE.Size = new System.Drawing.Size(34, 34);
			this.picFNE.TabIndex = 0;
			this.picFNE.TabStop = false;
			this.picFNE.Click += new System.EventHandler(this.pic_Click);

			this.picFN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picFN.Location = new System.Drawing.Point(173, 19);
			this.picFN.Name = "picFN";
			this.picFN.Size = new System.Drawing.Size(34, 34);
			this.picFN.TabIndex = 0;
			this.picFN.TabStop = false;
			this.picFN.Click += new System.EventHandler(this.pic_Click);

			this.gbStoppedVehicles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.gbStoppedVehicles.Controls.Add(this.lblStoppedFNE);
			this.gbStoppedVehicles.Controls.Add(this.lblStoppedFN);
			this.gbStoppedVehicles.Controls.Add(this.picStoppedFNE);
			this.gbStoppedVehicles.Controls.Add(this.picStoppedFN);
			this.gbStoppedVehicles.Location = new System.Drawing.Point(6, 19);
			this.gbStoppedVehicles.Name = "gbStoppedVehicles";
			this.gbStoppedVehicles.Size = new System.Drawing.Size(436, 72);
			this.gbStoppedVehicles.TabIndex = 0;
			this.gbStoppedVehicles.TabStop = false;
			this.gbStoppedVehicles.Text = "Parados";

			this.lblStoppedFNE.AutoSize = true;
			this.lblStoppedFNE.Location = new System.Drawing.Point(213, 30);
			this.lblStoppedFNE.Name = "lblStoppedFNE";
			this.lblStoppedFNE.Size = new System.Drawing.Size(110, 13);
			this.lblStoppedFNE.TabIndex = 1;
			this.lblStoppedFNE.Text = "Virado para Nordeste:";

			this.lblStoppedFN.AutoSize = true;
			this.lblStoppedFN.Location = new System.Drawing.Point(74, 30);
			this.lblStoppedFN.Name = "lblStoppedFN";
			this.lblStoppedFN.Size = new System.Drawing.Size(93, 13);
			this.lblStoppedFN.TabIndex = 1;
			this.lblStoppedFN.Text = "Virado para Norte:";

			this.picStoppedFNE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picStoppedFNE.Location = new System.Drawing.Point(329, 19);
			this.picStoppedFNE.Name = "picStoppedFNE";
			this.picStoppedFNE.Size = new System.Drawing.Size(34, 34);
			this.picStoppedFNE.TabIndex = 0;
			this.picStoppedFNE.TabStop = false;
			this.picStoppedFNE.Click += new System.EventHandler(this.pic_Click);

			this.picStoppedFN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picStoppedFN.Location = new System.Drawing.Point(173, 19);
			this.picStoppedFN.Name = "picStoppedFN";
			this.picStoppedFN.Size = new System.Drawing.Size(34, 34);
			this.picStoppedFN.TabIndex = 0;
			this.picStoppedFN.TabStop = false;
			this.picStoppedFN.Click += new System.EventHandler(this.pic_Click);

			this.btnMapBrowser.Location = new System.Drawing.Point(431, 13);
			this.btnMapBrowser.Name = "btnMapBrowser";
			this.btnMapBrowser.Size = new System.Drawing.Size(23, 23);
			this.btnMapBrowser.TabIndex = 2;
			this.btnMapBrowser.Text = "...";
			this.btnMapBrowser.UseVisualStyleBackColor = true;
			this.btnMapBrowser.Click += new System.EventHandler(this.btnMapBrowser_Click);

			this.txtMap.Location = new System.Drawing.Point(46, 13);
			this.txtMap.Name = "txtMap";
			this.txtMap.ReadOnly = true;
			this.txtMap.Size = new System.Drawing.Size(379, 20);
			this.txtMap.TabIndex = 1;

			this.lblMap.AutoSize = true;
			this.lblMap.Location = new System.Drawing.Point(3, 16);
			this.lblMap.Name = "lblMap";
			this.lblMap.Size = new System.Drawing.Size(37, 13);
			this.lblMap.TabIndex = 0;
			this.lblMap.Text = "&Mapa:";

			this.tppTicketPrinter.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.tppTicketPrinter.CategoryPath = "Prova";
			this.tppTicketPrinter.Controls.Add(this.gbCoordinates);
			this.tppTicketPrinter.Controls.Add(this.btnTicketLogo);
			this.tppTicketPrinter.Controls.Add(this.txtTicketLogo);
			this.tppTicketPrinter.Controls.Add(this.lblTicketLogo);
			this.tppTicketPrinter.Controls.Add(this.gbTicketPrinters);
			this.tppTicketPrinter.ImageTransparentColor = System.Drawing.Color.Empty;
			this.tppTicketPrinter.Name = "tppTicketPrinter";
			this.controlRenderer1.SetRenderMode(this.tppTicketPrinter, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.tppTicketPrinter.Title = "Impressora de Tickets";
			this.tppTicketPrinter.ApplyClick += new CynoTro.Windows.Forms.TreePropertyPage.PageEventHandler(this.tppTicketPrinter_ApplyClick);

			this.gbCoordinates.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.gbCoordinates.Controls.Add(this.ccbCoordAligned);
			this.gbCoordinates.Controls.Add(this.ccbReversePrint);
			this.gbCoordinates.Controls.Add(this.cbCoordSystem);
			this.gbCoordinates.Controls.Add(this.lblCoordSystem);
			this.gbCoordinates.Location = new System.Drawing.Point(5, 269);
			this.gbCoordinates.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
			this.gbCoordinates.Name = "gbCoordinates";
			this.controlRenderer1.SetRenderMode(this.gbCoordinates, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.gbCoordinates.Size = new System.Drawing.Size(449, 71);
			this.gbCoordinates.TabIndex = 4;
			this.gbCoordinates.TabStop = false;
			this.gbCoordinates.Text = "Coordenadas";

			this.ccbCoordAligned.AutoSize = true;
			this.ccbCoordAligned.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.ccbCoordAligned.Location = new System.Drawing.Point(259, 46);
			this.ccbCoordAligned.Name = "ccbCoordAligned";
			this.controlRenderer1.SetRenderMode(this.ccbCoordAligned, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.ccbCoordAligned.Size = new System.Drawing.Size(58, 17);
			this.ccbCoordAligned.TabIndex = 3;
			this.ccbCoordAligned.Text = "&Alinhar";
			this.ccbCoordAligned.UseVisualStyleBackColor = false;

			this.ccbReversePrint.AutoSize = true;
			this.ccbReversePrint.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.ccbReversePrint.Location = new System.Drawing.Point(131, 46);
			this.ccbReversePrint.Name = "ccbReversePrint";
			this.controlRenderer1.SetRenderMode(this.ccbReversePrint, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.ccbReversePrint.Size = new System.Drawing.Size(92, 17);
			this.ccbReversePrint.TabIndex = 2;
			this.ccbReversePrint.Text = "&Inverter Cores";
			this.ccbReversePrint.UseVisualStyleBackColor = false;

			this.cbCoordSystem.FormattingEnabled = true;
			this.cbCoordSystem.Items.AddRange(new object[] {
				"Graus Decimais",
				"Graus Minutos Segundos"});
			this.cbCoordSystem.Location = new System.Drawing.Point(59, 19);
			this.cbCoordSystem.Name = "cbCoordSystem";
			this.cbCoordSystem.Size = new System.Drawing.Size(384, 21);
			this.cbCoordSystem.TabIndex = 1;

			this.lblCoordSystem.AutoSize = true;
			this.lblCoordSystem.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.lblCoordSystem.Location = new System.Drawing.Point(6, 22);
			this.lblCoordSystem.Name = "lblCoordSystem";
			this.controlRenderer1.SetRenderMode(this.lblCoordSystem, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.lblCoordSystem.Size = new System.Drawing.Size(47, 13);
			this.lblCoordSystem.TabIndex = 0;
			this.lblCoordSystem.Text = "&Sistema:";

			this.btnTicketLogo.Location = new System.Drawing.Point(379, 238);
			this.btnTicketLogo.Name = "btnTicketLogo";
			this.btnTicketLogo.Size = new System.Drawing.Size(75, 23);
			this.btnTicketLogo.TabIndex = 3;
			this.btnTicketLogo.Text = "Procurar...";
			this.btnTicketLogo.UseVisualStyleBackColor = true;
			this.btnTicketLogo.Click += new System.EventHandler(this.btnTicketLogo_Click);

			this.txtTicketLogo.Location = new System.Drawing.Point(57, 238);
			this.txtTicketLogo.Name = "txtTicketLogo";
			this.txtTicketLogo.ReadOnly = true;
			this.txtTicketLogo.Size = new System.Drawing.Size(316, 20);
			this.txtTicketLogo.TabIndex = 2;

			this.lblTicketLogo.AutoSize = true;
			this.lblTicketLogo.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.lblTicketLogo.Location = new System.Drawing.Point(0, 241);
			this.lblTicketLogo.Name = "lblTicketLogo";
			this.controlRenderer1.SetRenderMode(this.lblTicketLogo, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.lblTicketLogo.Size = new System.Drawing.Size(51, 13);
			this.lblTicketLogo.TabIndex = 1;
			this.lblTicketLogo.Text = "&Logotipo:";

			this.gbTicketPrinters.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.gbTicketPrinters.Controls.Add(this.lvPrinters);
			this.gbTicketPrinters.Location = new System.Drawing.Point(3, 3);
			this.gbTicketPrinters.Name = "gbTicketPrinters";
			this.controlRenderer1.SetRenderMode(this.gbTicketPrinters, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.gbTicketPrinters.Size = new System.Drawing.Size(451, 229);
			this.gbTicketPrinters.TabIndex = 0;
			this.gbTicketPrinters.TabStop = false;
			this.gbTicketPrinters.Text = "Lista de Impressoras";

			this.lvPrinters.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lvPrinters.CheckBoxes = true;
			this.lvPrinters.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.chPrinterName,
				this.chPrinterDesc,
				this.chPrinterMark,
				this.chPrinterPort});
			this.lvPrinters.FullRowSelect = true;
			this.lvPrinters.GridLines = true;
			this.lvPrinters.HideSelection = false;
			this.lvPrinters.Location = new System.Drawing.Point(6, 19);
			this.lvPrinters.MultiSelect = false;
			this.lvPrinters.Name = "lvPrinters";
			this.lvPrinters.Size = new System.Drawing.Size(439, 204);
			this.lvPrinters.TabIndex = 0;
			this.lvPrinters.UseCompatibleStateImageBehavior = false;
			this.lvPrinters.View = System.Windows.Forms.View.Details;

			this.chPrinterName.Text = "Nome";
			this.chPrinterName.Width = 250;
			this.chPrinterDesc.Text = "Descrição";
			this.chPrinterDesc.Width = 200;
			this.chPrinterMark.Text = "Marca";
			this.chPrinterMark.Width = 90;
			this.chPrinterPort.Text = "Porta";

			this.tppSounds.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.tppSounds.CategoryPath = "Prova";
			this.tppSounds.Controls.Add(this.btnVehicleStopBrowse);
			this.tppSounds.Controls.Add(this.txtSoundVehicleStop);
			this.tppSounds.Controls.Add(this.lblSoundVehicleStop);
			this.tppSounds.ImageTransparentColor = System.Drawing.Color.Empty;
			this.tppSounds.Name = "tppSounds";
			this.controlRenderer1.SetRenderMode(this.tppSounds, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.tppSounds.Title = "Sons";
			this.tppSounds.ApplyClick += new CynoTro.Windows.Forms.TreePropertyPage.PageEventHandler(this.tppSounds_ApplyClick);

			this.btnVehicleStopBrowse.Location = new System.Drawing.Point(379, 8);
			this.btnVehicleStopBrowse.Name = "btnVehicleStopBrowse";
			this.btnVehicleStopBrowse.Size = new System.Drawing.Size(75, 23);
			this.btnVehicleStopBrowse.TabIndex = 2;
			this.btnVehicleStopBrowse.Text = "Procurar...";
			this.btnVehicleStopBrowse.UseVisualStyleBackColor = true;
			this.btnVehicleStopBrowse.Click += new System.EventHandler(this.btnVehicleStopBrowse_Click);

			this.txtSoundVehicleStop.Location = new System.Drawing.Point(116, 8);
			this.txtSoundVehicleStop.Name = "txtSoundVehicleStop";
			this.txtSoundVehicleStop.ReadOnly = true;
			this.txtSoundVehicleStop.Size = new System.Drawing.Size(257, 20);
			this.txtSoundVehicleStop.TabIndex = 1;

			this.lblSoundVehicleStop.AutoSize = true;
			this.lblSoundVehicleStop.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.lblSoundVehicleStop.Location = new System.Drawing.Point(3, 11);
			this.lblSoundVehicleStop.Name = "lblSoundVehicleStop";
			this.controlRenderer1.SetRenderMode(this.lblSoundVehicleStop, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.lblSoundVehicleStop.Size = new System.Drawing.Size(107, 13);
			this.lblSoundVehicleStop.TabIndex = 0;
			this.lblSoundVehicleStop.Text = "&Paragem de Veículo:";

			this.tppRaceSurveyPreview.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.tppRaceSurveyPreview.CategoryPath = "Prova\\Mapa";
			this.tppRaceSurveyPreview.Controls.Add(this.gbRaceSurveyVehicle);
			this.tppRaceSurveyPreview.Controls.Add(this.gbRaceSurveyRoute);
			this.tppRaceSurveyPreview.ImageTransparentColor = System.Drawing.Color.Empty;
			this.tppRaceSurveyPreview.Name = "tppRaceSurveyPreview";
			this.controlRenderer1.SetRenderMode(this.tppRaceSurveyPreview, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.tppRaceSurveyPreview.Title = "Visualizador de Levantamentos";
			this.tppRaceSurveyPreview.ApplyClick += new CynoTro.Windows.Forms.TreePropertyPage.PageEventHandler(this.tppRaceSurveyPreview_ApplyClick);

			this.gbRaceSurveyVehicle.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.gbRaceSurveyVehicle.Controls.Add(this.gbRaceSurveyVehicleLabel);
			this.gbRaceSurveyVehicle.Location = new System.Drawing.Point(3, 63);
			this.gbRaceSurveyVehicle.Name = "gbRaceSurveyVehicle";
			this.controlRenderer1.SetRenderMode(this.gbRaceSurveyVehicle, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.gbRaceSurveyVehicle.Size = new System.Drawing.Size(451, 277);
			this.gbRaceSurveyVehicle.TabIndex = 3;
			this.gbRaceSurveyVehicle.TabStop = false;
			this.gbRaceSurveyVehicle.Text = "Veículo";

			this.gbRaceSurveyVehicleLabel.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.gbRaceSurveyVehicleLabel.Controls.Add(this.btnRaceSurveyVehicleLabelEndColor);
			this.gbRaceSurveyVehicleLabel.Controls.Add(this.lblRaceSurveyVehicleLabelStartColor);
			this.gbRaceSurveyVehicleLabel.Controls.Add(this.lblRaceSurveyVehicleLabelEndColor);
			this.gbRaceSurveyVehicleLabel.Controls.Add(this.btnRaceSurveyVehicleLabelStartColor);
			this.gbRaceSurveyVehicleLabel.Location = new System.Drawing.Point(6, 19);
			this.gbRaceSurveyVehicleLabel.Name = "gbRaceSurveyVehicleLabel";
			this.controlRenderer1.SetRenderMode(this.gbRaceSurveyVehicleLabel, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.gbRaceSurveyVehicleLabel.Size = new System.Drawing.Size(439, 100);
			this.gbRaceSurveyVehicleLabel.TabIndex = 4;
			this.gbRaceSurveyVehicleLabel.TabStop = false;
			this.gbRaceSurveyVehicleLabel.Text = "Etiqueta";

			this.btnRaceSurveyVehicleLabelEndColor.BackColor = System.Drawing.Color.Black;
			this.btnRaceSurveyVehicleLabelEndColor.Location = new System.Drawing.Point(293, 37);
			this.btnRaceSurveyVehicleLabelEndColor.Name = "btnRaceSurveyVehicleLabelEndColor";
			this.btnRaceSurveyVehicleLabelEndColor.Size = new System.Drawing.Size(75, 23);
			this.btnRaceSurveyVehicleLabelEndColor.TabIndex = 3;
			this.btnRaceSurveyVehicleLabelEndColor.UseVisualStyleBackColor = false;
			this.btnRaceSurveyVehicleLabelEndColor.Click += new System.EventHandler(this.btnColor_Click);

			this.lblRaceSurveyVehicleLabelStartColor.AutoSize = true;
			this.lblRaceSurveyVehicleLabelStartColor.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.lblRaceSurveyVehicleLabelStartColor.Location = new System.Drawing.Point(70, 42);
			this.lblRaceSurveyVehicleLabelStartColor.Name = "lblRaceSurveyVehicleLabelStartColor";
			this.controlRenderer1.SetRenderMode(this.lblRaceSurveyVehicleLabelStartColor, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.lblRaceSurveyVehicleLabelStartColor.Size = new System.Drawing.Size(56, 13);
			this.lblRaceSurveyVehicleLabelStartColor.TabIndex = 0;
			this.lblRaceSurveyVehicleLabelStartColor.Text = "Cor Inicial:";

			this.lblRaceSurveyVehicleLabelEndColor.AutoSize = true;
			this.lblRaceSurveyVehicleLabelEndColor.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.lblRaceSurveyVehicleLabelEndColor.Location = new System.Drawing.Point(236, 42);
			this.lblRaceSurveyVehicleLabelEndColor.Name = "lblRaceSurveyVehicleLabelEndColor";
			this.controlRenderer1.SetRenderMode(this.lblRaceSurveyVehicleLabelEndColor, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.lblRaceSurveyVehicleLabelEndColor.Size = new System.Drawing.Size(51, 13);
			this.lblRaceSurveyVehicleLabelEndColor.TabIndex = 2;
			this.lblRaceSurveyVehicleLabelEndColor.Text = "Cor Final:";

			this.btnRaceSurveyVehicleLabelStartColor.BackColor = System.Drawing.Color.Black;
			this.btnRaceSurveyVehicleLabelStartColor.Location = new System.Drawing.Point(132, 37);
			this.btnRaceSurveyVehicleLabelStartColor.Name = "btnRaceSurveyVehicleLabelStartColor";
			this.btnRaceSurveyVehicleLabelStartColor.Size = new System.Drawing.Size(75, 23);
			this.btnRaceSurveyVehicleLabelStartColor.TabIndex = 1;
			this.btnRaceSurveyVehicleLabelStartColor.UseVisualStyleBackColor = false;
			this.btnRaceSurveyVehicleLabelStartColor.Click += new System.EventHandler(this.btnColor_Click);

			this.gbRaceSurveyRoute.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.gbRaceSurveyRoute.Controls.Add(this.btnRaceSurveyRouteNoCoverageColor);
			this.gbRaceSurveyRoute.Controls.Add(this.lblRaceSurveyRouteNoCoverageColor);
			this.gbRaceSurveyRoute.Controls.Add(this.btnRaceSurveyRouteRadarZoneColor);
			this.gbRaceSurveyRoute.Controls.Add(this.lblRaceSurveyRouteRadarZoneColor);
			this.gbRaceSurveyRoute.Controls.Add(this.lblRaceSurveyRouteColor);
			this.gbRaceSurveyRoute.Controls.Add(this.btnRaceSurveyRouteColor);
			this.gbRaceSurveyRoute.Location = new System.Drawing.Point(3, 3);
			this.gbRaceSurveyRoute.Name = "gbRaceSurveyRoute";
			this.controlRenderer1.SetRenderMode(this.gbRaceSurveyRoute, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.gbRaceSurveyRoute.Size = new System.Drawing.Size(451, 54);
			this.gbRaceSurveyRoute.TabIndex = 2;
			this.gbRaceSurveyRoute.TabStop = false;
			this.gbRaceSurveyRoute.Text = "Rota";

			this.btnRaceSurveyRouteNoCoverageColor.BackColor = System.Drawing.Color.Black;
			this.btnRaceSurveyRouteNoCoverageColor.Location = new System.Drawing.Point(228, 19);
			this.btnRaceSurveyRouteNoCoverageColor.Name = "btnRaceSurveyRouteNoCoverageColor";
			this.btnRaceSurveyRouteNoCoverageColor.Size = new System.Drawing.Size(28, 23);
			this.btnRaceSurveyRouteNoCoverageColor.TabIndex = 5;
			this.btnRaceSurveyRouteNoCoverageColor.UseVisualStyleBackColor = false;
			this.btnRaceSurveyRouteNoCoverageColor.Click += new System.EventHandler(this.btnColor_Click);

			this.lblRaceSurveyRouteNoCoverageColor.AutoSize = true;
			this.lblRaceSurveyRouteNoCoverageColor.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.lblRaceSurveyRouteNoCoverageColor.Location = new System.Drawing.Point(142, 24);
			this.lblRaceSurveyRouteNoCoverageColor.Name = "lblRaceSurveyRouteNoCoverageColor";
			this.controlRenderer1.SetRenderMode(this.lblRaceSurveyRouteNoCoverageColor, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.lblRaceSurveyRouteNoCoverageColor.Size = new System.Drawing.Size(80, 13);
			this.lblRaceSurveyRouteNoCoverageColor.TabIndex = 4;
			this.lblRaceSurveyRouteNoCoverageColor.Text = "&Sem Cobertura:";

			this.btnRaceSurveyRouteRadarZoneColor.BackColor = System.Drawing.Color.Black;
			this.btnRaceSurveyRouteRadarZoneColor.Location = new System.Drawing.Point(356, 19);
			this.btnRaceSurveyRouteRadarZoneColor.Name = "btnRaceSurveyRouteRadarZoneColor";
			this.btnRaceSurveyRouteRadarZoneColor.Size = new System.Drawing.Size(28, 23);
			this.btnRaceSurveyRouteRadarZoneColor.TabIndex = 3;
			this.btnRaceSurveyRouteRadarZoneColor.UseVisualStyleBackColor = false;
			this.btnRaceSurveyRouteRadarZoneColor.Click += new System.EventHandler(this.btnColor_Click);

			this.lblRaceSurveyRouteRadarZoneColor.AutoSize = true;
			this.lblRaceSurveyRouteRadarZoneColor.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.lblRaceSurveyRouteRadarZoneColor.Location = new System.Drawing.Point(268, 24);
			this.lblRaceSurveyRouteRadarZoneColor.Name = "lblRaceSurveyRouteRadarZoneColor";
			this.controlRenderer1.SetRenderMode(this.lblRaceSurveyRouteRadarZoneColor, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.lblRaceSurveyRouteRadarZoneColor.Size = new System.Drawing.Size(82, 13);
			this.lblRaceSurveyRouteRadarZoneColor.TabIndex = 2;
			this.lblRaceSurveyRouteRadarZoneColor.Text = "&Zona de Radar:";

			this.lblRaceSurveyRouteColor.AutoSize = true;
			this.lblRaceSurveyRouteColor.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.lblRaceSurveyRouteColor.Location = new System.Drawing.Point(67, 24);
			this.lblRaceSurveyRouteColor.Name = "lblRaceSurveyRouteColor";
			this.controlRenderer1.SetRenderMode(this.lblRaceSurveyRouteColor, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.lblRaceSurveyRouteColor.Size = new System.Drawing.Size(26, 13);
			this.lblRaceSurveyRouteColor.TabIndex = 1;
			this.lblRaceSurveyRouteColor.Text = "&Cor:";

			this.btnRaceSurveyRouteColor.BackColor = System.Drawing.Color.Black;
			this.btnRaceSurveyRouteColor.Location = new System.Drawing.Point(99, 19);
			this.btnRaceSurveyRouteColor.Name = "btnRaceSurveyRouteColor";
			this.btnRaceSurveyRouteColor.Size = new System.Drawing.Size(28, 23);
			this.btnRaceSurveyRouteColor.TabIndex = 0;
			this.btnRaceSurveyRouteColor.UseVisualStyleBackColor = false;
			this.btnRaceSurveyRouteColor.Click += new System.EventHandler(this.btnColor_Click);

			this.tppRaceVisualizer.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.tppRaceVisualizer.CategoryPath = "Prova\\Mapa";
			this.tppRaceVisualizer.Controls.Add(this.gbRaceVihecles);
			this.tppRaceVisualizer.Controls.Add(this.gbRaceRoute);
			this.tppRaceVisualizer.ImageTransparentColor = System.Drawing.Color.Empty;
			this.tppRaceVisualizer.Name = "tppRaceVisualizer";
			this.controlRenderer1.SetRenderMode(this.tppRaceVisualizer, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.tppRaceVisualizer.Title = "Visualizador de Prova";
			this.tppRaceVisualizer.ApplyClick += new CynoTro.Windows.Forms.TreePropertyPage.PageEventHandler(this.tppRaceVisualizer_ApplyClick);

			this.gbRaceVihecles.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.gbRaceVihecles.Controls.Add(this.gbVehicleLabel);
			this.gbRaceVihecles.Location = new System.Drawing.Point(3, 63);
			this.gbRaceVihecles.Name = "gbRaceVihecles";
			this.controlRenderer1.SetRenderMode(this.gbRaceVihecles, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.gbRaceVihecles.Size = new System.Drawing.Size(451, 277);
			this.gbRaceVihecles.TabIndex = 1;
			this.gbRaceVihecles.TabStop = false;
			this.gbRaceVihecles.Text = "Veículo";

			this.gbVehicleLabel.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.gbVehicleLabel.Controls.Add(this.btnVehicleLabelEndColor);
			this.gbVehicleLabel.Controls.Add(this.lblVehicleLabelStartColor);
			this.gbVehicleLabel.Controls.Add(this.lblVehicleLabelEndColor);
			this.gbVehicleLabel.Controls.Add(this.btnVehicleLabelStartColor);
			this.gbVehicleLabel.Location = new System.Drawing.Point(6, 19);
			this.gbVehicleLabel.Name = "gbVehicleLabel";
			this.controlRenderer1.SetRenderMode(this.gbVehicleLabel, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.gbVehicleLabel.Size = new System.Drawing.Size(439, 100);
			this.gbVehicleLabel.TabIndex = 4;
			this.gbVehicleLabel.TabStop = false;
			this.gbVehicleLabel.Text = "Etiqueta";

			this.btnVehicleLabelEndColor.BackColor = System.Drawing.Color.Black;
			this.btnVehicleLabelEndColor.Location = new System.Drawing.Point(293, 37);
			this.btnVehicleLabelEndColor.Name = "btnVehicleLabelEndColor";
			this.btnVehicleLabelEndColor.Size = new System.Drawing.Size(75, 23);
			this.btnVehicleLabelEndColor.TabIndex = 3;
			this.btnVehicleLabelEndColor.UseVisualStyleBackColor = false;
			this.btnVehicleLabelEndColor.Click += new System.EventHandler(this.btnColor_Click);

			this.lblVehicleLabelStartColor.AutoSize = true;
			this.lblVehicleLabelStartColor.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.lblVehicleLabelStartColor.Location = new System.Drawing.Point(70, 42);
			this.lblVehicleLabelStartColor.Name = "lblVehicleLabelStartColor";
			this.controlRenderer1.SetRenderMode(this.lblVehicleLabelStartColor, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.lblVehicleLabelStartColor.Size = new System.Drawing.Size(56, 13);
			this.lblVehicleLabelStartColor.TabIndex = 0;
			this.lblVehicleLabelStartColor.Text = "Cor Inicial:";

			this.lblVehicleLabelEndColor.AutoSize = true;
			this.lblVehicleLabelEndColor.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.lblVehicleLabelEndColor.Location = new System.Drawing.Point(236, 42);
			this.lblVehicleLabelEndColor.Name = "lblVehicleLabelEndColor";
			this.controlRenderer1.SetRenderMode(this.lblVehicleLabelEndColor, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.lblVehicleLabelEndColor.Size = new System.Drawing.Size(51, 13);
			this.lblVehicleLabelEndColor.TabIndex = 2;
			this.lblVehicleLabelEndColor.Text = "Cor Final:";

			this.btnVehicleLabelStartColor.BackColor = System.Drawing.Color.Black;
			this.btnVehicleLabelStartColor.Location = new System.Drawing.Point(132, 37);
			this.btnVehicleLabelStartColor.Name = "btnVehicleLabelStartColor";
			this.btnVehicleLabelStartColor.Size = new System.Drawing.Size(75, 23);
			this.btnVehicleLabelStartColor.TabIndex = 1;
			this.btnVehicleLabelStartColor.UseVisualStyleBackColor = false;
			this.btnVehicleLabelStartColor.Click += new System.EventHandler(this.btnColor_Click);

			this.gbRaceRoute.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.gbRaceRoute.Controls.Add(this.btnRouteRadarZoneColor);
			this.gbRaceRoute.Controls.Add(this.lblRouteRadarZoneColor);
			this.gbRaceRoute.Controls.Add(this.lblRouteColor);
			this.gbRaceRoute.Controls.Add(this.btnRouteColor);
			this.gbRaceRoute.Location = new System.Drawing.Point(3, 3);
			this.gbRaceRoute.Name = "gbRaceRoute";
			this.controlRenderer1.SetRenderMode(this.gbRaceRoute, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.gbRaceRoute.Size = new System.Drawing.Size(451, 54);
			this.gbRaceRoute.TabIndex = 0;
			this.gbRaceRoute.TabStop = false;
			this.gbRaceRoute.Text = "Rota";

			this.btnRouteRadarZoneColor.BackColor = System.Drawing.Color.Black;
			this.btnRouteRadarZoneColor.Location = new System.Drawing.Point(304, 19);
			this.btnRouteRadarZoneColor.Name = "btnRouteRadarZoneColor";
			this.btnRouteRadarZoneColor.Size = new System.Drawing.Size(75, 23);
			this.btnRouteRadarZoneColor.TabIndex = 3;
			this.btnRouteRadarZoneColor.UseVisualStyleBackColor = false;
			this.btnRouteRadarZoneColor.Click += new System.EventHandler(this.btnColor_Click);

			this.lblRouteRadarZoneColor.AutoSize = true;
			this.lblRouteRadarZoneColor.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.lblRouteRadarZoneColor.Location = new System.Drawing.Point(216, 24);
			this.lblRouteRadarZoneColor.Name = "lblRouteRadarZoneColor";
			this.controlRenderer1.SetRenderMode(this.lblRouteRadarZoneColor, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.lblRouteRadarZoneColor.Size = new System.Drawing.Size(82, 13);
			this.lblRouteRadarZoneColor.TabIndex = 2;
			this.lblRouteRadarZoneColor.Text = "&Zona de Radar:";

			this.lblRouteColor.AutoSize = true;
			this.lblRouteColor.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.lblRouteColor.Location = new System.Drawing.Point(71, 24);
			this.lblRouteColor.Name = "lblRouteColor";
			this.controlRenderer1.SetRenderMode(this.lblRouteColor, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.lblRouteColor.Size = new System.Drawing.Size(26, 13);
			this.lblRouteColor.TabIndex = 1;
			this.lblRouteColor.Text = "&Cor:";

			this.btnRouteColor.BackColor = System.Drawing.Color.Black;
			this.btnRouteColor.Location = new System.Drawing.Point(103, 19);
			this.btnRouteColor.Name = "btnRouteColor";
			this.btnRouteColor.Size = new System.Drawing.Size(75, 23);
			this.btnRouteColor.TabIndex = 0;
			this.btnRouteColor.UseVisualStyleBackColor = false;
			this.btnRouteColor.Click += new System.EventHandler(this.btnColor_Click);

			this.tppRaceManualAnalyser.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.tppRaceManualAnalyser.CategoryPath = "Prova\\Mapa";
			this.tppRaceManualAnalyser.Controls.Add(this.gbRaceManualAnalyserVehicle);
			this.tppRaceManualAnalyser.Controls.Add(this.gbRaceManualAnayserRoute);
			this.tppRaceManualAnalyser.ImageTransparentColor = System.Drawing.Color.Empty;
			this.tppRaceManualAnalyser.Name = "tppRaceManualAnalyser";
			this.controlRenderer1.SetRenderMode(this.tppRaceManualAnalyser, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.tppRaceManualAnalyser.Title = "Analizador Manual";
			this.tppRaceManualAnalyser.ApplyClick += new CynoTro.Windows.Forms.TreePropertyPage.PageEventHandler(this.tppRaceManualAnalyser_ApplyClick);

			this.gbRaceManualAnalyserVehicle.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.gbRaceManualAnalyserVehicle.Controls.Add(this.gbRaceManualAnalyserVehicleRoute);
			this.gbRaceManualAnalyserVehicle.Controls.Add(this.gbRaceManualAnalyserVehicleLabel);
			this.gbRaceManualAnalyserVehicle.Location = new System.Drawing.Point(3, 63);
			this.gbRaceManualAnalyserVehicle.Name = "gbRaceManualAnalyserVehicle";
			this.controlRenderer1.SetRenderMode(this.gbRaceManualAnalyserVehicle, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.gbRaceManualAnalyserVehicle.Size = new System.Drawing.Size(451, 277);
			this.gbRaceManualAnalyserVehicle.TabIndex = 3;
			this.gbRaceManualAnalyserVehicle.TabStop = false;
			this.gbRaceManualAnalyserVehicle.Text = "Veículo";

			this.gbRaceManualAnalyserVehicleRoute.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.gbRaceManualAnalyserVehicleRoute.Controls.Add(this.btnRaceManualAnalyserVehicleRouteNoCoverageColor);
			this.gbRaceManualAnalyserVehicleRoute.Controls.Add(this.lblRaceManualAnalyserVehicleRouteNoCoverageColor);
			this.gbRaceManualAnalyserVehicleRoute.Controls.Add(this.lblRaceManualAnalyserVehicleRouteColor);
			this.gbRaceManualAnalyserVehicleRoute.Controls.Add(this.btnRaceManualAnalyserVehicleRouteColor);
			this.gbRaceManualAnalyserVehicleRoute.Location = new System.Drawing.Point(6, 19);
			this.gbRaceManualAnalyserVehicleRoute.Name = "gbRaceManualAnalyserVehicleRoute";
			this.controlRenderer1.SetRenderMode(this.gbRaceManualAnalyserVehicleRoute, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.gbRaceManualAnalyserVehicleRoute.Size = new System.Drawing.Size(439, 56);
			this.gbRaceManualAnalyserVehicleRoute.TabIndex = 5;
			this.gbRaceManualAnalyserVehicleRoute.TabStop = false;
			this.gbRaceManualAnalyserVehicleRoute.Text = "Rota";

			this.btnRaceManualAnalyserVehicleRouteNoCoverageColor.BackColor = System.Drawing.Color.Black;
			this.btnRaceManualAnalyserVehicleRouteNoCoverageColor.Location = new System.Drawing.Point(290, 19);
			this.btnRaceManualAnalyserVehicleRouteNoCoverageColor.Name = "btnRaceManualAnalyserVehicleRouteNoCoverageColor";
			this.btnRaceManualAnalyserVehicleRouteNoCoverageColor.Size = new System.Drawing.Size(75, 23);
			this.btnRaceManualAnalyserVehicleRouteNoCoverageColor.TabIndex = 5;
			this.btnRaceManualAnalyserVehicleRouteNoCoverageColor.UseVisualStyleBackColor = false;
			this.btnRaceManualAnalyserVehicleRouteNoCoverageColor.Click += new System.EventHandler(this.btnColor_Click);

			this.lblRaceManualAnalyserVehicleRouteNoCoverageColor.AutoSize = true;
			this.lblRaceManualAnalyserVehicleRouteNoCoverageColor.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.lblRaceManualAnalyserVehicleRouteNoCoverageColor.Location = new System.Drawing.Point(204, 24);
			this.lblRaceManualAnalyserVehicleRouteNoCoverageColor.Name = "lblRaceManualAnalyserVehicleRouteNoCoverageColor";
			this.controlRenderer1.SetRenderMode(this.lblRaceManualAnalyserVehicleRouteNoCoverageColor, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.lblRaceManualAnalyserVehicleRouteNoCoverageColor.Size = new System.Drawing.Size(80, 13);
			this.lblRaceManualAnalyserVehicleRouteNoCoverageColor.TabIndex = 4;
			this.lblRaceManualAnalyserVehicleRouteNoCoverageColor.Text = "&Sem Cobertura:";

			this.lblRaceManualAnalyserVehicleRouteColor.AutoSize = true;
			this.lblRaceManualAnalyserVehicleRouteColor.Location = new System.Drawing.Point(74, 24);
			this.lblRaceManualAnalyserVehicleRouteColor.Name = "lblRaceManualAnalyserVehicleRouteColor";
			this.lblRaceManualAnalyserVehicleRouteColor.Size = new System.Drawing.Size(26, 13);
			this.lblRaceManualAnalyserVehicleRouteColor.TabIndex = 3;
			this.lblRaceManualAnalyserVehicleRouteColor.Text = "&Cor:";

			this.btnRaceManualAnalyserVehicleRouteColor.BackColor = System.Drawing.Color.Black;
			this.btnRaceManualAnalyserVehicleRouteColor.Location = new System.Drawing.Point(106, 19);
			this.btnRaceManualAnalyserVehicleRouteColor.Name = "btnRaceManualAnalyserVehicleRouteColor";
			this.btnRaceManualAnalyserVehicleRouteColor.Size = new System.Drawing.Size(75, 23);
			this.btnRaceManualAnalyserVehicleRouteColor.TabIndex = 2;
			this.btnRaceManualAnalyserVehicleRouteColor.UseVisualStyleBackColor = false;
			this.btnRaceManualAnalyserVehicleRouteColor.Click += new System.EventHandler(this.btnColor_Click);

			this.gbRaceManualAnalyserVehicleLabel.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.gbRaceManualAnalyserVehicleLabel.Controls.Add(this.btnRaceManualAnalyserVehicleLabelEndColor);
			this.gbRaceManualAnalyserVehicleLabel.Controls.Add(this.lblRaceManualAnalyserVehicleLabelStartColor);
			this.gbRaceManualAnalyserVehicleLabel.Controls.Add(this.lblRaceManualAnalyserVehicleLabelEndColor);
			this.gbRaceManualAnalyserVehicleLabel.Controls.Add(this.btnRaceManualAnalyserVehicleLabelStartColor);
			this.gbRaceManualAnalyserVehicleLabel.Location = new System.Drawing.Point(6, 81);
			this.gbRaceManualAnalyserVehicleLabel.Name = "gbRaceManualAnalyserVehicleLabel";
			this.controlRenderer1.SetRenderMode(this.gbRaceManualAnalyserVehicleLabel, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.gbRaceManualAnalyserVehicleLabel.Size = new System.Drawing.Size(439, 61);
			this.gbRaceManualAnalyserVehicleLabel.TabIndex = 4;
			this.gbRaceManualAnalyserVehicleLabel.TabStop = false;
			this.gbRaceManualAnalyserVehicleLabel.Text = "Etiqueta";

			this.btnRaceManualAnalyserVehicleLabelEndColor.BackColor = System.Drawing.Color.Black;
			this.btnRaceManualAnalyserVehicleLabelEndColor.Location = new System.Drawing.Point(293, 19);
			this.btnRaceManualAnalyserVehicleLabelEndColor.Name = "btnRaceManualAnalyserVehicleLabelEndColor";
			this.btnRaceManualAnalyserVehicleLabelEndColor.Size = new System.Drawing.Size(75, 23);
			this.btnRaceManualAnalyserVehicleLabelEndColor.TabIndex = 3;
			this.btnRaceManualAnalyserVehicleLabelEndColor.UseVisualStyleBackColor = false;
			this.btnRaceManualAnalyserVehicleLabelEndColor.Click += new System.EventHandler(this.btnColor_Click);

			this.lblRaceManualAnalyserVehicleLabelStartColor.AutoSize = true;
			this.lblRaceManualAnalyserVehicleLabelStartColor.Location = new System.Drawing.Point(70, 24);
			this.lblRaceManualAnalyserVehicleLabelStartColor.Name = "lblRaceManualAnalyserVehicleLabelStartColor";
			this.lblRaceManualAnalyserVehicleLabelStartColor.Size = new System.Drawing.Size(56, 13);
			this.lblRaceManualAnalyserVehicleLabelStartColor.TabIndex = 0;
			this.lblRaceManualAnalyserVehicleLabelStartColor.Text = "Cor Inicial:";

			this.lblRaceManualAnalyserVehicleLabelEndColor.AutoSize = true;
			this.lblRaceManualAnalyserVehicleLabelEndColor.Location = new System.Drawing.Point(236, 24);
			this.lblRaceManualAnalyserVehicleLabelEndColor.Name = "lblRaceManualAnalyserVehicleLabelEndColor";
			this.lblRaceManualAnalyserVehicleLabelEndColor.Size = new System.Drawing.Size(51, 13);
			this.lblRaceManualAnalyserVehicleLabelEndColor.TabIndex = 2;
			this.lblRaceManualAnalyserVehicleLabelEndColor.Text = "Cor Final:";

			this.btnRaceManualAnalyserVehicleLabelStartColor.BackColor = System.Drawing.Color.Black;
			this.btnRaceManualAnalyserVehicleLabelStartColor.Location = new System.Drawing.Point(132, 19);
			this.btnRaceManualAnalyserVehicleLabelStartColor.Name = "btnRaceManualAnalyserVehicleLabelStartColor";
			this.btnRaceManualAnalyserVehicleLabelStartColor.Size = new System.Drawing.Size(75, 23);
			this.btnRaceManualAnalyserVehicleLabelStartColor.TabIndex = 1;
			this.btnRaceManualAnalyserVehicleLabelStartColor.UseVisualStyleBackColor = false;
			this.btnRaceManualAnalyserVehicleLabelStartColor.Click += new System.EventHandler(this.btnColor_Click);

			this.gbRaceManualAnayserRoute.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.gbRaceManualAnayserRoute.Controls.Add(this.btnRaceManualAnalyserRouteRadarZoneColor);
			this.gbRaceManualAnayserRoute.Controls.Add(this.lblRaceManualAnalyserRouteRadarZoneColor);
			this.gbRaceManualAnayserRoute.Controls.Add(this.lblRaceManualAnalyserRouteColor);
			this.gbRaceManualAnayserRoute.Controls.Add(this.btnRaceManualAnalyserRouteColor);
			this.gbRaceManualAnayserRoute.Location = new System.Drawing.Point(3, 3);
			this.gbRaceManualAnayserRoute.Name = "gbRaceManualAnayserRoute";
			this.controlRenderer1.SetRenderMode(this.gbRaceManualAnayserRoute, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.gbRaceManualAnayserRoute.Size = new System.Drawing.Size(451, 54);
			this.gbRaceManualAnayserRoute.TabIndex = 2;
			this.gbRaceManualAnayserRoute.TabStop = false;
			this.gbRaceManualAnayserRoute.Text = "Rota";

			this.btnRaceManualAnalyserRouteRadarZoneColor.BackColor = System.Drawing.Color.Black;
			this.btnRaceManualAnalyserRouteRadarZoneColor.Location = new System.Drawing.Point(304, 19);
			this.btnRaceManualAnalyserRouteRadarZoneColor.Name = "btnRaceManualAnalyserRouteRadarZoneColor";
			this.btnRaceManualAnalyserRouteRadarZoneColor.Size = new System.Drawing.Size(75, 23);
			this.btnRaceManualAnalyserRouteRadarZoneColor.TabIndex = 5;
			this.btnRaceManualAnalyserRouteRadarZoneColor.UseVisualStyleBackColor = false;
			this.btnRaceManualAnalyserRouteRadarZoneColor.Click += new System.EventHandler(this.btnColor_Click);

			this.lblRaceManualAnalyserRouteRadarZoneColor.AutoSize = true;
			this.lblRaceManualAnalyserRouteRadarZoneColor.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.lblRaceManualAnalyserRouteRadarZoneColor.Location = new System.Drawing.Point(216, 24);
			this.lblRaceManualAnalyserRouteRadarZoneColor.Name = "lblRaceManualAnalyserRouteRadarZoneColor";
			this.controlRenderer1.SetRenderMode(this.lblRaceManualAnalyserRouteRadarZoneColor, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.lblRaceManualAnalyserRouteRadarZoneColor.Size = new System.Drawing.Size(82, 13);
			this.lblRaceManualAnalyserRouteRadarZoneColor.TabIndex = 4;
			this.lblRaceManualAnalyserRouteRadarZoneColor.Text = "&Zona de Radar:";

			this.lblRaceManualAnalyserRouteColor.AutoSize = true;
			this.lblRaceManualAnalyserRouteColor.Location = new System.Drawing.Point(71, 24);
			this.lblRaceManualAnalyserRouteColor.Name = "lblRaceManualAnalyserRouteColor";
			this.lblRaceManualAnalyserRouteColor.Size = new System.Drawing.Size(26, 13);
			this.lblRaceManualAnalyserRouteColor.TabIndex = 1;
			this.lblRaceManualAnalyserRouteColor.Text = "&Cor:";

			this.btnRaceManualAnalyserRouteColor.BackColor = System.Drawing.Color.Black;
			this.btnRaceManualAnalyserRouteColor.Location = new System.Drawing.Point(103, 19);
			this.btnRaceManualAnalyserRouteColor.Name = "btnRaceManualAnalyserRouteColor";
			this.btnRaceManualAnalyserRouteColor.Size = new System.Drawing.Size(75, 23);
			this.btnRaceManualAnalyserRouteColor.TabIndex = 0;
			this.btnRaceManualAnalyserRouteColor.UseVisualStyleBackColor = false;
			this.btnRaceManualAnalyserRouteColor.Click += new System.EventHandler(this.btnColor_Click);

			this.tppRaceRadarAnalyser.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.tppRaceRadarAnalyser.CategoryPath = "Prova\\Mapa";
			this.tppRaceRadarAnalyser.Controls.Add(this.gbRadarAnalyserVehicle);
			this.tppRaceRadarAnalyser.Controls.Add(this.gbRadarAnalyserRoute);
			this.tppRaceRadarAnalyser.ImageTransparentColor = System.Drawing.Color.Empty;
			this.tppRaceRadarAnalyser.Name = "tppRaceRadarAnalyser";
			this.controlRenderer1.SetRenderMode(this.tppRaceRadarAnalyser, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.tppRaceRadarAnalyser.Title = "Radares";
			this.tppRaceRadarAnalyser.ApplyClick += new CynoTro.Windows.Forms.TreePropertyPage.PageEventHandler(this.tppRaceRadarAnalyser_ApplyClick);

			this.gbRadarAnalyserVehicle.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.gbRadarAnalyserVehicle.Controls.Add(this.gbRadarAnalyserVehicleLabel);
			this.gbRadarAnalyserVehicle.Location = new System.Drawing.Point(0, 63);
			this.gbRadarAnalyserVehicle.Name = "gbRadarAnalyserVehicle";
			this.controlRenderer1.SetRenderMode(this.gbRadarAnalyserVehicle, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.gbRadarAnalyserVehicle.Size = new System.Drawing.Size(451, 277);
			this.gbRadarAnalyserVehicle.TabIndex = 3;
			this.gbRadarAnalyserVehicle.TabStop = false;
			this.gbRadarAnalyserVehicle.Text = "Veículo";

			this.gbRadarAnalyserVehicleLabel.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.gbRadarAnalyserVehicleLabel.Controls.Add(this.btnRadarAnalyserVehicleLabelEndColor);
			this.gbRadarAnalyserVehicleLabel.Controls.Add(this.lblRadarAnalyserVehicleLabelInitColor);
			this.gbRadarAnalyserVehicleLabel.Controls.Add(this.lblRadarAnalyserVehicleLabelEndColor);
			this.gbRadarAnalyserVehicleLabel.Controls.Add(this.btnRadarAnalyserVehicleLabelInitColor);
			this.gbRadarAnalyserVehicleLabel.Location = new System.Drawing.Point(6, 19);
			this.gbRadarAnalyserVehicleLabel.Name = "gbRadarAnalyserVehicleLabel";
			this.controlRenderer1.SetRenderMode(this.gbRadarAnalyserVehicleLabel, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.gbRadarAnalyserVehicleLabel.Size = new System.Drawing.Size(439, 100);
			this.gbRadarAnalyserVehicleLabel.TabIndex = 4;
			this.gbRadarAnalyserVehicleLabel.TabStop = false;
			this.gbRadarAnalyserVehicleLabel.Text = "Etiqueta";

			this.btnRadarAnalyserVehicleLabelEndColor.BackColor = System.Drawing.Color.Black;
			this.btnRadarAnalyserVehicleLabelEndColor.Location = new System.Drawing.Point(293, 37);
			this.btnRadarAnalyserVehicleLabelEndColor.Name = "btnRadarAnalyserVehicleLabelEndColor";
			this.btnRadarAnalyserVehicleLabelEndColor.Size = new System.Drawing.Size(75, 23);
			this.btnRadarAnalyserVehicleLabelEndColor.TabIndex = 3;
			this.btnRadarAnalyserVehicleLabelEndColor.UseVisualStyleBackColor = false;
			this.btnRadarAnalyserVehicleLabelEndColor.Click += new System.EventHandler(this.btnColor_Click);

			this.lblRadarAnalyserVehicleLabelInitColor.AutoSize = true;
			this.lblRadarAnalyserVehicleLabelInitColor.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.lblRadarAnalyserVehicleLabelInitColor.Location = new System.Drawing.Point(70, 42);
			this.lblRadarAnalyserVehicleLabelInitColor.Name = "lblRadarAnalyserVehicleLabelInitColor";
			this.controlRenderer1.SetRenderMode(this.lblRadarAnalyserVehicleLabelInitColor, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.lblRadarAnalyserVehicleLabelInitColor.Size = new System.Drawing.Size(56, 13);
			this.lblRadarAnalyserVehicleLabelInitColor.TabIndex = 0;
			this.lblRadarAnalyserVehicleLabelInitColor.Text = "Cor Inicial:";

			this.lblRadarAnalyserVehicleLabelEndColor.AutoSize = true;
			this.lblRadarAnalyserVehicleLabelEndColor.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.lblRadarAnalyserVehicleLabelEndColor.Location = new System.Drawing.Point(236, 42);
			this.lblRadarAnalyserVehicleLabelEndColor.Name = "lblRadarAnalyserVehicleLabelEndColor";
			this.controlRenderer1.SetRenderMode(this.lblRadarAnalyserVehicleLabelEndColor, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.lblRadarAnalyserVehicleLabelEndColor.Size = new System.Drawing.Size(51, 13);
			this.lblRadarAnalyserVehicleLabelEndColor.TabIndex = 2;
			this.lblRadarAnalyserVehicleLabelEndColor.Text = "Cor Final:";

			this.btnRadarAnalyserVehicleLabelInitColor.BackColor = System.Drawing.Color.Black;
			this.btnRadarAnalyserVehicleLabelInitColor.Location = new System.Drawing.Point(132, 37);
			this.btnRadarAnalyserVehicleLabelInitColor.Name = "btnRadarAnalyserVehicleLabelInitColor";
			this.btnRadarAnalyserVehicleLabelInitColor.Size = new System.Drawing.Size(75, 23);
			this.btnRadarAnalyserVehicleLabelInitColor.TabIndex = 1;
			this.btnRadarAnalyserVehicleLabelInitColor.UseVisualStyleBackColor = false;
			this.btnRadarAnalyserVehicleLabelInitColor.Click += new System.EventHandler(this.btnColor_Click);

			this.gbRadarAnalyserRoute.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.gbRadarAnalyserRoute.Controls.Add(this.btnRadarAnalyserRouteRadarZoneColor);
			this.gbRadarAnalyserRoute.Controls.Add(this.lblRadarAnalyserRouteRadarZoneColor);
			this.gbRadarAnalyserRoute.Controls.Add(this.lblRadarAnalyserRouteColor);
			this.gbRadarAnalyserRoute.Controls.Add(this.btnRadarAnalyserRouteColor);
			this.gbRadarAnalyserRoute.Location = new System.Drawing.Point(0, 3);
			this.gbRadarAnalyserRoute.Name = "gbRadarAnalyserRoute";
			this.controlRenderer1.SetRenderMode(this.gbRadarAnalyserRoute, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.gbRadarAnalyserRoute.Size = new System.Drawing.Size(451, 54);
			this.gbRadarAnalyserRoute.TabIndex = 2;
			this.gbRadarAnalyserRoute.TabStop = false;
			this.gbRadarAnalyserRoute.Text = "Rota";

			this.btnRadarAnalyserRouteRadarZoneColor.BackColor = System.Drawing.Color.Black;
			this.btnRadarAnalyserRouteRadarZoneColor.Location = new System.Drawing.Point(304, 19);
			this.btnRadarAnalyserRouteRadarZoneColor.Name = "btnRadarAnalyserRouteRadarZoneColor";
			this.btnRadarAnalyserRouteRadarZoneColor.Size = new System.Drawing.Size(75, 23);
			this.btnRadarAnalyserRouteRadarZoneColor.TabIndex = 7;
			this.btnRadarAnalyserRouteRadarZoneColor.UseVisualStyleBackColor = false;
			this.btnRadarAnalyserRouteRadarZoneColor.Click += new System.EventHandler(this.btnColor_Click);

			this.lblRadarAnalyserRouteRadarZoneColor.AutoSize = true;
			this.lblRadarAnalyserRouteRadarZoneColor.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.lblRadarAnalyserRouteRadarZoneColor.Location = new System.Drawing.Point(216, 24);
			this.lblRadarAnalyserRouteRadarZoneColor.Name = "lblRadarAnalyserRouteRadarZoneColor";
			this.controlRenderer1.SetRenderMode(this.lblRadarAnalyserRouteRadarZoneColor, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.lblRadarAnalyserRouteRadarZoneColor.Size = new System.Drawing.Size(82, 13);
			this.lblRadarAnalyserRouteRadarZoneColor.TabIndex = 6;
			this.lblRadarAnalyserRouteRadarZoneColor.Text = "&Zona de Radar:";

			this.lblRadarAnalyserRouteColor.AutoSize = true;
			this.lblRadarAnalyserRouteColor.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.lblRadarAnalyserRouteColor.Location = new System.Drawing.Point(71, 24);
			this.lblRadarAnalyserRouteColor.Name = "lblRadarAnalyserRouteColor";
			this.controlRenderer1.SetRenderMode(this.lblRadarAnalyserRouteColor, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.lblRadarAnalyserRouteColor.Size = new System.Drawing.Size(26, 13);
			this.lblRadarAnalyserRouteColor.TabIndex = 1;
			this.lblRadarAnalyserRouteColor.Text = "&Cor:";

			this.btnRadarAnalyserRouteColor.BackColor = System.Drawing.Color.Black;
			this.btnRadarAnalyserRouteColor.Location = new System.Drawing.Point(103, 19);
			this.btnRadarAnalyserRouteColor.Name = "btnRadarAnalyserRouteColor";
			this.btnRadarAnalyserRouteColor.Size = new System.Drawing.Size(75, 23);
			this.btnRadarAnalyserRouteColor.TabIndex = 0;
			this.btnRadarAnalyserRouteColor.UseVisualStyleBackColor = false;
			this.btnRadarAnalyserRouteColor.Click += new System.EventHandler(this.btnColor_Click);

			this.tppRaceRadar.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.tppRaceRadar.CategoryPath = "Prova\\Análise";
			this.tppRaceRadar.Controls.Add(this.ntxtRotaDistanceTrigger);
			this.tppRaceRadar.Controls.Add(this.ntxtRadarDistanceTrigger);
			this.tppRaceRadar.Controls.Add(this.label4);
			this.tppRaceRadar.Controls.Add(this.lblRadarDistanceTrigger);
			this.tppRaceRadar.ImageTransparentColor = System.Drawing.Color.Empty;
			this.tppRaceRadar.Name = "tppRaceRadar";
			this.controlRenderer1.SetRenderMode(this.tppRaceRadar, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.tppRaceRadar.Title = "Radares";
			this.tppRaceRadar.ApplyClick += new CynoTro.Windows.Forms.TreePropertyPage.PageEventHandler(this.tppRaceRadar_ApplyClick);

			this.ntxtRotaDistanceTrigger.Location = new System.Drawing.Point(164, 34);
			this.ntxtRotaDistanceTrigger.MaxValue = double.MaxValue;
			this.ntxtRotaDistanceTrigger.MinValue = double.MinValue;
			this.ntxtRotaDistanceTrigger.Name = "ntxtRotaDistanceTrigger";
			this.ntxtRotaDistanceTrigger.NumberType = CynoTro.Windows.Forms.NumberTextBox.NumberTypes.Double;
			this.ntxtRotaDistanceTrigger.Size = new System.Drawing.Size(290, 20);
			this.ntxtRotaDistanceTrigger.TabIndex = 1;
			this.ntxtRotaDistanceTrigger.Text = "0";
			this.ntxtRotaDistanceTrigger.ValueCurrency = new decimal(new int[] { 0, 0, 0, 0 });
			this.ntxtRotaDistanceTrigger.ValueDecimal = new decimal(new int[] { 0, 0, 0, 0 });
			this.ntxtRotaDistanceTrigger.ValueDouble = 0D;
			this.ntxtRotaDistanceTrigger.ValueFloat = 0F;
			this.ntxtRotaDistanceTrigger.ValueInt = 0;
			this.ntxtRotaDistanceTrigger.ValueLong = ((long)(0));
			this.ntxtRotaDistanceTrigger.ValueShort = ((short)(0));
			this.ntxtRotaDistanceTrigger.ValueUInt = ((uint)(0u));
			this.ntxtRotaDistanceTrigger.ValueULong = ((ulong)(0ul));
			this.ntxtRotaDistanceTrigger.ValueUShort = ((ushort)(0));

			this.ntxtRadarDistanceTrigger.Location = new System.Drawing.Point(164, 8);
			this.ntxtRadarDistanceTrigger.MaxValue = double.MaxValue;
			this.ntxtRadarDistanceTrigger.MinValue = double.MinValue;
			this.ntxtRadarDistanceTrigger.Name = "ntxtRadarDistanceTrigger";
			this.ntxtRadarDistanceTrigger.NumberType = CynoTro.Windows.Forms.NumberTextBox.NumberTypes.Double;
			this.ntxtRadarDistanceTrigger.Size = new System.Drawing.Size(290, 20);
			this.ntxtRadarDistanceTrigger.TabIndex = 1;
			this.ntxtRadarDistanceTrigger.Text = "0";
			this.ntxtRadarDistanceTrigger.ValueCurrency = new decimal(new int[] { 0, 0, 0, 0 });
			this.ntxtRadarDistanceTrigger.ValueDecimal = new decimal(new int[] { 0, 0, 0, 0 });
			this.ntxtRadarDistanceTrigger.ValueDouble = 0D;
			this.ntxtRadarDistanceTrigger.ValueFloat = 0F;
			this.ntxtRadarDistanceTrigger.ValueInt = 0;
			this.ntxtRadarDistanceTrigger.ValueLong = ((long)(0));
			this.ntxtRadarDistanceTrigger.ValueShort = ((short)(0));
			this.ntxtRadarDistanceTrigger.ValueUInt = ((uint)(0u));
			this.ntxtRadarDistanceTrigger.ValueULong = ((ulong)(0ul));
			this.ntxtRadarDistanceTrigger.ValueUShort = ((ushort)(0));

			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.label4.Location = new System.Drawing.Point(3, 36);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(145, 13);
			this.label4.TabIndex = 0;
			this.label4.Text = "Distancia de Disparo - Rotas:";

			this.lblRadarDistanceTrigger.AutoSize = true;
			this.lblRadarDistanceTrigger.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.lblRadarDistanceTrigger.Location = new System.Drawing.Point(3, 11);
			this.lblRadarDistanceTrigger.Name = "lblRadarDistanceTrigger";
			this.controlRenderer1.SetRenderMode(this.lblRadarDistanceTrigger, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.lblRadarDistanceTrigger.Size = new System.Drawing.Size(155, 13);
			this.lblRadarDistanceTrigger.TabIndex = 0;
			this.lblRadarDistanceTrigger.Text = "Distância de disparo - Radares:";

			this.tppRaceOngoingAnalyser.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.tppRaceOngoingAnalyser.CategoryPath = "Prova\\Análise\\Durante a Prova";
			this.tppRaceOngoingAnalyser.Controls.Add(this.nudOngoingAnalyserMaxNoResponceValue);
			this.tppRaceOngoingAnalyser.Controls.Add(this.lblOngoingAnalyserMaxNoResponceValue);
			this.tppRaceOngoingAnalyser.Controls.Add(this.nudOngoingAnalyserMaxStopValue);
			this.tppRaceOngoingAnalyser.Controls.Add(this.lblOngoingAnalyserMaxStopValue);
			this.tppRaceOngoingAnalyser.ImageTransparentColor = System.Drawing.Color.Empty;
			this.tppRaceOngoingAnalyser.Name = "tppRaceOngoingAnalyser";
			this.controlRenderer1.SetRenderMode(this.tppRaceOngoingAnalyser, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.tppRaceOngoingAnalyser.Title = "Velocidades";
			this.tppRaceOngoingAnalyser.ApplyClick += new CynoTro.Windows.Forms.TreePropertyPage.PageEventHandler(this.tppRaceOngoingAnalyser_ApplyClick);

			this.nudOngoingAnalyserMaxNoResponceValue.Location = new System.Drawing.Point(154, 34);
			this.nudOngoingAnalyserMaxNoResponceValue.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
			this.nudOngoingAnalyserMaxNoResponceValue.Name = "nudOngoingAnalyserMaxNoResponceValue";
			this.nudOngoingAnalyserMaxNoResponceValue.Size = new System.Drawing.Size(300, 20);
			this.nudOngoingAnalyserMaxNoResponceValue.TabIndex = 3;
			this.nudOngoingAnalyserMaxNoResponceValue.Value = new decimal(new int[] { 10, 0, 0, 0 });

			this.lblOngoingAnalyserMaxNoResponceValue.AutoSize = true;
			this.lblOngoingAnalyserMaxNoResponceValue.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.lblOngoingAnalyserMaxNoResponceValue.Location = new System.Drawing.Point(3, 36);
			this.lblOngoingAnalyserMaxNoResponceValue.Name = "lblOngoingAnalyserMaxNoResponceValue";
			this.controlRenderer1.SetRenderMode(this.lblOngoingAnalyserMaxNoResponceValue, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.lblOngoingAnalyserMaxNoResponceValue.Size = new System.Drawing.Size(145, 13);
			this.lblOngoingAnalyserMaxNoResponceValue.TabIndex = 2;
			this.lblOngoingAnalyserMaxNoResponceValue.Text = "Valor Maximo Sem &Resposta:";

			this.nudOngoingAnalyserMaxStopValue.Location = new System.Drawing.Point(154, 8);
			this.nudOngoingAnalyserMaxStopValue.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
			this.nudOngoingAnalyserMaxStopValue.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
			this.nudOngoingAnalyserMaxStopValue.Name = "nudOngoingAnalyserMaxStopValue";
			this.nudOngoingAnalyserMaxStopValue.Size = new System.Drawing.Size(300, 20);
			this.nudOngoingAnalyserMaxStopValue.TabIndex = 1;
			this.nudOngoingAnalyserMaxStopValue.Value = new decimal(new int[] { 10, 0, 0, 0 });

			this.lblOngoingAnalyserMaxStopValue.AutoSize = true;
			this.lblOngoingAnalyserMaxStopValue.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.lblOngoingAnalyserMaxStopValue.Location = new System.Drawing.Point(3, 10);
			this.lblOngoingAnalyserMaxStopValue.Name = "lblOngoingAnalyserMaxStopValue";
			this.controlRenderer1.SetRenderMode(this.lblOngoingAnalyserMaxStopValue, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.lblOngoingAnalyserMaxStopValue.Size = new System.Drawing.Size(127, 13);
			this.lblOngoingAnalyserMaxStopValue.TabIndex = 0;
			this.lblOngoingAnalyserMaxStopValue.Text = "Valor Maximo do &Disparo:";

			this.tppAlertsOngoingAnalyser.CategoryPath = "Prova\\Análise\\Durante a Prova";
			this.tppAlertsOngoingAnalyser.Controls.Add(this.gbRaceAlertsColors);
			this.tppAlertsOngoingAnalyser.ImageTransparentColor = System.Drawing.Color.Empty;
			this.tppAlertsOngoingAnalyser.Name = "tppAlertsOngoingAnalyser";
			this.tppAlertsOngoingAnalyser.Title = "Alertas";
			this.tppAlertsOngoingAnalyser.ApplyClick += new CynoTro.Windows.Forms.TreePropertyPage.PageEventHandler(this.tppAlertsOngoingAnalyser_ApplyClick);

			this.gbRaceAlertsColors.Controls.Add(this.btnRaceAlertNormalPriorityColor);
			this.gbRaceAlertsColors.Controls.Add(this.lblRaceAlertNormalPriorityColor);
			this.gbRaceAlertsColors.Controls.Add(this.btnRaceAlertHighPriorityColor);
			this.gbRaceAlertsColors.Controls.Add(this.lblRaceAlertHighPriorityColor);
			this.gbRaceAlertsColors.Controls.Add(this.btnRaceAlertHighestPriorityColor);
			this.gbRaceAlertsColors.Controls.Add(this.lblRaceAlertHighestPriorityColor);
			this.gbRaceAlertsColors.Location = new System.Drawing.Point(3, 3);
			this.gbRaceAlertsColors.Name = "gbRaceAlertsColors";
			this.gbRaceAlertsColors.Size = new System.Drawing.Size(451, 121);
			this.gbRaceAlertsColors.TabIndex = 0;
			this.gbRaceAlertsColors.TabStop = false;
			this.gbRaceAlertsColors.Text = "Cores";

			this.btnRaceAlertNormalPriorityColor.BackColor = System.Drawing.Color.Black;
			this.btnRaceAlertNormalPriorityColor.Location = new System.Drawing.Point(119, 78);
			this.btnRaceAlertNormalPriorityColor.Name = "btnRaceAlertNormalPriorityColor";
			this.btnRaceAlertNormalPriorityColor.Size = new System.Drawing.Size(75, 23);
			this.btnRaceAlertNormalPriorityColor.TabIndex = 5;
			this.btnRaceAlertNormalPriorityColor.UseVisualStyleBackColor = false;
			this.btnRaceAlertNormalPriorityColor.Click += new System.EventHandler(this.btnColor_Click);

			this.lblRaceAlertNormalPriorityColor.AutoSize = true;
			this.lblRaceAlertNormalPriorityColor.Location = new System.Drawing.Point(6, 83);
			this.lblRaceAlertNormalPriorityColor.Name = "lblRaceAlertNormalPriorityColor";
			this.lblRaceAlertNormalPriorityColor.Size = new System.Drawing.Size(93, 13);
			this.lblRaceAlertNormalPriorityColor.TabIndex = 4;
			this.lblRaceAlertNormalPriorityColor.Text = "Prioridade &Normal:";

			this.btnRaceAlertHighPriorityColor.BackColor = System.Drawing.Color.Black;
			this.btnRaceAlertHighPriorityColor.Location = new System.Drawing.Point(119, 49);
			this.btnRaceAlertHighPriorityColor.Name = "btnRaceAlertHighPriorityColor";
			this.btnRaceAlertHighPriorityColor.Size = new System.Drawing.Size(75, 23);
			this.btnRaceAlertHighPriorityColor.TabIndex = 3;
			this.btnRaceAlertHighPriorityColor.UseVisualStyleBackColor = false;
			this.btnRaceAlertHighPriorityColor.Click += new System.EventHandler(this.btnColor_Click);

			this.lblRaceAlertHighPriorityColor.AutoSize = true;
			this.lblRaceAlertHighPriorityColor.Location = new System.Drawing.Point(6, 54);
			this.lblRaceAlertHighPriorityColor.Name = "lblRaceAlertHighPriorityColor";
			this.lblRaceAlertHighPriorityColor.Size = new System.Drawing.Size(78, 13);
			this.lblRaceAlertHighPriorityColor.TabIndex = 2;
			this.lblRaceAlertHighPriorityColor.Text = "Prioridade &Alta:";

			this.btnRaceAlertHighestPriorityColor.BackColor = System.Drawing.Color.Black;
			this.btnRaceAlertHighestPriorityColor.Location = new System.Drawing.Point(119, 20);
			this.btnRaceAlertHighestPriorityColor.Name = "btnRaceAlertHighestPriorityColor";
			this.btnRaceAlertHighestPriorityColor.Size = new System.Drawing.Size(75, 23);
			this.btnRaceAlertHighestPriorityColor.TabIndex = 1;
			this.btnRaceAlertHighestPriorityColor.UseVisualStyleBackColor = false;
			this.btnRaceAlertHighestPriorityColor.Click += new System.EventHandler(this.btnColor_Click);

			this.lblRaceAlertHighestPriorityColor.AutoSize = true;
			this.lblRaceAlertHighestPriorityColor.Location = new System.Drawing.Point(6, 25);
			this.lblRaceAlertHighestPriorityColor.Name = "lblRaceAlertHighestPriorityColor";
			this.lblRaceAlertHighestPriorityColor.Size = new System.Drawing.Size(107, 13);
			this.lblRaceAlertHighestPriorityColor.TabIndex = 0;
			this.lblRaceAlertHighestPriorityColor.Text = "Prioridade &Muito Alta:";

			this.tppRaceStopTicketsSMS.CategoryPath = "Prova\\Tickets Paragem";
			this.tppRaceStopTicketsSMS.Controls.Add(this.label3);
			this.tppRaceStopTicketsSMS.Controls.Add(this.btnTicketSMSRemove);
			this.tppRaceStopTicketsSMS.Controls.Add(this.btnTicketSMSModify);
			this.tppRaceStopTicketsSMS.Controls.Add(this.btnTicketSMSAdd);
			this.tppRaceStopTicketsSMS.Controls.Add(this.lvTicketSMS);
			this.tppRaceStopTicketsSMS.ImageTransparentColor = System.Drawing.Color.Empty;
			this.tppRaceStopTicketsSMS.Name = "tppRaceStopTicketsSMS";
			this.tppRaceStopTicketsSMS.Title = "Notificação SMS";
			this.tppRaceStopTicketsSMS.ApplyClick += new CynoTro.Windows.Forms.TreePropertyPage.PageEventHandler(this.tppRaceStopTicketsSMS_ApplyClick);

			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.label3.Location = new System.Drawing.Point(3, 5);
			this.label3.Name = "label3";
			this.controlRenderer1.SetRenderMode(this.label3, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.label3.Size = new System.Drawing.Size(164, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "Lista de Números de Notificação:";

			this.btnTicketSMSRemove.Location = new System.Drawing.Point(272, 317);
			this.btnTicketSMSRemove.Name = "btnTicketSMSRemove";
			this.btnTicketSMSRemove.Size = new System.Drawing.Size(75, 23);
			this.btnTicketSMSRemove.TabIndex = 3;
			this.btnTicketSMSRemove.Text = "&Remover";
			this.btnTicketSMSRemove.UseVisualStyleBackColor = true;
			this.btnTicketSMSRemove.Click += new System.EventHandler(this.btnTicketSMSRemove_Click);

			this.btnTicketSMSModify.Location = new System.Drawing.Point(191, 317);
			this.btnTicketSMSModify.Name = "btnTicketSMSModify";
			this.btnTicketSMSModify.Size = new System.Drawing.Size(75, 23);
			this.btnTicketSMSModify.TabIndex = 2;
			this.btnTicketSMSModify.Text = "&Modificar";
			this.btnTicketSMSModify.UseVisualStyleBackColor = true;
			this.btnTicketSMSModify.Click += new System.EventHandler(this.btnTicketSMSModify_Click);

			this.btnTicketSMSAdd.Location = new System.Drawing.Point(110, 317);
			this.btnTicketSMSAdd.Name = "btnTicketSMSAdd";
			this.btnTicketSMSAdd.Size = new System.Drawing.Size(75, 23);
			this.btnTicketSMSAdd.TabIndex = 1;
			this.btnTicketSMSAdd.Text = "&Adicionar";
			this.btnTicketSMSAdd.UseVisualStyleBackColor = true;
			this.btnTicketSMSAdd.Click += new System.EventHandler(this.btnTicketSMSAdd_Click);

			this.lvTicketSMS.CheckBoxes = true;
			this.lvTicketSMS.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.chTicketSMSNotified,
				this.chTicketSMSNumber});
			this.lvTicketSMS.FullRowSelect = true;
			this.lvTicketSMS.GridLines = true;
			this.lvTicketSMS.Location = new System.Drawing.Point(3, 21);
			this.lvTicketSMS.Name = "lvTicketSMS";
			this.lvTicketSMS.Size = new System.Drawing.Size(451, 290);
			this.lvTicketSMS.TabIndex = 0;
			this.lvTicketSMS.UseCompatibleStateImageBehavior = false;
			this.lvTicketSMS.View = System.Windows.Forms.View.Details;

			this.chTicketSMSNotified.Text = "Notificado";
			this.chTicketSMSNotified.Width = 290;
			this.chTicketSMSNumber.Text = "Número";
			this.chTicketSMSNumber.Width = 150;

			this.tppExportLive.CategoryPath = "Prova\\Live";
			this.tppExportLive.Controls.Add(this.txtLive_path);
			this.tppExportLive.Controls.Add(this.txtLive_kml_url);
			this.tppExportLive.Controls.Add(this.label5);
			this.tppExportLive.Controls.Add(this.lblUrlGoogleEarth);
			this.tppExportLive.ImageTransparentColor = System.Drawing.Color.Empty;
			this.tppExportLive.Name = "tppExportLive";
			this.tppExportLive.Title = "Export";
			this.tppExportLive.ApplyClick += new CynoTro.Windows.Forms.TreePropertyPage.PageEventHandler(this.tppExportLive_ApplyClick);

			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.label5.Location = new System.Drawing.Point(3, 32);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(172, 13);
			this.label5.TabIndex = 2;
			this.label5.Text = "Caminho para o ficheiro a entregar:";

			this.lblUrlGoogleEarth.AutoSize = true;
			this.lblUrlGoogleEarth.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
			this.lblUrlGoogleEarth.Location = new System.Drawing.Point(3, 9);
			this.lblUrlGoogleEarth.Name = "lblUrlGoogleEarth";
			this.controlRenderer1.SetRenderMode(this.lblUrlGoogleEarth, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.lblUrlGoogleEarth.Size = new System.Drawing.Size(83, 13);
			this.lblUrlGoogleEarth.TabIndex = 2;
			this.lblUrlGoogleEarth.Text = "Origem do KML:";

			this.fbdMap.Description = "Pasta onde se encontra o mapa a ser usado";
			this.fbdMap.ShowNewFolderButton = false;

			this.ofdPics.Filter = "Imagens|*.jpeg;*.jpg;*.gif;*.bmp;*.ico|Todos os Ficheiros (*.*)|*.*";
			this.ofdPics.SupportMultiDottedExtensions = true;
			this.ofdPics.Title = "Seleccione uma Imagem";

			this.ofdTicketLogo.Filter = "Bitmap Monocromático|*.bmp|Todos os Ficheiros (*.*)|*.*";
			this.ofdTicketLogo.SupportMultiDottedExtensions = true;
			this.ofdTicketLogo.Title = "Seleccione o logotipo";

			this.ofdBrowseSound.DefaultExt = "*.wav";
			this.ofdBrowseSound.Filter = "Ficheiros WAV|*.wav|Todos os Ficheiros (*.*)|*.*";
			this.ofdBrowseSound.SupportMultiDottedExtensions = true;
			this.ofdBrowseSound.Title = "Escolha o som a ser usado...";

			this.txtLive_kml_url.Location = new System.Drawing.Point(92, 6);
			this.txtLive_kml_url.Name = "txtLive_kml_url";
			this.txtLive_kml_url.Size = new System.Drawing.Size(362, 20);
			this.txtLive_kml_url.TabIndex = 4;

			this.txtLive_path.Location = new System.Drawing.Point(181, 29);
			this.txtLive_path.Name = "txtLive_path";
			this.txtLive_path.Size = new System.Drawing.Size(273, 20);
			this.txtLive_path.TabIndex = 4;

			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(634, 448);
			this.Controls.Add(this.tpsOptions);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SROptions";
			this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Professional);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Opções";
			this.Load += new System.EventHandler(this.SROptions_Load);
			this.tppDatabase.ResumeLayout(false);
			this.tppDatabase.PerformLayout();
			this.tppMap.ResumeLayout(false);
			this.tppMap.PerformLayout();
			this.gbVehicleImages.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picFNE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picFN)).EndInit();
			this.gbStoppedVehicles.ResumeLayout(false);
			this.gbStoppedVehicles.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picStoppedFNE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picStoppedFN)).EndInit();
			this.tppTicketPrinter.ResumeLayout(false);
			this.tppTicketPrinter.PerformLayout();
			this.gbCoordinates.ResumeLayout(false);
			this.gbCoordinates.PerformLayout();
			this.gbTicketPrinters.ResumeLayout(false);
			this.tppSounds.ResumeLayout(false);
			this.tppSounds.PerformLayout();
			this.tppRaceSurveyPreview.ResumeLayout(false);
			this.gbRaceSurveyVehicle.ResumeLayout(false);
			this.gbRaceSurveyVehicleLabel.ResumeLayout(false);
			this.gbRaceSurveyVehicleLabel.PerformLayout();
			this.gbRaceSurveyRoute.ResumeLayout(false);
			this.gbRaceSurveyRoute.PerformLayout();
			this.tppRaceVisualizer.ResumeLayout(false);
			this.gbRaceVihecles.ResumeLayout(false);
			this.gbVehicleLabel.ResumeLayout(false);
			this.gbVehicleLabel.PerformLayout();
			this.gbRaceRoute.ResumeLayout(false);
			this.gbRaceRoute.PerformLayout();
			this.tppRaceManualAnalyser.ResumeLayout(false);
			this.gbRaceManualAnalyserVehicle.ResumeLayout(false);
			this.gbRaceManualAnalyserVehicleRoute.ResumeLayout(false);
			this.gbRaceManualAnalyserVehicleRoute.PerformLayout();
			this.gbRaceManualAnalyserVehicleLabel.ResumeLayout(false);
			this.gbRaceManualAnalyserVehicleLabel.PerformLayout();
			this.gbRaceManualAnayserRoute.ResumeLayout(false);
			this.gbRaceManualAnayserRoute.PerformLayout();
			this.tppRaceRadarAnalyser.ResumeLayout(false);
			this.gbRadarAnalyserVehicle.ResumeLayout(false);
			this.gbRadarAnalyserVehicleLabel.ResumeLayout(false);
			this.gbRadarAnalyserVehicleLabel.PerformLayout();
			this.gbRadarAnalyserRoute.ResumeLayout(false);
			this.gbRadarAnalyserRoute.PerformLayout();
			this.tppRaceRadar.ResumeLayout(false);
			this.tppRaceRadar.PerformLayout();
			this.tppRaceOngoingAnalyser.ResumeLayout(false);
			this.tppRaceOngoingAnalyser.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudOngoingAnalyserMaxNoResponceValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudOngoingAnalyserMaxStopValue)).EndInit();
			this.tppAlertsOngoingAnalyser.ResumeLayout(false);
			this.gbRaceAlertsColors.ResumeLayout(false);
			this.gbRaceAlertsColors.PerformLayout();
			this.tppRaceStopTicketsSMS.ResumeLayout(false);
			this.tppRaceStopTicketsSMS.PerformLayout();
			this.tppExportLive.ResumeLayout(false);
			this.tppExportLive.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private CynoTro.Windows.Forms.TreePropertySheet tpsOptions;
		private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
		private CynoTro.Windows.Forms.TreePropertyPage tppDatabase;
		private CynoTro.Windows.Forms.TreePropertyPage tppMap;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.Label lblPassword;
		private System.Windows.Forms.TextBox txtUser;
		private System.Windows.Forms.Label lblUser;
		private System.Windows.Forms.TextBox txtDatabase;
		private System.Windows.Forms.Label lblDatabase;
		private System.Windows.Forms.TextBox txtService;
		private System.Windows.Forms.Label lblService;
		private System.Windows.Forms.GroupBox gbVehicleImages;
		private System.Windows.Forms.Button btnMapBrowser;
		private System.Windows.Forms.TextBox txtMap;
		private System.Windows.Forms.Label lblMap;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.PictureBox picFNE;
		private System.Windows.Forms.PictureBox picFN;
		private System.Windows.Forms.GroupBox gbStoppedVehicles;
		private System.Windows.Forms.Label lblStoppedFNE;
		private System.Windows.Forms.Label lblStoppedFN;
		private System.Windows.Forms.PictureBox picStoppedFNE;
		private System.Windows.Forms.PictureBox picStoppedFN;
		private System.Windows.Forms.FolderBrowserDialog fbdMap;
		private System.Windows.Forms.OpenFileDialog ofdPics;
		private System.Windows.Forms.Button btnTestConnection;
		private System.Windows.Forms.ComboBox cbDBs;
		private System.Windows.Forms.Label lblDBs;
		private System.Windows.Forms.TextBox txtDBName;
		private System.Windows.Forms.Label lblDBName;
		private System.Windows.Forms.HelpProvider helpProvider1;
		private CynoTro.Windows.Forms.TreePropertyPage tppTicketPrinter;
		private System.Windows.Forms.GroupBox gbTicketPrinters;
		private System.Windows.Forms.ListView lvPrinters;
		private System.Windows.Forms.Label lblTicketLogo;
		private System.Windows.Forms.ColumnHeader chPrinterName;
		private System.Windows.Forms.Button btnTicketLogo;
		private System.Windows.Forms.TextBox txtTicketLogo;
		private System.Windows.Forms.OpenFileDialog ofdTicketLogo;
		private System.Windows.Forms.GroupBox gbCoordinates;
		private System.Windows.Forms.CheckBox ccbReversePrint;
		private System.Windows.Forms.ComboBox cbCoordSystem;
		private System.Windows.Forms.Label lblCoordSystem;
		private System.Windows.Forms.CheckBox ccbCoordAligned;
		private System.Windows.Forms.ColumnHeader chPrinterDesc;
		private System.Windows.Forms.ColumnHeader chPrinterMark;
		private System.Windows.Forms.ColumnHeader chPrinterPort;
		private CynoTro.Windows.Forms.TreePropertyPage tppSounds;
		private System.Windows.Forms.Button btnVehicleStopBrowse;
		private System.Windows.Forms.TextBox txtSoundVehicleStop;
		private System.Windows.Forms.Label lblSoundVehicleStop;
		private System.Windows.Forms.OpenFileDialog ofdBrowseSound;
		private CynoTro.Windows.Forms.TreePropertyPage tppRaceVisualizer;
		private CynoTro.Windows.Forms.TreePropertyPage tppRaceManualAnalyser;
		private System.Windows.Forms.GroupBox gbRaceVihecles;
		private System.Windows.Forms.Label lblVehicleLabelEndColor;
		private System.Windows.Forms.Button btnVehicleLabelStartColor;
		private System.Windows.Forms.Label lblVehicleLabelStartColor;
		private System.Windows.Forms.GroupBox gbRaceRoute;
		private System.Windows.Forms.Label lblRouteColor;
		private System.Windows.Forms.Button btnRouteColor;
		private System.Windows.Forms.GroupBox gbVehicleLabel;
		private System.Windows.Forms.Button btnVehicleLabelEndColor;
		private System.Windows.Forms.GroupBox gbRaceManualAnalyserVehicle;
		private System.Windows.Forms.GroupBox gbRaceManualAnalyserVehicleRoute;
		private System.Windows.Forms.GroupBox gbRaceManualAnalyserVehicleLabel;
		private System.Windows.Forms.Button btnRaceManualAnalyserVehicleLabelEndColor;
		private System.Windows.Forms.Label lblRaceManualAnalyserVehicleLabelStartColor;
		private System.Windows.Forms.Label lblRaceManualAnalyserVehicleLabelEndColor;
		private System.Windows.Forms.Button btnRaceManualAnalyserVehicleLabelStartColor;
		private System.Windows.Forms.GroupBox gbRaceManualAnayserRoute;
		private System.Windows.Forms.Label lblRaceManualAnalyserRouteColor;
		private System.Windows.Forms.Button btnRaceManualAnalyserRouteColor;
		private System.Windows.Forms.Label lblRaceManualAnalyserVehicleRouteColor;
		private System.Windows.Forms.Button btnRaceManualAnalyserVehicleRouteColor;
		private System.Windows.Forms.ColorDialog cDlg;
		private CynoTro.Windows.Forms.TreePropertyPage tppRaceRadarAnalyser;
		private System.Windows.Forms.GroupBox gbRadarAnalyserVehicle;
		private System.Windows.Forms.GroupBox gbRadarAnalyserVehicleLabel;
		private System.Windows.Forms.Button btnRadarAnalyserVehicleLabelEndColor;
		private System.Windows.Forms.Label lblRadarAnalyserVehicleLabelInitColor;
		private System.Windows.Forms.Label lblRadarAnalyserVehicleLabelEndColor;
		private System.Windows.Forms.Button btnRadarAnalyserVehicleLabelInitColor;
		private System.Windows.Forms.GroupBox gbRadarAnalyserRoute;
		private System.Windows.Forms.Label lblRadarAnalyserRouteColor;
		private System.Windows.Forms.Button btnRadarAnalyserRouteColor;
		private CynoTro.Windows.Forms.TreePropertyPage tppRaceRadar;
		private CynoTro.Windows.Forms.NumberTextBox ntxtRadarDistanceTrigger;
		private System.Windows.Forms.Label lblRadarDistanceTrigger;
		private CynoTro.Windows.Forms.TreePropertyPage tppRaceOngoingAnalyser;
		private System.Windows.Forms.Label lblOngoingAnalyserMaxStopValue;
		private System.Windows.Forms.NumericUpDown nudOngoingAnalyserMaxStopValue;
		private System.Windows.Forms.NumericUpDown nudOngoingAnalyserMaxNoResponceValue;
		private System.Windows.Forms.Label lblOngoingAnalyserMaxNoResponceValue;
		private System.Windows.Forms.Button btnRouteRadarZoneColor;
		private System.Windows.Forms.Label lblRouteRadarZoneColor;
		private System.Windows.Forms.Button btnRaceManualAnalyserRouteRadarZoneColor;
		private System.Windows.Forms.Label lblRaceManualAnalyserRouteRadarZoneColor;
		private System.Windows.Forms.Button btnRadarAnalyserRouteRadarZoneColor;
		private System.Windows.Forms.Label lblRadarAnalyserRouteRadarZoneColor;
		private CynoTro.Windows.Forms.TreePropertyPage tppRaceSurveyPreview;
		private System.Windows.Forms.GroupBox gbRaceSurveyVehicle;
		private System.Windows.Forms.GroupBox gbRaceSurveyVehicleLabel;
		private System.Windows.Forms.Button btnRaceSurveyVehicleLabelEndColor;
		private System.Windows.Forms.Label lblRaceSurveyVehicleLabelStartColor;
		private System.Windows.Forms.Label lblRaceSurveyVehicleLabelEndColor;
		private System.Windows.Forms.Button btnRaceSurveyVehicleLabelStartColor;
		private System.Windows.Forms.GroupBox gbRaceSurveyRoute;
		private System.Windows.Forms.Button btnRaceSurveyRouteNoCoverageColor;
		private System.Windows.Forms.Label lblRaceSurveyRouteNoCoverageColor;
		private System.Windows.Forms.Button btnRaceSurveyRouteRadarZoneColor;
		private System.Windows.Forms.Label lblRaceSurveyRouteRadarZoneColor;
		private System.Windows.Forms.Label lblRaceSurveyRouteColor;
		private System.Windows.Forms.Button btnRaceSurveyRouteColor;
		private System.Windows.Forms.Button btnRaceManualAnalyserVehicleRouteNoCoverageColor;
		private System.Windows.Forms.Label lblRaceManualAnalyserVehicleRouteNoCoverageColor;
		private CynoTro.Windows.Forms.TreePropertyPage tppAlertsOngoingAnalyser;
		private CynoTro.Windows.Forms.TreePropertyPage tppRaceStopTicketsSMS;
		private System.Windows.Forms.GroupBox gbRaceAlertsColors;
		private System.Windows.Forms.Button btnRaceAlertNormalPriorityColor;
		private System.Windows.Forms.Label lblRaceAlertNormalPriorityColor;
		private System.Windows.Forms.Button btnRaceAlertHighPriorityColor;
		private System.Windows.Forms.Label lblRaceAlertHighPriorityColor;
		private System.Windows.Forms.Button btnRaceAlertHighestPriorityColor;
		private System.Windows.Forms.Label lblRaceAlertHighestPriorityColor;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button btnTicketSMSRemove;
		private System.Windows.Forms.Button btnTicketSMSModify;
		private System.Windows.Forms.Button btnTicketSMSAdd;
		private System.Windows.Forms.ListView lvTicketSMS;
		private System.Windows.Forms.ColumnHeader chTicketSMSNotified;
		private System.Windows.Forms.ColumnHeader chTicketSMSNumber;
		private CynoTro.Windows.Forms.NumberTextBox ntxtRotaDistanceTrigger;
		private System.Windows.Forms.Label label4;
		private CynoTro.Windows.Forms.TreePropertyPage tppExportLive;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label lblUrlGoogleEarth;
		private System.Windows.Forms.TextBox txtLive_path;
		private System.Windows.Forms.TextBox txtLive_kml_url;
	}
}
