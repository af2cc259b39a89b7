namespace CynoTro.Races.SendUnitConfig {
    partial class SRSendUnitConfig {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SRSendUnitConfig));
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.ssSendConfigs = new System.Windows.Forms.StatusStrip();
            this.tsslblSpring = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslblPendingExtract = new System.Windows.Forms.ToolStripStatusLabel();
            this.tcParticipants = new System.Windows.Forms.TabControl();
            this.tpParticipants = new System.Windows.Forms.TabPage();
            this.lvParticipants = new System.Windows.Forms.ListView();
            this.chParticipantVehicle = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chParticipantUnit = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chParticipantUnitProtocol = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chParticipantUnitConfig = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chParticipantPilot = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chParticipantTeam = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.cmsSendConfigs = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiSendConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExtractRouteSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiClearPendingExtract = new System.Windows.Forms.ToolStripMenuItem();
            this.tpLog = new System.Windows.Forms.TabPage();
            this.lvSendConfigLog = new System.Windows.Forms.ListView();
            this.chExtractLogVehicle = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chExtractLogPhone = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chExtractLogInitDate = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chExtractLogEndDate = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chExtractLogEllapsedTime = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chExtractLogComunicationType = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chExtractLogCommandType = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chExtractLogCommandSent = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chExtractLogCommandReceived = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chExtractLogComSuccess = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.cmsLog = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiAutoScroll = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiClearLog = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSendConfigs = new System.Windows.Forms.ToolStrip();
            this.tsbtnSMSSendMode = new System.Windows.Forms.ToolStripButton();
            this.tsbtnDataSendMode = new System.Windows.Forms.ToolStripButton();
            this.tsbtnGPRSSendMode = new System.Windows.Forms.ToolStripButton();
            this.tsbtnGPRSExternSendMode = new System.Windows.Forms.ToolStripButton();
            this.tsExtractRouteSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnSendConfig = new System.Windows.Forms.ToolStripButton();
            this.tsExtractRouteSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnClearPendingSendConfig = new System.Windows.Forms.ToolStripButton();
            this.tsExtractRouteSep3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnAutoScrollLog = new System.Windows.Forms.ToolStripButton();
            this.tsbtnClearLog = new System.Windows.Forms.ToolStripButton();
            this.tsFilter = new System.Windows.Forms.ToolStrip();
            this.tstxtFilter = new System.Windows.Forms.ToolStripTextBox();
            this.tslblFilterBy = new System.Windows.Forms.ToolStripLabel();
            this.tscbFilterBy = new System.Windows.Forms.ToolStripComboBox();
            this.tsFilterSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnFilter = new System.Windows.Forms.ToolStripButton();
            this.tsbtnClearFilter = new System.Windows.Forms.ToolStripButton();
            this.bwFillData = new System.ComponentModel.BackgroundWorker();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.listViewSortManager1 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.bwRefreshStatus = new System.ComponentModel.BackgroundWorker();
            this.toolStripContainer1.BottomToolStripPanel.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.ssSendConfigs.SuspendLayout();
            this.tcParticipants.SuspendLayout();
            this.tpParticipants.SuspendLayout();
            this.cmsSendConfigs.SuspendLayout();
            this.tpLog.SuspendLayout();
            this.cmsLog.SuspendLayout();
            this.tsSendConfigs.SuspendLayout();
            this.tsFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.BottomToolStripPanel
            // 
            this.toolStripContainer1.BottomToolStripPanel.Controls.Add(this.ssSendConfigs);
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.tcParticipants);
            this.toolStripContainer1.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(632, 360);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.LeftToolStripPanelVisible = false;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.RightToolStripPanelVisible = false;
            this.toolStripContainer1.Size = new System.Drawing.Size(632, 446);
            this.toolStripContainer1.TabIndex = 1;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.tsSendConfigs);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.tsFilter);
            // 
            // ssSendConfigs
            // 
            this.ssSendConfigs.Dock = System.Windows.Forms.DockStyle.None;
            this.ssSendConfigs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslblSpring,
            this.tsslblPendingExtract});
            this.ssSendConfigs.Location = new System.Drawing.Point(0, 0);
            this.ssSendConfigs.Name = "ssSendConfigs";
            this.ssSendConfigs.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.ssSendConfigs.Size = new System.Drawing.Size(632, 22);
            this.ssSendConfigs.TabIndex = 2;
            // 
            // tsslblSpring
            // 
            this.tsslblSpring.Name = "tsslblSpring";
            this.tsslblSpring.Size = new System.Drawing.Size(604, 17);
            this.tsslblSpring.Spring = true;
            // 
            // tsslblPendingExtract
            // 
            this.tsslblPendingExtract.Name = "tsslblPendingExtract";
            this.tsslblPendingExtract.Size = new System.Drawing.Size(13, 17);
            this.tsslblPendingExtract.Text = "0";
            // 
            // tcParticipants
            // 
            this.tcParticipants.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tcParticipants.Controls.Add(this.tpParticipants);
            this.tcParticipants.Controls.Add(this.tpLog);
            this.tcParticipants.Location = new System.Drawing.Point(12, 11);
            this.tcParticipants.Name = "tcParticipants";
            this.tcParticipants.SelectedIndex = 0;
            this.tcParticipants.Size = new System.Drawing.Size(608, 337);
            this.tcParticipants.TabIndex = 1;
            // 
            // tpParticipants
            // 
            this.tpParticipants.Controls.Add(this.lvParticipants);
            this.tpParticipants.Location = new System.Drawing.Point(4, 22);
            this.tpParticipants.Name = "tpParticipants";
            this.tpParticipants.Padding = new System.Windows.Forms.Padding(3);
            this.tpParticipants.Size = new System.Drawing.Size(600, 311);
            this.tpParticipants.TabIndex = 0;
            this.tpParticipants.Text = "Participantes";
            this.tpParticipants.UseVisualStyleBackColor = true;
            // 
            // lvParticipants
            // 
            this.lvParticipants.CheckBoxes = true;
            this.lvParticipants.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chParticipantVehicle,
            this.chParticipantUnit,
            this.chParticipantUnitProtocol,
            this.chParticipantUnitConfig,
            this.chParticipantPilot,
            this.chParticipantTeam});
            this.lvParticipants.ContextMenuStrip = this.cmsSendConfigs;
            this.lvParticipants.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvParticipants.FullRowSelect = true;
            this.lvParticipants.GridLines = true;
            this.lvParticipants.Location = new System.Drawing.Point(3, 3);
            this.lvParticipants.Name = "lvParticipants";
            this.lvParticipants.Size = new System.Drawing.Size(594, 305);
            this.lvParticipants.TabIndex = 0;
            this.lvParticipants.UseCompatibleStateImageBehavior = false;
            this.lvParticipants.View = System.Windows.Forms.View.Details;
            // 
            // chParticipantVehicle
            // 
            this.chParticipantVehicle.Text = "Veículo";
            this.chParticipantVehicle.Width = 100;
            // 
            // chParticipantUnit
            // 
            this.chParticipantUnit.Text = "Unidade";
            this.chParticipantUnit.Width = 100;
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
            // chParticipantPilot
            // 
            this.chParticipantPilot.Text = "Piloto";
            this.chParticipantPilot.Width = 150;
            // 
            // chParticipantTeam
            // 
            this.chParticipantTeam.Text = "Equipa";
            this.chParticipantTeam.Width = 150;
            // 
            // cmsSendConfigs
            // 
            this.cmsSendConfigs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSendConfig,
            this.tsmiExtractRouteSep1,
            this.tsmiClearPendingExtract});
            this.cmsSendConfigs.Name = "cmsExtractRoute";
            this.cmsSendConfigs.Size = new System.Drawing.Size(210, 54);
            // 
            // tsmiSendConfig
            // 
            this.tsmiSendConfig.Name = "tsmiSendConfig";
            this.tsmiSendConfig.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control)));
            this.tsmiSendConfig.Size = new System.Drawing.Size(209, 22);
            this.tsmiSendConfig.Text = "&Enviar Configuração";
            this.tsmiSendConfig.Click += new System.EventHandler(this.tsbtnSendConfig_Click);
            // 
            // tsmiExtractRouteSep1
            // 
            this.tsmiExtractRouteSep1.Name = "tsmiExtractRouteSep1";
            this.tsmiExtractRouteSep1.Size = new System.Drawing.Size(206, 6);
            // 
            // tsmiClearPendingExtract
            // 
            this.tsmiClearPendingExtract.Name = "tsmiClearPendingExtract";
            this.tsmiClearPendingExtract.Size = new System.Drawing.Size(209, 22);
            this.tsmiClearPendingExtract.Text = "Limpar &Pendentes";
            this.tsmiClearPendingExtract.Click += new System.EventHandler(this.tsbtnClearPendingSendConfig_Click);
            // 
            // tpLog
            // 
            this.tpLog.Controls.Add(this.lvSendConfigLog);
            this.tpLog.Location = new System.Drawing.Point(4, 22);
            this.tpLog.Name = "tpLog";
            this.tpLog.Padding = new System.Windows.Forms.Padding(3);
            this.tpLog.Size = new System.Drawing.Size(600, 309);
            this.tpLog.TabIndex = 1;
            this.tpLog.Text = "Log";
            this.tpLog.UseVisualStyleBackColor = true;
            // 
            // lvSendConfigLog
            // 
            this.lvSendConfigLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chExtractLogVehicle,
            this.chExtractLogPhone,
            this.chExtractLogInitDate,
            this.chExtractLogEndDate,
            this.chExtractLogEllapsedTime,
            this.chExtractLogComunicationType,
            this.chExtractLogCommandType,
            this.chExtractLogCommandSent,
            this.chExtractLogCommandReceived,
            this.chExtractLogComSuccess});
            this.lvSendConfigLog.ContextMenuStrip = this.cmsLog;
            this.lvSendConfigLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvSendConfigLog.FullRowSelect = true;
            this.lvSendConfigLog.GridLines = true;
            this.lvSendConfigLog.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvSendConfigLog.Location = new System.Drawing.Point(3, 3);
            this.lvSendConfigLog.Name = "lvSendConfigLog";
            this.lvSendConfigLog.Size = new System.Drawing.Size(594, 305);
            this.lvSendConfigLog.TabIndex = 0;
            this.lvSendConfigLog.UseCompatibleStateImageBehavior = false;
            this.lvSendConfigLog.View = System.Windows.Forms.View.Details;
            // 
            // chExtractLogVehicle
            // 
            this.chExtractLogVehicle.Text = "Veículo";
            // 
            // chExtractLogPhone
            // 
            this.chExtractLogPhone.Text = "Telefone";
            this.chExtractLogPhone.Width = 90;
            // 
            // chExtractLogInitDate
            // 
            this.chExtractLogInitDate.Text = "Data de Inicio";
            this.chExtractLogInitDate.Width = 90;
            // 
            // chExtractLogEndDate
            // 
            this.chExtractLogEndDate.Text = "Data de Fim";
            this.chExtractLogEndDate.Width = 90;
            // 
            // chExtractLogEllapsedTime
            // 
            this.chExtractLogEllapsedTime.Text = "Tempo Decorrido";
            this.chExtractLogEllapsedTime.Width = 90;
            // 
            // chExtractLogComunicationType
            // 
            this.chExtractLogComunicationType.Text = "Tipo de Comunicação";
            this.chExtractLogComunicationType.Width = 100;
            // 
            // chExtractLogCommandType
            // 
            this.chExtractLogCommandType.Text = "Tipo de Comando";
            this.chExtractLogCommandType.Width = 80;
            // 
            // chExtractLogCommandSent
            // 
            this.chExtractLogCommandSent.Text = "Comando Enviado";
            this.chExtractLogCommandSent.Width = 100;
            // 
            // chExtractLogCommandReceived
            // 
            this.chExtractLogCommandReceived.Text = "Comando Recebido";
            this.chExtractLogCommandReceived.Width = 100;
            // 
            // chExtractLogComSuccess
            // 
            this.chExtractLogComSuccess.Text = "Sucesso";
            this.chExtractLogComSuccess.Width = 80;
            // 
            // cmsLog
            // 
            this.cmsLog.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAutoScroll,
            this.tsmiClearLog});
            this.cmsLog.Name = "cmsLog";
            this.cmsLog.Size = new System.Drawing.Size(157, 48);
            // 
            // tsmiAutoScroll
            // 
            this.tsmiAutoScroll.Checked = true;
            this.tsmiAutoScroll.CheckOnClick = true;
            this.tsmiAutoScroll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiAutoScroll.Name = "tsmiAutoScroll";
            this.tsmiAutoScroll.Size = new System.Drawing.Size(156, 22);
            this.tsmiAutoScroll.Text = "&Scroll Automático";
            this.tsmiAutoScroll.Click += new System.EventHandler(this.tsbtnAutoScrollLog_Click);
            // 
            // tsmiClearLog
            // 
            this.tsmiClearLog.Image = global::CynoTro.Properties.Resources.Limpar;
            this.tsmiClearLog.Name = "tsmiClearLog";
            this.tsmiClearLog.Size = new System.Drawing.Size(156, 22);
            this.tsmiClearLog.Text = "&Limpar";
            this.tsmiClearLog.Click += new System.EventHandler(this.tsbtnClearLog_Click);
            // 
            // tsSendConfigs
            // 
            this.tsSendConfigs.Dock = System.Windows.Forms.DockStyle.None;
            this.tsSendConfigs.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsSendConfigs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnSMSSendMode,
            this.tsbtnDataSendMode,
            this.tsbtnGPRSSendMode,
            this.tsbtnGPRSExternSendMode,
            this.tsExtractRouteSep1,
            this.tsbtnSendConfig,
            this.tsExtractRouteSep2,
            this.tsbtnClearPendingSendConfig,
            this.tsExtractRouteSep3,
            this.tsbtnAutoScrollLog,
            this.tsbtnClearLog});
            this.tsSendConfigs.Location = new System.Drawing.Point(3, 0);
            this.tsSendConfigs.Name = "tsSendConfigs";
            this.tsSendConfigs.Size = new System.Drawing.Size(629, 39);
            this.tsSendConfigs.TabIndex = 0;
            // 
            // tsbtnSMSSendMode
            // 
            this.tsbtnSMSSendMode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnSMSSendMode.Image = global::CynoTro.Properties.Resources.SMS;
            this.tsbtnSMSSendMode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSMSSendMode.Name = "tsbtnSMSSendMode";
            this.tsbtnSMSSendMode.Size = new System.Drawing.Size(36, 36);
            this.tsbtnSMSSendMode.Text = "SMS";
            this.tsbtnSMSSendMode.Click += new System.EventHandler(this.tsbtnSMSSendMode_Click);
            // 
            // tsbtnDataSendMode
            // 
            this.tsbtnDataSendMode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnDataSendMode.Image = global::CynoTro.Properties.Resources.Dados;
            this.tsbtnDataSendMode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnDataSendMode.Name = "tsbtnDataSendMode";
            this.tsbtnDataSendMode.Size = new System.Drawing.Size(36, 36);
            this.tsbtnDataSendMode.Text = "Dados";
            this.tsbtnDataSendMode.Click += new System.EventHandler(this.tsbtnDataSendMode_Click);
            // 
            // tsbtnGPRSSendMode
            // 
            this.tsbtnGPRSSendMode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnGPRSSendMode.Image = global::CynoTro.Properties.Resources.GPRS;
            this.tsbtnGPRSSendMode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnGPRSSendMode.Name = "tsbtnGPRSSendMode";
            this.tsbtnGPRSSendMode.Size = new System.Drawing.Size(36, 36);
            this.tsbtnGPRSSendMode.Text = "GPRS";
            this.tsbtnGPRSSendMode.Click += new System.EventHandler(this.tsbtnGRPSSendMode_Click);
            // 
            // tsbtnGPRSExternSendMode
            // 
            this.tsbtnGPRSExternSendMode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnGPRSExternSendMode.Image = global::CynoTro.Properties.Resources.GPRS_EXT;
            this.tsbtnGPRSExternSendMode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnGPRSExternSendMode.Name = "tsbtnGPRSExternSendMode";
            this.tsbtnGPRSExternSendMode.Size = new System.Drawing.Size(36, 36);
            this.tsbtnGPRSExternSendMode.Text = "GPRS Externo";
            this.tsbtnGPRSExternSendMode.Click += new System.EventHandler(this.tsbtnGPRSExternSendMode_Click);
            // 
            // tsExtractRouteSep1
            // 
            this.tsExtractRouteSep1.Name = "tsExtractRouteSep1";
            this.tsExtractRouteSep1.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnSendConfig
            // 
            this.tsbtnSendConfig.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnSendConfig.Image")));
            this.tsbtnSendConfig.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSendConfig.Name = "tsbtnSendConfig";
            this.tsbtnSendConfig.Size = new System.Drawing.Size(150, 36);
            this.tsbtnSendConfig.Text = "Enviar Configuração";
            this.tsbtnSendConfig.Click += new System.EventHandler(this.tsbtnSendConfig_Click);
            // 
            // tsExtractRouteSep2
            // 
            this.tsExtractRouteSep2.Name = "tsExtractRouteSep2";
            this.tsExtractRouteSep2.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnClearPendingSendConfig
            // 
            this.tsbtnClearPendingSendConfig.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnClearPendingSendConfig.Image")));
            this.tsbtnClearPendingSendConfig.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnClearPendingSendConfig.Name = "tsbtnClearPendingSendConfig";
            this.tsbtnClearPendingSendConfig.Size = new System.Drawing.Size(138, 36);
            this.tsbtnClearPendingSendConfig.Text = "Limpar Pendentes";
            this.tsbtnClearPendingSendConfig.Click += new System.EventHandler(this.tsbtnClearPendingSendConfig_Click);
            // 
            // tsExtractRouteSep3
            // 
            this.tsExtractRouteSep3.Name = "tsExtractRouteSep3";
            this.tsExtractRouteSep3.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnAutoScrollLog
            // 
            this.tsbtnAutoScrollLog.Checked = true;
            this.tsbtnAutoScrollLog.CheckOnClick = true;
            this.tsbtnAutoScrollLog.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsbtnAutoScrollLog.Enabled = false;
            this.tsbtnAutoScrollLog.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnAutoScrollLog.Image")));
            this.tsbtnAutoScrollLog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnAutoScrollLog.Name = "tsbtnAutoScrollLog";
            this.tsbtnAutoScrollLog.Size = new System.Drawing.Size(178, 36);
            this.tsbtnAutoScrollLog.Text = "Scroll Automático do Log";
            this.tsbtnAutoScrollLog.Visible = false;
            this.tsbtnAutoScrollLog.Click += new System.EventHandler(this.tsbtnAutoScrollLog_Click);
            // 
            // tsbtnClearLog
            // 
            this.tsbtnClearLog.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnClearLog.Image = global::CynoTro.Properties.Resources.Limpar;
            this.tsbtnClearLog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnClearLog.Name = "tsbtnClearLog";
            this.tsbtnClearLog.Size = new System.Drawing.Size(36, 36);
            this.tsbtnClearLog.Text = "Limpar Log";
            this.tsbtnClearLog.Click += new System.EventHandler(this.tsbtnClearLog_Click);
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
            // bwFillData
            // 
            this.bwFillData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillData_DoWork);
            this.bwFillData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwFillData_RunWorkerCompleted);
            // 
            // listViewSortManager1
            // 
            this.listViewSortManager1.ListView = this.lvParticipants;
            // 
            // bwRefreshStatus
            // 
            this.bwRefreshStatus.WorkerSupportsCancellation = true;
            this.bwRefreshStatus.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwRefreshStatus_DoWork);
            // 
            // SRSendUnitConfig
            // 
            this.Action = CynoTro.Base.SRBaseForm.SRSingletonAction.CloseFound;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(632, 446);
            this.Controls.Add(this.toolStripContainer1);
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "SRSendUnitConfig";
            this.SingletonBehavior = true;
            this.Text = "Enviar Configurações";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SRSendUnitConfig_FormClosing);
            this.Load += new System.EventHandler(this.SRSendUnitConfig_Load);
            this.toolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.BottomToolStripPanel.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.ssSendConfigs.ResumeLayout(false);
            this.ssSendConfigs.PerformLayout();
            this.tcParticipants.ResumeLayout(false);
            this.tpParticipants.ResumeLayout(false);
            this.cmsSendConfigs.ResumeLayout(false);
            this.tpLog.ResumeLayout(false);
            this.cmsLog.ResumeLayout(false);
            this.tsSendConfigs.ResumeLayout(false);
            this.tsSendConfigs.PerformLayout();
            this.tsFilter.ResumeLayout(false);
            this.tsFilter.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.TabControl tcParticipants;
        private System.Windows.Forms.TabPage tpParticipants;
        private System.Windows.Forms.ToolStrip tsSendConfigs;
        private System.Windows.Forms.ToolStripButton tsbtnSendConfig;
        private System.Windows.Forms.ToolStripSeparator tsExtractRouteSep2;
        private System.Windows.Forms.ToolStripButton tsbtnClearPendingSendConfig;
        private System.Windows.Forms.ToolStripSeparator tsExtractRouteSep3;
        private System.Windows.Forms.ToolStripButton tsbtnAutoScrollLog;
        private System.Windows.Forms.ToolStripButton tsbtnClearLog;
        private System.Windows.Forms.ToolStripSeparator tsExtractRouteSep1;
        private System.Windows.Forms.TabPage tpLog;
        private System.Windows.Forms.ListView lvSendConfigLog;
        private System.Windows.Forms.ColumnHeader chExtractLogVehicle;
        private System.Windows.Forms.ColumnHeader chExtractLogPhone;
        private System.Windows.Forms.ColumnHeader chExtractLogInitDate;
        private System.Windows.Forms.ColumnHeader chExtractLogEndDate;
        private System.Windows.Forms.ColumnHeader chExtractLogEllapsedTime;
        private System.Windows.Forms.ColumnHeader chExtractLogComunicationType;
        private System.Windows.Forms.ColumnHeader chExtractLogCommandType;
        private System.Windows.Forms.ColumnHeader chExtractLogCommandSent;
        private System.Windows.Forms.ColumnHeader chExtractLogCommandReceived;
        private System.Windows.Forms.ColumnHeader chExtractLogComSuccess;
        private System.Windows.Forms.ToolStripStatusLabel tsslblSpring;
        private System.Windows.Forms.ToolStripStatusLabel tsslblPendingExtract;
        private System.Windows.Forms.ContextMenuStrip cmsSendConfigs;
        private System.Windows.Forms.ToolStripMenuItem tsmiSendConfig;
        private System.Windows.Forms.ToolStripSeparator tsmiExtractRouteSep1;
        private System.Windows.Forms.ToolStripMenuItem tsmiClearPendingExtract;
        private System.Windows.Forms.StatusStrip ssSendConfigs;
        private System.Windows.Forms.ListView lvParticipants;
        private System.Windows.Forms.ColumnHeader chParticipantVehicle;
        private System.Windows.Forms.ColumnHeader chParticipantUnit;
        private System.Windows.Forms.ColumnHeader chParticipantPilot;
        private System.Windows.Forms.ColumnHeader chParticipantTeam;
        private System.Windows.Forms.ContextMenuStrip cmsLog;
        private System.Windows.Forms.ToolStripMenuItem tsmiAutoScroll;
        private System.Windows.Forms.ToolStripMenuItem tsmiClearLog;
        private System.ComponentModel.BackgroundWorker bwFillData;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager1;
        private System.ComponentModel.BackgroundWorker bwRefreshStatus;
        private System.Windows.Forms.ToolStrip tsFilter;
        private System.Windows.Forms.ToolStripTextBox tstxtFilter;
        private System.Windows.Forms.ToolStripLabel tslblFilterBy;
        private System.Windows.Forms.ToolStripComboBox tscbFilterBy;
        private System.Windows.Forms.ToolStripSeparator tsFilterSep1;
        private System.Windows.Forms.ToolStripButton tsbtnFilter;
        private System.Windows.Forms.ToolStripButton tsbtnClearFilter;
        private System.Windows.Forms.ToolStripButton tsbtnSMSSendMode;
        private System.Windows.Forms.ToolStripButton tsbtnDataSendMode;
        private System.Windows.Forms.ColumnHeader chParticipantUnitProtocol;
        private System.Windows.Forms.ColumnHeader chParticipantUnitConfig;
        private System.Windows.Forms.ToolStripButton tsbtnGPRSExternSendMode;
        private System.Windows.Forms.ToolStripButton tsbtnGPRSSendMode;
    }
}
