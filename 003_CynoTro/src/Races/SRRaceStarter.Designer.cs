namespace CynoTro.Races
{
    partial class SRRaceStarter
    {
        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>Clean up any resources being used.</summary>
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SRRaceStarter));
            this.wcRaceStarter = new WizardBase.WizardControl();
            this.ssStartMode = new WizardBase.StartStep();
            this.chbSurveyMode = new System.Windows.Forms.CheckBox();
            this.lblStartMode = new System.Windows.Forms.Label();
            this.rbtnMonitorMode = new System.Windows.Forms.RadioButton();
            this.rbtnServerMode = new System.Windows.Forms.RadioButton();
            this.isRaceSelect = new WizardBase.IntermediateStep();
            this.lvRaces = new System.Windows.Forms.ListView();
            this.chRaceName = new System.Windows.Forms.ColumnHeader();
            this.chRaceLocation = new System.Windows.Forms.ColumnHeader();
            this.chRaceOrganizer = new System.Windows.Forms.ColumnHeader();
            this.chRaceGMT = new System.Windows.Forms.ColumnHeader();
            this.chRaceSIMGroup = new System.Windows.Forms.ColumnHeader();
            this.chRaceStatus = new System.Windows.Forms.ColumnHeader();
            this.isStageSelect = new WizardBase.IntermediateStep();
            this.lvStages = new System.Windows.Forms.ListView();
            this.chStageName = new System.Windows.Forms.ColumnHeader();
            this.chStageScheduleStartTime = new System.Windows.Forms.ColumnHeader();
            this.chStageStartTime = new System.Windows.Forms.ColumnHeader();
            this.chStageStatus = new System.Windows.Forms.ColumnHeader();
            this.isStartGPRS = new WizardBase.IntermediateStep();
            this.gbStartGPRS = new System.Windows.Forms.GroupBox();
            this.ntxtGPRSServerPort = new CynoTro.Windows.Forms.NumberTextBox();
            this.cbGPRSServerIP = new System.Windows.Forms.ComboBox();
            this.lblGPRSPort = new System.Windows.Forms.Label();
            this.lblGPRSIP = new System.Windows.Forms.Label();
            this.chbStartGPRS = new System.Windows.Forms.CheckBox();
            this.isDetectModemsCOMs = new WizardBase.IntermediateStep();
            this.btnDetectModems = new System.Windows.Forms.Button();
            this.lvModems = new System.Windows.Forms.ListView();
            this.chModemName = new System.Windows.Forms.ColumnHeader();
            this.chModemIMEI = new System.Windows.Forms.ColumnHeader();
            this.chModemCOM = new System.Windows.Forms.ColumnHeader();
            this.chModemBaudRate = new System.Windows.Forms.ColumnHeader();
            this.isParticipants = new WizardBase.IntermediateStep();
            this.lvParticipants = new System.Windows.Forms.ListView();
            this.chParticipantVehicle = new System.Windows.Forms.ColumnHeader();
            this.chParticipantPilot = new System.Windows.Forms.ColumnHeader();
            this.chParticipantTeam = new System.Windows.Forms.ColumnHeader();
            this.chParticipantUnit = new System.Windows.Forms.ColumnHeader();
            this.chParticipantUnitProtocol = new System.Windows.Forms.ColumnHeader();
            this.chParticipantUnitConfig = new System.Windows.Forms.ColumnHeader();
            this.chParticipantStatus = new System.Windows.Forms.ColumnHeader();
            this.cmsParticipants = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiModifyParticipant = new System.Windows.Forms.ToolStripMenuItem();
            this.fsSumary = new WizardBase.FinishStep();
            this.gbSumary = new System.Windows.Forms.GroupBox();
            this.txtSumary = new System.Windows.Forms.TextBox();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.bwFillData = new System.ComponentModel.BackgroundWorker();
            this.listViewSortManager1 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.listViewSortManager2 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.listViewSortManager3 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.listViewSortManager4 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.tsmiModifyConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.ssStartMode.SuspendLayout();
            this.isRaceSelect.SuspendLayout();
            this.isStageSelect.SuspendLayout();
            this.isStartGPRS.SuspendLayout();
            this.gbStartGPRS.SuspendLayout();
            this.isDetectModemsCOMs.SuspendLayout();
            this.isParticipants.SuspendLayout();
            this.cmsParticipants.SuspendLayout();
            this.fsSumary.SuspendLayout();
            this.gbSumary.SuspendLayout();
            this.SuspendLayout();
            // 
            // wcRaceStarter
            // 
            this.wcRaceStarter.BackButtonEnabled = true;
            this.wcRaceStarter.BackButtonText = "< Anterior";
            this.wcRaceStarter.BackButtonVisible = true;
            this.wcRaceStarter.BackColor = System.Drawing.SystemColors.Control;
            this.wcRaceStarter.CancelButtonEnabled = true;
            this.wcRaceStarter.CancelButtonText = "Cancelar";
            this.wcRaceStarter.CancelButtonVisible = true;
            this.wcRaceStarter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wcRaceStarter.FinishButtonText = "Terminar";
            this.wcRaceStarter.HelpButtonEnabled = true;
            this.wcRaceStarter.HelpButtonText = "Ajuda";
            this.wcRaceStarter.HelpButtonVisible = true;
            this.wcRaceStarter.Location = new System.Drawing.Point(0, 0);
            this.wcRaceStarter.Name = "wcRaceStarter";
            this.wcRaceStarter.NextButtonEnabled = true;
            this.wcRaceStarter.NextButtonText = "Seguinte >";
            this.wcRaceStarter.NextButtonVisible = true;
            this.controlRenderer1.SetRenderMode(this.wcRaceStarter, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.wcRaceStarter.Size = new System.Drawing.Size(634, 448);
            this.wcRaceStarter.WizardSteps.Add(this.ssStartMode);
            this.wcRaceStarter.WizardSteps.Add(this.isRaceSelect);
            this.wcRaceStarter.WizardSteps.Add(this.isStageSelect);
            this.wcRaceStarter.WizardSteps.Add(this.isStartGPRS);
            this.wcRaceStarter.WizardSteps.Add(this.isDetectModemsCOMs);
            this.wcRaceStarter.WizardSteps.Add(this.isParticipants);
            this.wcRaceStarter.WizardSteps.Add(this.fsSumary);
            this.wcRaceStarter.CancelButtonClick += new System.EventHandler(this.wcRaceStarter_CancelButtonClick);
            this.wcRaceStarter.FinishButtonClick += new System.EventHandler(this.wcRaceStarter_FinishButtonClick);
            this.wcRaceStarter.NextButtonClick += new WizardBase.WizardNextButtonClickEventHandler(this.wcRaceStarter_NextButtonClick);
            this.wcRaceStarter.BackButtonClick += new WizardBase.WizardClickEventHandler(this.wcRaceStarter_BackButtonClick);
            this.wcRaceStarter.HelpButtonClick += new System.EventHandler(this.wcRaceStarter_HelpButtonClick);
            // 
            // ssStartMode
            // 
            this.ssStartMode.BindingImage = ((System.Drawing.Image)(resources.GetObject("ssStartMode.BindingImage")));
            this.ssStartMode.Controls.Add(this.chbSurveyMode);
            this.ssStartMode.Controls.Add(this.lblStartMode);
            this.ssStartMode.Controls.Add(this.rbtnMonitorMode);
            this.ssStartMode.Controls.Add(this.rbtnServerMode);
            this.ssStartMode.Icon = global::CynoTro.Properties.Resources.Logo;
            this.ssStartMode.Name = "ssStartMode";
            this.ssStartMode.Subtitle = "Neste wizard poderá personalizar os vários passos para iniciar uma prova";
            this.ssStartMode.SubtitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ssStartMode.Title = "Bem Vindo";
            this.ssStartMode.TitleFont = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            // 
            // chbSurveyMode
            // 
            this.chbSurveyMode.AutoSize = true;
            this.chbSurveyMode.Enabled = false;
            this.chbSurveyMode.Location = new System.Drawing.Point(202, 202);
            this.chbSurveyMode.Name = "chbSurveyMode";
            this.chbSurveyMode.Size = new System.Drawing.Size(124, 17);
            this.chbSurveyMode.TabIndex = 3;
            this.chbSurveyMode.Text = "Para Levantamentos";
            this.chbSurveyMode.UseVisualStyleBackColor = true;
            // 
            // lblStartMode
            // 
            this.lblStartMode.AutoSize = true;
            this.lblStartMode.Location = new System.Drawing.Point(173, 168);
            this.lblStartMode.Name = "lblStartMode";
            this.lblStartMode.Size = new System.Drawing.Size(67, 13);
            this.lblStartMode.TabIndex = 2;
            this.lblStartMode.Text = "Iniciar como:";
            // 
            // rbtnMonitorMode
            // 
            this.rbtnMonitorMode.AutoSize = true;
            this.rbtnMonitorMode.Checked = true;
            this.rbtnMonitorMode.Location = new System.Drawing.Point(185, 225);
            this.rbtnMonitorMode.Name = "rbtnMonitorMode";
            this.rbtnMonitorMode.Size = new System.Drawing.Size(90, 17);
            this.rbtnMonitorMode.TabIndex = 1;
            this.rbtnMonitorMode.TabStop = true;
            this.rbtnMonitorMode.Text = "Modo &Monitor";
            this.rbtnMonitorMode.UseVisualStyleBackColor = true;
            // 
            // rbtnServerMode
            // 
            this.rbtnServerMode.AutoSize = true;
            this.rbtnServerMode.Location = new System.Drawing.Point(185, 184);
            this.rbtnServerMode.Name = "rbtnServerMode";
            this.rbtnServerMode.Size = new System.Drawing.Size(94, 17);
            this.rbtnServerMode.TabIndex = 0;
            this.rbtnServerMode.Text = "Modo &Servidor";
            this.rbtnServerMode.UseVisualStyleBackColor = true;
            this.rbtnServerMode.CheckedChanged += new System.EventHandler(this.rbtnServerMode_CheckedChanged);
            // 
            // isRaceSelect
            // 
            this.isRaceSelect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.isRaceSelect.BindingImage = ((System.Drawing.Image)(resources.GetObject("isRaceSelect.BindingImage")));
            this.isRaceSelect.Controls.Add(this.lvRaces);
            this.isRaceSelect.Name = "isRaceSelect";
            this.controlRenderer1.SetRenderMode(this.isRaceSelect, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.isRaceSelect.Subtitle = "Escolha a prova que deseja arrancar.";
            this.isRaceSelect.SubtitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.isRaceSelect.Title = "Prova";
            this.isRaceSelect.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.isRaceSelect.Paint += new System.Windows.Forms.PaintEventHandler(this.isRaceSelect_Paint);
            // 
            // lvRaces
            // 
            this.lvRaces.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chRaceName,
            this.chRaceLocation,
            this.chRaceOrganizer,
            this.chRaceGMT,
            this.chRaceSIMGroup,
            this.chRaceStatus});
            this.lvRaces.FullRowSelect = true;
            this.lvRaces.GridLines = true;
            this.lvRaces.HideSelection = false;
            this.lvRaces.Location = new System.Drawing.Point(12, 71);
            this.lvRaces.Margin = new System.Windows.Forms.Padding(3, 3, 3, 7);
            this.lvRaces.MultiSelect = false;
            this.lvRaces.Name = "lvRaces";
            this.lvRaces.Size = new System.Drawing.Size(610, 330);
            this.lvRaces.TabIndex = 0;
            this.lvRaces.UseCompatibleStateImageBehavior = false;
            this.lvRaces.View = System.Windows.Forms.View.Details;
            // 
            // chRaceName
            // 
            this.chRaceName.Text = "Nome";
            this.chRaceName.Width = 150;
            // 
            // chRaceLocation
            // 
            this.chRaceLocation.Text = "Localização";
            this.chRaceLocation.Width = 150;
            // 
            // chRaceOrganizer
            // 
            this.chRaceOrganizer.Text = "Organizador";
            this.chRaceOrganizer.Width = 100;
            // 
            // chRaceGMT
            // 
            this.chRaceGMT.Text = "Hora Média de Greenwich";
            this.chRaceGMT.Width = 100;
            // 
            // chRaceSIMGroup
            // 
            this.chRaceSIMGroup.Text = "Grupo SIM";
            this.chRaceSIMGroup.Width = 100;
            // 
            // chRaceStatus
            // 
            this.chRaceStatus.Text = "Estado";
            this.chRaceStatus.Width = 100;
            // 
            // isStageSelect
            // 
            this.isStageSelect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.isStageSelect.BindingImage = ((System.Drawing.Image)(resources.GetObject("isStageSelect.BindingImage")));
            this.isStageSelect.Controls.Add(this.lvStages);
            this.isStageSelect.Name = "isStageSelect";
            this.controlRenderer1.SetRenderMode(this.isStageSelect, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.isStageSelect.Subtitle = "Escolha a estapa que deseja arrancar.";
            this.isStageSelect.SubtitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.isStageSelect.Title = "Etapa";
            this.isStageSelect.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.isStageSelect.Paint += new System.Windows.Forms.PaintEventHandler(this.isStageSelect_Paint);
            // 
            // lvStages
            // 
            this.lvStages.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chStageName,
            this.chStageScheduleStartTime,
            this.chStageStartTime,
            this.chStageStatus});
            this.lvStages.FullRowSelect = true;
            this.lvStages.GridLines = true;
            this.lvStages.HideSelection = false;
            this.lvStages.Location = new System.Drawing.Point(12, 71);
            this.lvStages.Margin = new System.Windows.Forms.Padding(3, 3, 3, 7);
            this.lvStages.MultiSelect = false;
            this.lvStages.Name = "lvStages";
            this.lvStages.Size = new System.Drawing.Size(610, 330);
            this.lvStages.TabIndex = 0;
            this.lvStages.UseCompatibleStateImageBehavior = false;
            this.lvStages.View = System.Windows.Forms.View.Details;
            // 
            // chStageName
            // 
            this.chStageName.Text = "Nome";
            this.chStageName.Width = 150;
            // 
            // chStageScheduleStartTime
            // 
            this.chStageScheduleStartTime.Text = "Data Prevista de Arranque";
            this.chStageScheduleStartTime.Width = 150;
            // 
            // chStageStartTime
            // 
            this.chStageStartTime.Text = "Data de Arranque";
            this.chStageStartTime.Width = 100;
            // 
            // chStageStatus
            // 
            this.chStageStatus.Text = "Estado";
            this.chStageStatus.Width = 100;
            // 
            // isStartGPRS
            // 
            this.isStartGPRS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.isStartGPRS.BindingImage = ((System.Drawing.Image)(resources.GetObject("isStartGPRS.BindingImage")));
            this.isStartGPRS.Controls.Add(this.gbStartGPRS);
            this.isStartGPRS.Name = "isStartGPRS";
            this.controlRenderer1.SetRenderMode(this.isStartGPRS, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.isStartGPRS.Subtitle = "Escolha se deseja ligar o servidor de GPRS para uso na prova selecionada.";
            this.isStartGPRS.SubtitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.isStartGPRS.Title = "Servidor de GPRS";
            this.isStartGPRS.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            // 
            // gbStartGPRS
            // 
            this.gbStartGPRS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.gbStartGPRS.Controls.Add(this.ntxtGPRSServerPort);
            this.gbStartGPRS.Controls.Add(this.cbGPRSServerIP);
            this.gbStartGPRS.Controls.Add(this.lblGPRSPort);
            this.gbStartGPRS.Controls.Add(this.lblGPRSIP);
            this.gbStartGPRS.Controls.Add(this.chbStartGPRS);
            this.gbStartGPRS.Location = new System.Drawing.Point(69, 134);
            this.gbStartGPRS.Name = "gbStartGPRS";
            this.controlRenderer1.SetRenderMode(this.gbStartGPRS, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.gbStartGPRS.Size = new System.Drawing.Size(497, 198);
            this.gbStartGPRS.TabIndex = 0;
            this.gbStartGPRS.TabStop = false;
            // 
            // ntxtGPRSServerPort
            // 
            this.ntxtGPRSServerPort.AllowSignedNumber = false;
            this.ntxtGPRSServerPort.Enabled = false;
            this.ntxtGPRSServerPort.Location = new System.Drawing.Point(56, 103);
            this.ntxtGPRSServerPort.MaxValue = 65535D;
            this.ntxtGPRSServerPort.MinValue = 0D;
            this.ntxtGPRSServerPort.Name = "ntxtGPRSServerPort";
            this.ntxtGPRSServerPort.NumberType = CynoTro.Windows.Forms.NumberTextBox.NumberTypes.Integer;
            this.ntxtGPRSServerPort.Size = new System.Drawing.Size(435, 20);
            this.ntxtGPRSServerPort.TabIndex = 6;
            this.ntxtGPRSServerPort.Text = "0";
            this.ntxtGPRSServerPort.ValueCurrency = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntxtGPRSServerPort.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntxtGPRSServerPort.ValueDouble = 0D;
            this.ntxtGPRSServerPort.ValueFloat = 0F;
            this.ntxtGPRSServerPort.ValueInt = 0;
            this.ntxtGPRSServerPort.ValueLong = ((long)(0));
            this.ntxtGPRSServerPort.ValueShort = ((short)(0));
            this.ntxtGPRSServerPort.ValueUInt = ((uint)(0u));
            this.ntxtGPRSServerPort.ValueULong = ((ulong)(0ul));
            this.ntxtGPRSServerPort.ValueUShort = ((ushort)(0));
            // 
            // cbGPRSServerIP
            // 
            this.cbGPRSServerIP.Enabled = false;
            this.cbGPRSServerIP.FormattingEnabled = true;
            this.cbGPRSServerIP.Location = new System.Drawing.Point(56, 76);
            this.cbGPRSServerIP.Name = "cbGPRSServerIP";
            this.cbGPRSServerIP.Size = new System.Drawing.Size(435, 21);
            this.cbGPRSServerIP.TabIndex = 5;
            // 
            // lblGPRSPort
            // 
            this.lblGPRSPort.AutoSize = true;
            this.lblGPRSPort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblGPRSPort.Enabled = false;
            this.lblGPRSPort.Location = new System.Drawing.Point(15, 106);
            this.lblGPRSPort.Name = "lblGPRSPort";
            this.controlRenderer1.SetRenderMode(this.lblGPRSPort, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.lblGPRSPort.Size = new System.Drawing.Size(35, 13);
            this.lblGPRSPort.TabIndex = 4;
            this.lblGPRSPort.Text = "&Porto:";
            // 
            // lblGPRSIP
            // 
            this.lblGPRSIP.AutoSize = true;
            this.lblGPRSIP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblGPRSIP.Enabled = false;
            this.lblGPRSIP.Location = new System.Drawing.Point(15, 79);
            this.lblGPRSIP.Name = "lblGPRSIP";
            this.controlRenderer1.SetRenderMode(this.lblGPRSIP, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.lblGPRSIP.Size = new System.Drawing.Size(20, 13);
            this.lblGPRSIP.TabIndex = 2;
            this.lblGPRSIP.Text = "&IP:";
            // 
            // chbStartGPRS
            // 
            this.chbStartGPRS.AutoSize = true;
            this.chbStartGPRS.Location = new System.Drawing.Point(6, 0);
            this.chbStartGPRS.Name = "chbStartGPRS";
            this.chbStartGPRS.Size = new System.Drawing.Size(124, 17);
            this.chbStartGPRS.TabIndex = 1;
            this.chbStartGPRS.Text = "&Ligar Servidor GPRS";
            this.chbStartGPRS.UseVisualStyleBackColor = true;
            this.chbStartGPRS.CheckedChanged += new System.EventHandler(this.chbStartGPRS_CheckedChanged);
            // 
            // isDetectModemsCOMs
            // 
            this.isDetectModemsCOMs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.isDetectModemsCOMs.BindingImage = ((System.Drawing.Image)(resources.GetObject("isDetectModemsCOMs.BindingImage")));
            this.isDetectModemsCOMs.Controls.Add(this.btnDetectModems);
            this.isDetectModemsCOMs.Controls.Add(this.lvModems);
            this.isDetectModemsCOMs.Name = "isDetectModemsCOMs";
            this.controlRenderer1.SetRenderMode(this.isDetectModemsCOMs, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.isDetectModemsCOMs.Subtitle = "Escolha os modems a detectar as portas COM.";
            this.isDetectModemsCOMs.SubtitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.isDetectModemsCOMs.Title = "Detecção de Modems";
            this.isDetectModemsCOMs.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            // 
            // btnDetectModems
            // 
            this.btnDetectModems.Location = new System.Drawing.Point(12, 378);
            this.btnDetectModems.Margin = new System.Windows.Forms.Padding(3, 3, 3, 7);
            this.btnDetectModems.Name = "btnDetectModems";
            this.btnDetectModems.Size = new System.Drawing.Size(610, 23);
            this.btnDetectModems.TabIndex = 1;
            this.btnDetectModems.Text = "Detectar";
            this.btnDetectModems.UseVisualStyleBackColor = true;
            this.btnDetectModems.Click += new System.EventHandler(this.btnDetectModems_Click);
            // 
            // lvModems
            // 
            this.lvModems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chModemName,
            this.chModemIMEI,
            this.chModemCOM,
            this.chModemBaudRate});
            this.lvModems.FullRowSelect = true;
            this.lvModems.GridLines = true;
            this.lvModems.HideSelection = false;
            this.lvModems.Location = new System.Drawing.Point(12, 71);
            this.lvModems.Name = "lvModems";
            this.lvModems.Size = new System.Drawing.Size(610, 301);
            this.lvModems.TabIndex = 0;
            this.lvModems.UseCompatibleStateImageBehavior = false;
            this.lvModems.View = System.Windows.Forms.View.Details;
            // 
            // chModemName
            // 
            this.chModemName.Text = "Nome";
            this.chModemName.Width = 250;
            // 
            // chModemIMEI
            // 
            this.chModemIMEI.Text = "IMEI";
            this.chModemIMEI.Width = 150;
            // 
            // chModemCOM
            // 
            this.chModemCOM.Text = "Porta COM";
            this.chModemCOM.Width = 100;
            // 
            // chModemBaudRate
            // 
            this.chModemBaudRate.Text = "Baud Rate";
            this.chModemBaudRate.Width = 100;
            // 
            // isParticipants
            // 
            this.isParticipants.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.isParticipants.BindingImage = ((System.Drawing.Image)(resources.GetObject("isParticipants.BindingImage")));
            this.isParticipants.Controls.Add(this.lvParticipants);
            this.isParticipants.Name = "isParticipants";
            this.controlRenderer1.SetRenderMode(this.isParticipants, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.isParticipants.Subtitle = "Escolha as configurações finais para os participantes.";
            this.isParticipants.SubtitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.isParticipants.Title = "Participantes";
            this.isParticipants.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            // 
            // lvParticipants
            // 
            this.lvParticipants.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chParticipantVehicle,
            this.chParticipantPilot,
            this.chParticipantTeam,
            this.chParticipantUnit,
            this.chParticipantUnitProtocol,
            this.chParticipantUnitConfig,
            this.chParticipantStatus});
            this.lvParticipants.ContextMenuStrip = this.cmsParticipants;
            this.lvParticipants.FullRowSelect = true;
            this.lvParticipants.GridLines = true;
            this.lvParticipants.Location = new System.Drawing.Point(12, 68);
            this.lvParticipants.Margin = new System.Windows.Forms.Padding(3, 3, 3, 7);
            this.lvParticipants.Name = "lvParticipants";
            this.lvParticipants.Size = new System.Drawing.Size(610, 333);
            this.lvParticipants.TabIndex = 0;
            this.lvParticipants.UseCompatibleStateImageBehavior = false;
            this.lvParticipants.View = System.Windows.Forms.View.Details;
            // 
            // chParticipantVehicle
            // 
            this.chParticipantVehicle.Text = "Veículo";
            this.chParticipantVehicle.Width = 70;
            // 
            // chParticipantPilot
            // 
            this.chParticipantPilot.Text = "Piloto";
            this.chParticipantPilot.Width = 200;
            // 
            // chParticipantTeam
            // 
            this.chParticipantTeam.Text = "Equipa";
            this.chParticipantTeam.Width = 150;
            // 
            // chParticipantUnit
            // 
            this.chParticipantUnit.Text = "Unidade Atribuida";
            this.chParticipantUnit.Width = 150;
            // 
            // chParticipantUnitProtocol
            // 
            this.chParticipantUnitProtocol.Text = "Protocolo";
            this.chParticipantUnitProtocol.Width = 100;
            // 
            // chParticipantUnitConfig
            // 
            this.chParticipantUnitConfig.Text = "Configuração da Unidade";
            this.chParticipantUnitConfig.Width = 100;
            // 
            // chParticipantStatus
            // 
            this.chParticipantStatus.Text = "Estado";
            this.chParticipantStatus.Width = 100;
            // 
            // cmsParticipants
            // 
            this.cmsParticipants.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiModifyParticipant,
            this.tsmiModifyConfig});
            this.cmsParticipants.Name = "cmsParticipants";
            this.cmsParticipants.Size = new System.Drawing.Size(182, 70);
            // 
            // tsmiModifyParticipant
            // 
            this.tsmiModifyParticipant.Name = "tsmiModifyParticipant";
            this.tsmiModifyParticipant.Size = new System.Drawing.Size(181, 22);
            this.tsmiModifyParticipant.Text = "&Modificar Unidade";
            this.tsmiModifyParticipant.Click += new System.EventHandler(this.tsmiModifyParticipant_Click);
            // 
            // fsSumary
            // 
            this.fsSumary.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("fsSumary.BackgroundImage")));
            this.fsSumary.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.fsSumary.Controls.Add(this.gbSumary);
            this.fsSumary.Name = "fsSumary";
            // 
            // gbSumary
            // 
            this.gbSumary.Controls.Add(this.txtSumary);
            this.gbSumary.Location = new System.Drawing.Point(12, 79);
            this.gbSumary.Margin = new System.Windows.Forms.Padding(3, 3, 3, 7);
            this.gbSumary.Name = "gbSumary";
            this.gbSumary.Size = new System.Drawing.Size(610, 322);
            this.gbSumary.TabIndex = 0;
            this.gbSumary.TabStop = false;
            this.gbSumary.Text = "Sumário";
            // 
            // txtSumary
            // 
            this.txtSumary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSumary.Location = new System.Drawing.Point(6, 19);
            this.txtSumary.Multiline = true;
            this.txtSumary.Name = "txtSumary";
            this.txtSumary.Size = new System.Drawing.Size(598, 297);
            this.txtSumary.TabIndex = 1;
            // 
            // bwFillData
            // 
            this.bwFillData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillData_DoWork);
            this.bwFillData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwFillData_RunWorkerCompleted);
            // 
            // listViewSortManager1
            // 
            this.listViewSortManager1.ListView = this.lvRaces;
            // 
            // listViewSortManager2
            // 
            this.listViewSortManager2.ListView = this.lvStages;
            // 
            // listViewSortManager3
            // 
            this.listViewSortManager3.ListView = this.lvModems;
            // 
            // listViewSortManager4
            // 
            this.listViewSortManager4.ListView = this.lvParticipants;
            // 
            // tsmiModifyConfig
            // 
            this.tsmiModifyConfig.Name = "tsmiModifyConfig";
            this.tsmiModifyConfig.Size = new System.Drawing.Size(181, 22);
            this.tsmiModifyConfig.Text = "&Atribuir Configurações";
            this.tsmiModifyConfig.Click += new System.EventHandler(this.tsmiModifyConfig_Click);
            // 
            // SRRaceStarter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(634, 448);
            this.Controls.Add(this.wcRaceStarter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "SRRaceStarter";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Iniciar Prova";
            this.Load += new System.EventHandler(this.SRRaceStarter_Load);
            this.ssStartMode.ResumeLayout(false);
            this.ssStartMode.PerformLayout();
            this.isRaceSelect.ResumeLayout(false);
            this.isStageSelect.ResumeLayout(false);
            this.isStartGPRS.ResumeLayout(false);
            this.gbStartGPRS.ResumeLayout(false);
            this.gbStartGPRS.PerformLayout();
            this.isDetectModemsCOMs.ResumeLayout(false);
            this.isParticipants.ResumeLayout(false);
            this.cmsParticipants.ResumeLayout(false);
            this.fsSumary.ResumeLayout(false);
            this.gbSumary.ResumeLayout(false);
            this.gbSumary.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private WizardBase.WizardControl wcRaceStarter;
        private WizardBase.StartStep ssStartMode;
        private WizardBase.FinishStep fsSumary;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.Windows.Forms.RadioButton rbtnMonitorMode;
        private System.Windows.Forms.RadioButton rbtnServerMode;
        private System.Windows.Forms.Label lblStartMode;
        private WizardBase.IntermediateStep isRaceSelect;
        private System.Windows.Forms.ListView lvRaces;
        private WizardBase.IntermediateStep isStageSelect;
        private System.Windows.Forms.ListView lvStages;
        private System.ComponentModel.BackgroundWorker bwFillData;
        private System.Windows.Forms.ColumnHeader chRaceName;
        private System.Windows.Forms.ColumnHeader chRaceLocation;
        private System.Windows.Forms.ColumnHeader chRaceOrganizer;
        private System.Windows.Forms.ColumnHeader chRaceGMT;
        private System.Windows.Forms.ColumnHeader chRaceSIMGroup;
        private System.Windows.Forms.ColumnHeader chRaceStatus;
        private System.Windows.Forms.ColumnHeader chStageName;
        private System.Windows.Forms.ColumnHeader chStageScheduleStartTime;
        private System.Windows.Forms.ColumnHeader chStageStartTime;
        private System.Windows.Forms.ColumnHeader chStageStatus;
        private WizardBase.IntermediateStep isDetectModemsCOMs;
        private System.Windows.Forms.ListView lvModems;
        private System.Windows.Forms.Button btnDetectModems;
        private System.Windows.Forms.ColumnHeader chModemName;
        private System.Windows.Forms.ColumnHeader chModemIMEI;
        private System.Windows.Forms.ColumnHeader chModemCOM;
        private System.Windows.Forms.ColumnHeader chModemBaudRate;
        private System.Windows.Forms.GroupBox gbSumary;
        private System.Windows.Forms.TextBox txtSumary;
        private WizardBase.IntermediateStep isParticipants;
        private System.Windows.Forms.ListView lvParticipants;
        private System.Windows.Forms.ColumnHeader chParticipantVehicle;
        private System.Windows.Forms.ColumnHeader chParticipantPilot;
        private System.Windows.Forms.ColumnHeader chParticipantTeam;
        private System.Windows.Forms.ColumnHeader chParticipantUnit;
        private System.Windows.Forms.ColumnHeader chParticipantStatus;
        private System.Windows.Forms.ContextMenuStrip cmsParticipants;
        private System.Windows.Forms.ToolStripMenuItem tsmiModifyParticipant;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager1;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager2;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager3;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager4;
        private WizardBase.IntermediateStep isStartGPRS;
        private System.Windows.Forms.GroupBox gbStartGPRS;
        private System.Windows.Forms.CheckBox chbStartGPRS;
        private System.Windows.Forms.Label lblGPRSIP;
        private System.Windows.Forms.Label lblGPRSPort;
        private System.Windows.Forms.ComboBox cbGPRSServerIP;
        private CynoTro.Windows.Forms.NumberTextBox ntxtGPRSServerPort;
        private System.Windows.Forms.CheckBox chbSurveyMode;
        private System.Windows.Forms.ColumnHeader chParticipantUnitConfig;
        private System.Windows.Forms.ColumnHeader chParticipantUnitProtocol;
        private System.Windows.Forms.ToolStripMenuItem tsmiModifyConfig;
    }
}
