namespace CynoTro.Analysis.Radars
{
    partial class SRRadarAnalyser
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SRRadarAnalyser));
            this.wcRadar = new WizardBase.WizardControl();
            this.wpWelcome = new WizardBase.StartStep();
            this.gbAnalyseOptions = new System.Windows.Forms.GroupBox();
            this.rbBeginAnalise = new System.Windows.Forms.RadioButton();
            this.rbReports = new System.Windows.Forms.RadioButton();
            this.gbRaceStage = new System.Windows.Forms.GroupBox();
            this.cbStage = new System.Windows.Forms.ComboBox();
            this.lblStage = new System.Windows.Forms.Label();
            this.cbRace = new System.Windows.Forms.ComboBox();
            this.lblRace = new System.Windows.Forms.Label();
            this.wpParticipantSelection = new WizardBase.IntermediateStep();
            this.gbParticipants = new System.Windows.Forms.GroupBox();
            this.lvParticipants = new System.Windows.Forms.ListView();
            this.chRadarPVehicle = new System.Windows.Forms.ColumnHeader();
            this.chRadarPPilot = new System.Windows.Forms.ColumnHeader();
            this.chRadarPTeam = new System.Windows.Forms.ColumnHeader();
            this.chRadarPUnit = new System.Windows.Forms.ColumnHeader();
            this.cmsParticipants = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiRadarPAnalyseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRadarPAnalyseNone = new System.Windows.Forms.ToolStripMenuItem();
            this.wpRadarZonesSelection = new WizardBase.IntermediateStep();
            this.gbRadarZonesList = new System.Windows.Forms.GroupBox();
            this.lvRadarZones = new System.Windows.Forms.ListView();
            this.chRadarZoneName = new System.Windows.Forms.ColumnHeader();
            this.chRadarZoneMaxVelocity = new System.Windows.Forms.ColumnHeader();
            this.wpAnalyseProg = new WizardBase.IntermediateStep();
            this.lblAnalysing = new System.Windows.Forms.Label();
            this.pbAnaliseProgress = new System.Windows.Forms.ProgressBar();
            this.wpReports = new WizardBase.IntermediateStep();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btnViewReport = new System.Windows.Forms.Button();
            this.wpScreenshots = new WizardBase.IntermediateStep();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.btnScreenshots = new System.Windows.Forms.Button();
            this.wpFinish = new WizardBase.FinishStep();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.listViewSortManager1 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.bwFillData = new System.ComponentModel.BackgroundWorker();
            this.bwAnalize = new System.ComponentModel.BackgroundWorker();
            this.listViewSortManager2 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.rdAll = new System.Windows.Forms.RadioButton();
            this.rdEmProva = new System.Windows.Forms.RadioButton();
            this.wpWelcome.SuspendLayout();
            this.gbAnalyseOptions.SuspendLayout();
            this.gbRaceStage.SuspendLayout();
            this.wpParticipantSelection.SuspendLayout();
            this.gbParticipants.SuspendLayout();
            this.cmsParticipants.SuspendLayout();
            this.wpRadarZonesSelection.SuspendLayout();
            this.gbRadarZonesList.SuspendLayout();
            this.wpAnalyseProg.SuspendLayout();
            this.wpReports.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.wpScreenshots.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.wpFinish.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // wcRadar
            // 
            this.wcRadar.BackButtonEnabled = false;
            this.wcRadar.BackButtonVisible = true;
            this.wcRadar.BackColor = System.Drawing.SystemColors.Control;
            this.wcRadar.CancelButtonEnabled = true;
            this.wcRadar.CancelButtonVisible = true;
            this.wcRadar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wcRadar.HelpButtonEnabled = true;
            this.wcRadar.HelpButtonVisible = true;
            this.wcRadar.Location = new System.Drawing.Point(0, 0);
            this.wcRadar.Name = "wcRadar";
            this.wcRadar.NextButtonEnabled = true;
            this.wcRadar.NextButtonVisible = true;
            this.controlRenderer1.SetRenderMode(this.wcRadar, CynoTro.Windows.Forms.ControlRenderMode.All);
            this.wcRadar.Size = new System.Drawing.Size(632, 446);
            this.wcRadar.WizardSteps.Add(this.wpWelcome);
            this.wcRadar.WizardSteps.Add(this.wpParticipantSelection);
            this.wcRadar.WizardSteps.Add(this.wpRadarZonesSelection);
            this.wcRadar.WizardSteps.Add(this.wpAnalyseProg);
            this.wcRadar.WizardSteps.Add(this.wpReports);
            this.wcRadar.WizardSteps.Add(this.wpScreenshots);
            this.wcRadar.WizardSteps.Add(this.wpFinish);
            this.wcRadar.BackButtonClick += new WizardBase.WizardClickEventHandler(this.wcRadar_BackButtonClick);
            this.wcRadar.CancelButtonClick += new System.EventHandler(this.wcRadar_CancelButtonClick);
            this.wcRadar.FinishButtonClick += new System.EventHandler(this.wcRadar_FinishButtonClick);
            this.wcRadar.NextButtonClick += new WizardBase.WizardNextButtonClickEventHandler(this.wcRadar_NextButtonClick);
            // 
            // wpWelcome
            // 
            this.wpWelcome.BindingImage = ((System.Drawing.Image)(resources.GetObject("wpWelcome.BindingImage")));
            this.wpWelcome.Controls.Add(this.gbAnalyseOptions);
            this.wpWelcome.Controls.Add(this.gbRaceStage);
            this.wpWelcome.Icon = global::CynoTro.Properties.Resources.Logo;
            this.wpWelcome.Name = "wpWelcome";
            this.wpWelcome.Subtitle = "Bem Vindo ao programa de analise de zonas de radares.\r\nSelecione uma das seguinte" +
                "s opções";
            this.wpWelcome.SubtitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.wpWelcome.Title = "Análise de Controlo de Radares";
            this.wpWelcome.TitleFont = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            // 
            // gbAnalyseOptions
            // 
            this.gbAnalyseOptions.Controls.Add(this.rbBeginAnalise);
            this.gbAnalyseOptions.Controls.Add(this.rbReports);
            this.gbAnalyseOptions.Location = new System.Drawing.Point(178, 237);
            this.gbAnalyseOptions.Name = "gbAnalyseOptions";
            this.gbAnalyseOptions.Size = new System.Drawing.Size(442, 69);
            this.gbAnalyseOptions.TabIndex = 7;
            this.gbAnalyseOptions.TabStop = false;
            this.gbAnalyseOptions.Text = "Opcções de Análise";
            // 
            // rbBeginAnalise
            // 
            this.rbBeginAnalise.AutoSize = true;
            this.rbBeginAnalise.BackColor = System.Drawing.Color.Transparent;
            this.rbBeginAnalise.Checked = true;
            this.rbBeginAnalise.Location = new System.Drawing.Point(9, 19);
            this.rbBeginAnalise.Name = "rbBeginAnalise";
            this.rbBeginAnalise.Size = new System.Drawing.Size(126, 17);
            this.rbBeginAnalise.TabIndex = 4;
            this.rbBeginAnalise.TabStop = true;
            this.rbBeginAnalise.Text = "Analizar Participantes";
            this.rbBeginAnalise.UseVisualStyleBackColor = false;
            // 
            // rbReports
            // 
            this.rbReports.AutoSize = true;
            this.rbReports.BackColor = System.Drawing.Color.Transparent;
            this.rbReports.Location = new System.Drawing.Point(9, 42);
            this.rbReports.Name = "rbReports";
            this.rbReports.Size = new System.Drawing.Size(281, 17);
            this.rbReports.TabIndex = 5;
            this.rbReports.Text = "Ver Relatórios (Pressupõe que a analise já esteja feita)";
            this.rbReports.UseVisualStyleBackColor = false;
            // 
            // gbRaceStage
            // 
            this.gbRaceStage.Controls.Add(this.rdEmProva);
            this.gbRaceStage.Controls.Add(this.rdAll);
            this.gbRaceStage.Controls.Add(this.cbStage);
            this.gbRaceStage.Controls.Add(this.lblStage);
            this.gbRaceStage.Controls.Add(this.cbRace);
            this.gbRaceStage.Controls.Add(this.lblRace);
            this.gbRaceStage.Location = new System.Drawing.Point(178, 127);
            this.gbRaceStage.Name = "gbRaceStage";
            this.gbRaceStage.Size = new System.Drawing.Size(442, 104);
            this.gbRaceStage.TabIndex = 6;
            this.gbRaceStage.TabStop = false;
            this.gbRaceStage.Text = "Prova/Etapa a Analizar";
            // 
            // cbStage
            // 
            this.cbStage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStage.FormattingEnabled = true;
            this.cbStage.Location = new System.Drawing.Point(50, 46);
            this.cbStage.Name = "cbStage";
            this.cbStage.Size = new System.Drawing.Size(386, 21);
            this.cbStage.TabIndex = 3;
            this.cbStage.SelectionChangeCommitted += new System.EventHandler(this.cbStage_SelectionChangeCommitted);
            // 
            // lblStage
            // 
            this.lblStage.AutoSize = true;
            this.lblStage.Location = new System.Drawing.Point(6, 49);
            this.lblStage.Name = "lblStage";
            this.lblStage.Size = new System.Drawing.Size(38, 13);
            this.lblStage.TabIndex = 2;
            this.lblStage.Text = "&Etapa:";
            // 
            // cbRace
            // 
            this.cbRace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRace.FormattingEnabled = true;
            this.cbRace.Location = new System.Drawing.Point(50, 19);
            this.cbRace.Name = "cbRace";
            this.cbRace.Size = new System.Drawing.Size(386, 21);
            this.cbRace.TabIndex = 1;
            this.cbRace.SelectionChangeCommitted += new System.EventHandler(this.cbRace_SelectionChangeCommitted);
            // 
            // lblRace
            // 
            this.lblRace.AutoSize = true;
            this.lblRace.Location = new System.Drawing.Point(6, 22);
            this.lblRace.Name = "lblRace";
            this.lblRace.Size = new System.Drawing.Size(38, 13);
            this.lblRace.TabIndex = 0;
            this.lblRace.Text = "&Prova:";
            // 
            // wpParticipantSelection
            // 
            this.wpParticipantSelection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.wpParticipantSelection.BindingImage = ((System.Drawing.Image)(resources.GetObject("wpParticipantSelection.BindingImage")));
            this.wpParticipantSelection.Controls.Add(this.gbParticipants);
            this.wpParticipantSelection.Icon = global::CynoTro.Properties.Resources.Logo;
            this.wpParticipantSelection.Name = "wpParticipantSelection";
            this.controlRenderer1.SetRenderMode(this.wpParticipantSelection, CynoTro.Windows.Forms.ControlRenderMode.All);
            this.wpParticipantSelection.Subtitle = "Seleccione os participantes para os quais deseja fazer a análise";
            this.wpParticipantSelection.SubtitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.wpParticipantSelection.Title = "Selecção de Participantes";
            this.wpParticipantSelection.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            // 
            // gbParticipants
            // 
            this.gbParticipants.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.gbParticipants.Controls.Add(this.lvParticipants);
            this.gbParticipants.Location = new System.Drawing.Point(12, 70);
            this.gbParticipants.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.gbParticipants.Name = "gbParticipants";
            this.controlRenderer1.SetRenderMode(this.gbParticipants, CynoTro.Windows.Forms.ControlRenderMode.All);
            this.gbParticipants.Size = new System.Drawing.Size(608, 329);
            this.gbParticipants.TabIndex = 1;
            this.gbParticipants.TabStop = false;
            this.gbParticipants.Text = "Participantes a Analisar";
            // 
            // lvParticipants
            // 
            this.lvParticipants.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvParticipants.CheckBoxes = true;
            this.lvParticipants.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chRadarPVehicle,
            this.chRadarPPilot,
            this.chRadarPTeam,
            this.chRadarPUnit});
            this.lvParticipants.ContextMenuStrip = this.cmsParticipants;
            this.lvParticipants.FullRowSelect = true;
            this.lvParticipants.GridLines = true;
            this.lvParticipants.Location = new System.Drawing.Point(6, 19);
            this.lvParticipants.Name = "lvParticipants";
            this.lvParticipants.Size = new System.Drawing.Size(596, 304);
            this.lvParticipants.TabIndex = 0;
            this.lvParticipants.UseCompatibleStateImageBehavior = false;
            this.lvParticipants.View = System.Windows.Forms.View.Details;
            // 
            // chRadarPVehicle
            // 
            this.chRadarPVehicle.Text = "Veículo";
            this.chRadarPVehicle.Width = 90;
            // 
            // chRadarPPilot
            // 
            this.chRadarPPilot.Text = "Piloto";
            this.chRadarPPilot.Width = 200;
            // 
            // chRadarPTeam
            // 
            this.chRadarPTeam.Text = "Equipa";
            this.chRadarPTeam.Width = 150;
            // 
            // chRadarPUnit
            // 
            this.chRadarPUnit.Text = "Unidade";
            this.chRadarPUnit.Width = 150;
            // 
            // cmsParticipants
            // 
            this.cmsParticipants.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiRadarPAnalyseAll,
            this.tsmiRadarPAnalyseNone});
            this.cmsParticipants.Name = "cmsParticipants";
            this.cmsParticipants.Size = new System.Drawing.Size(167, 48);
            // 
            // tsmiRadarPAnalyseAll
            // 
            this.tsmiRadarPAnalyseAll.Name = "tsmiRadarPAnalyseAll";
            this.tsmiRadarPAnalyseAll.Size = new System.Drawing.Size(166, 22);
            this.tsmiRadarPAnalyseAll.Text = "Analisar &Todos";
            // 
            // tsmiRadarPAnalyseNone
            // 
            this.tsmiRadarPAnalyseNone.Name = "tsmiRadarPAnalyseNone";
            this.tsmiRadarPAnalyseNone.Size = new System.Drawing.Size(166, 22);
            this.tsmiRadarPAnalyseNone.Text = "Analisar &Nenhum";
            // 
            // wpRadarZonesSelection
            // 
            this.wpRadarZonesSelection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.wpRadarZonesSelection.BindingImage = ((System.Drawing.Image)(resources.GetObject("wpRadarZonesSelection.BindingImage")));
            this.wpRadarZonesSelection.Controls.Add(this.gbRadarZonesList);
            this.wpRadarZonesSelection.Name = "wpRadarZonesSelection";
            this.controlRenderer1.SetRenderMode(this.wpRadarZonesSelection, CynoTro.Windows.Forms.ControlRenderMode.All);
            this.wpRadarZonesSelection.Subtitle = "Selecione as zonas de radar que deseja validar.";
            this.wpRadarZonesSelection.SubtitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.wpRadarZonesSelection.Title = "Seleccionar as Zonas de Radar a Validar";
            this.wpRadarZonesSelection.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            // 
            // gbRadarZonesList
            // 
            this.gbRadarZonesList.Controls.Add(this.lvRadarZones);
            this.gbRadarZonesList.Location = new System.Drawing.Point(12, 70);
            this.gbRadarZonesList.Name = "gbRadarZonesList";
            this.gbRadarZonesList.Size = new System.Drawing.Size(608, 329);
            this.gbRadarZonesList.TabIndex = 0;
            this.gbRadarZonesList.TabStop = false;
            this.gbRadarZonesList.Text = "Zonas de Radar a Seleccionar";
            // 
            // lvRadarZones
            // 
            this.lvRadarZones.CheckBoxes = true;
            this.lvRadarZones.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chRadarZoneName,
            this.chRadarZoneMaxVelocity});
            this.lvRadarZones.FullRowSelect = true;
            this.lvRadarZones.GridLines = true;
            this.lvRadarZones.Location = new System.Drawing.Point(9, 20);
            this.lvRadarZones.Name = "lvRadarZones";
            this.lvRadarZones.Size = new System.Drawing.Size(593, 303);
            this.lvRadarZones.TabIndex = 0;
            this.lvRadarZones.UseCompatibleStateImageBehavior = false;
            this.lvRadarZones.View = System.Windows.Forms.View.Details;
            // 
            // chRadarZoneName
            // 
            this.chRadarZoneName.Text = "Nome";
            this.chRadarZoneName.Width = 450;
            // 
            // chRadarZoneMaxVelocity
            // 
            this.chRadarZoneMaxVelocity.Text = "Velocidade Maxima";
            this.chRadarZoneMaxVelocity.Width = 135;
            // 
            // wpAnalyseProg
            // 
            this.wpAnalyseProg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.wpAnalyseProg.BindingImage = ((System.Drawing.Image)(resources.GetObject("wpAnalyseProg.BindingImage")));
            this.wpAnalyseProg.Controls.Add(this.lblAnalysing);
            this.wpAnalyseProg.Controls.Add(this.pbAnaliseProgress);
            this.wpAnalyseProg.Name = "wpAnalyseProg";
            this.controlRenderer1.SetRenderMode(this.wpAnalyseProg, CynoTro.Windows.Forms.ControlRenderMode.All);
            this.wpAnalyseProg.Subtitle = "Estado do progresso da análise das infracções dos participantes.";
            this.wpAnalyseProg.SubtitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.wpAnalyseProg.Title = "Progresso da Análise";
            this.wpAnalyseProg.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            // 
            // lblAnalysing
            // 
            this.lblAnalysing.AutoSize = true;
            this.lblAnalysing.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.lblAnalysing.Location = new System.Drawing.Point(12, 184);
            this.lblAnalysing.Name = "lblAnalysing";
            this.controlRenderer1.SetRenderMode(this.lblAnalysing, CynoTro.Windows.Forms.ControlRenderMode.All);
            this.lblAnalysing.Size = new System.Drawing.Size(123, 13);
            this.lblAnalysing.TabIndex = 3;
            this.lblAnalysing.Text = "A analisar o participante:";
            // 
            // pbAnaliseProgress
            // 
            this.pbAnaliseProgress.Location = new System.Drawing.Point(12, 200);
            this.pbAnaliseProgress.Name = "pbAnaliseProgress";
            this.pbAnaliseProgress.Size = new System.Drawing.Size(608, 23);
            this.pbAnaliseProgress.TabIndex = 2;
            // 
            // wpReports
            // 
            this.wpReports.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.wpReports.BindingImage = ((System.Drawing.Image)(resources.GetObject("wpReports.BindingImage")));
            this.wpReports.Controls.Add(this.pictureBox2);
            this.wpReports.Controls.Add(this.btnViewReport);
            this.wpReports.Name = "wpReports";
            this.controlRenderer1.SetRenderMode(this.wpReports, CynoTro.Windows.Forms.ControlRenderMode.All);
            this.wpReports.Subtitle = "Conjunto das infracções cometidas pelos participantes.";
            this.wpReports.SubtitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.wpReports.Title = "Relatórios de infracções cometidas";
            this.wpReports.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = global::CynoTro.Properties.Resources.RelatoriosVelocidade;
            this.pictureBox2.Location = new System.Drawing.Point(252, 113);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(128, 128);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 3;
            this.pictureBox2.TabStop = false;
            // 
            // btnViewReport
            // 
            this.btnViewReport.Location = new System.Drawing.Point(274, 271);
            this.btnViewReport.Name = "btnViewReport";
            this.btnViewReport.Size = new System.Drawing.Size(84, 23);
            this.btnViewReport.TabIndex = 2;
            this.btnViewReport.Text = "Relatórios";
            this.btnViewReport.UseVisualStyleBackColor = true;
            this.btnViewReport.Click += new System.EventHandler(this.btnViewReport_Click);
            // 
            // wpScreenshots
            // 
            this.wpScreenshots.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.wpScreenshots.BindingImage = ((System.Drawing.Image)(resources.GetObject("wpScreenshots.BindingImage")));
            this.wpScreenshots.Controls.Add(this.pictureBox3);
            this.wpScreenshots.Controls.Add(this.btnScreenshots);
            this.wpScreenshots.Name = "wpScreenshots";
            this.controlRenderer1.SetRenderMode(this.wpScreenshots, CynoTro.Windows.Forms.ControlRenderMode.All);
            this.wpScreenshots.Subtitle = "Permite visualizar onde as infracções foram cometidas e tirar os respectivo scree" +
                "nshot.";
            this.wpScreenshots.SubtitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.wpScreenshots.Title = "Screenshots das infracções";
            this.wpScreenshots.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Image = global::CynoTro.Properties.Resources.Camera;
            this.pictureBox3.Location = new System.Drawing.Point(252, 113);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(128, 128);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 4;
            this.pictureBox3.TabStop = false;
            // 
            // btnScreenshots
            // 
            this.btnScreenshots.Location = new System.Drawing.Point(274, 271);
            this.btnScreenshots.Name = "btnScreenshots";
            this.btnScreenshots.Size = new System.Drawing.Size(75, 23);
            this.btnScreenshots.TabIndex = 3;
            this.btnScreenshots.Text = "Screenshots";
            this.btnScreenshots.UseVisualStyleBackColor = true;
            this.btnScreenshots.Click += new System.EventHandler(this.btnScreenshots_Click);
            // 
            // wpFinish
            // 
            this.wpFinish.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("wpFinish.BackgroundImage")));
            this.wpFinish.Controls.Add(this.pictureBox1);
            this.wpFinish.Name = "wpFinish";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::CynoTro.Properties.Resources.Success;
            this.pictureBox1.Location = new System.Drawing.Point(252, 139);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(128, 128);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // listViewSortManager1
            // 
            this.listViewSortManager1.ListView = this.lvParticipants;
            // 
            // bwFillData
            // 
            this.bwFillData.WorkerSupportsCancellation = true;
            this.bwFillData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillData_DoWork);
            this.bwFillData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwFillData_RunWorkerCompleted);
            // 
            // bwAnalize
            // 
            this.bwAnalize.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwAnalize_DoWork);
            this.bwAnalize.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwAnalize_RunWorkerCompleted);
            // 
            // listViewSortManager2
            // 
            this.listViewSortManager2.ListView = this.lvRadarZones;
            // 
            // rdAll
            // 
            this.rdAll.AutoSize = true;
            this.rdAll.Checked = true;
            this.rdAll.Location = new System.Drawing.Point(50, 81);
            this.rdAll.Name = "rdAll";
            this.rdAll.Size = new System.Drawing.Size(55, 17);
            this.rdAll.TabIndex = 4;
            this.rdAll.TabStop = true;
            this.rdAll.Text = "Todos";
            this.rdAll.UseVisualStyleBackColor = true;
            // 
            // rdEmProva
            // 
            this.rdEmProva.AutoSize = true;
            this.rdEmProva.Location = new System.Drawing.Point(141, 81);
            this.rdEmProva.Name = "rdEmProva";
            this.rdEmProva.Size = new System.Drawing.Size(109, 17);
            this.rdEmProva.TabIndex = 4;
            this.rdEmProva.Text = "Apenas em Prova";
            this.rdEmProva.UseVisualStyleBackColor = true;
            // 
            // SRRadarAnalyser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(632, 446);
            this.Controls.Add(this.wcRadar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "SRRadarAnalyser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Análise de Controlo de Radares";
            this.Load += new System.EventHandler(this.SRRadarAnalyser_Load);
            this.wpWelcome.ResumeLayout(false);
            this.gbAnalyseOptions.ResumeLayout(false);
            this.gbAnalyseOptions.PerformLayout();
            this.gbRaceStage.ResumeLayout(false);
            this.gbRaceStage.PerformLayout();
            this.wpParticipantSelection.ResumeLayout(false);
            this.gbParticipants.ResumeLayout(false);
            this.cmsParticipants.ResumeLayout(false);
            this.wpRadarZonesSelection.ResumeLayout(false);
            this.gbRadarZonesList.ResumeLayout(false);
            this.wpAnalyseProg.ResumeLayout(false);
            this.wpAnalyseProg.PerformLayout();
            this.wpReports.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.wpScreenshots.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.wpFinish.ResumeLayout(false);
            this.wpFinish.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private WizardBase.WizardControl wcRadar;
        private WizardBase.StartStep wpWelcome;
        private System.Windows.Forms.RadioButton rbReports;
        private System.Windows.Forms.RadioButton rbBeginAnalise;
        private WizardBase.IntermediateStep wpParticipantSelection;
        private WizardBase.FinishStep wpFinish;
        private System.Windows.Forms.GroupBox gbParticipants;
        private System.Windows.Forms.ListView lvParticipants;
        private WizardBase.IntermediateStep wpRadarZonesSelection;
        private WizardBase.IntermediateStep wpReports;
        private System.Windows.Forms.ColumnHeader chRadarPVehicle;
        private System.Windows.Forms.ColumnHeader chRadarPPilot;
        private System.Windows.Forms.ColumnHeader chRadarPTeam;
        private System.Windows.Forms.ColumnHeader chRadarPUnit;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager1;
        private System.Windows.Forms.ContextMenuStrip cmsParticipants;
        private System.Windows.Forms.ToolStripMenuItem tsmiRadarPAnalyseAll;
        private System.Windows.Forms.ToolStripMenuItem tsmiRadarPAnalyseNone;
        private System.Windows.Forms.GroupBox gbAnalyseOptions;
        private System.Windows.Forms.GroupBox gbRaceStage;
        private System.Windows.Forms.ComboBox cbStage;
        private System.Windows.Forms.Label lblStage;
        private System.Windows.Forms.ComboBox cbRace;
        private System.Windows.Forms.Label lblRace;
        private WizardBase.IntermediateStep wpAnalyseProg;
        private System.Windows.Forms.Label lblAnalysing;
        private System.Windows.Forms.ProgressBar pbAnaliseProgress;
        private WizardBase.IntermediateStep wpScreenshots;
        private System.ComponentModel.BackgroundWorker bwFillData;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button btnViewReport;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Button btnScreenshots;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.ComponentModel.BackgroundWorker bwAnalize;
        private System.Windows.Forms.GroupBox gbRadarZonesList;
        private System.Windows.Forms.ListView lvRadarZones;
        private System.Windows.Forms.ColumnHeader chRadarZoneName;
        private System.Windows.Forms.ColumnHeader chRadarZoneMaxVelocity;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager2;
        private System.Windows.Forms.RadioButton rdEmProva;
        private System.Windows.Forms.RadioButton rdAll;
    }
}
