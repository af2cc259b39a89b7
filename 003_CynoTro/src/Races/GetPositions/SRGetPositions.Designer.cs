namespace CynoTro.Races.GetPositions {
    partial class SRGetPositions {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.ToolStrip tsGetPositions;
        private System.Windows.Forms.ToolStripButton tsbtnGetPositions;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager1;
        private System.Windows.Forms.TabControl tcParticipants;
        private System.Windows.Forms.TabPage tpParticipants;
        private System.Windows.Forms.ListView lvParticipants;
        private System.Windows.Forms.ColumnHeader chParticipantVehicle;
        private System.Windows.Forms.ColumnHeader chParticipantPilot;
        private System.Windows.Forms.ColumnHeader chParticipantTeam;
        private System.Windows.Forms.ColumnHeader chParticipantUnit;
        private System.Windows.Forms.TabPage tpLog;
        private System.Windows.Forms.ListView lvGetPositionsLog;
        private System.Windows.Forms.ColumnHeader chExtractLogComunicationType;
        private System.Windows.Forms.ContextMenuStrip cmsGetPositions;
        private System.Windows.Forms.ToolStripMenuItem tsmiGetPositions;
        private System.ComponentModel.BackgroundWorker bwFillData;
        private System.Windows.Forms.ToolStripSeparator tsExtractRouteSep1;
        private System.Windows.Forms.ToolStripButton tsbtnAutoScrollLog;
        private System.Windows.Forms.ToolStripButton tsbtnClearLog;
        private System.Windows.Forms.ContextMenuStrip cmsLog;
        private System.Windows.Forms.ToolStripMenuItem tsmiAutoScroll;
        private System.Windows.Forms.ToolStripMenuItem tsmiClearLog;
        private System.Windows.Forms.StatusStrip ssGetPositions;
        private System.Windows.Forms.ToolStripStatusLabel tsslblSpring;
        private System.Windows.Forms.ToolStripStatusLabel tsslblPending;
        private System.Windows.Forms.ToolStripSeparator tssGetPositionsSep1;
        private System.Windows.Forms.ToolStripMenuItem tsmiClearPendingGetPositions;
        private System.Windows.Forms.ToolStripButton tsbtnClearPending;
        private System.Windows.Forms.ToolStripSeparator tsExtractRouteSep2;
        private System.ComponentModel.BackgroundWorker bwRefreshStatus;
        private System.Windows.Forms.ToolStripButton tsbtnDataSendMode;
        private System.Windows.Forms.ToolStripButton tsbtnGPRSSendMode;
        private System.Windows.Forms.ToolStripSeparator tsExtractRouteSep3;
        private System.Windows.Forms.ColumnHeader chExtractLogInitDate;
        private System.Windows.Forms.ColumnHeader chExtractLogEndDate;
        private System.Windows.Forms.ColumnHeader chExtractLogEllapsedTime;
        private System.Windows.Forms.ColumnHeader chExtractLogPhone;
        private System.Windows.Forms.ColumnHeader chExtractLogVehicle;
        private System.Windows.Forms.ColumnHeader chExtractLogCommandType;
        private System.Windows.Forms.ColumnHeader chExtractLogCommandSent;
        private System.Windows.Forms.ColumnHeader chExtractLogCommandReceived;
        private System.Windows.Forms.ColumnHeader chExtractLogComSuccess;
        private System.Windows.Forms.ColumnHeader chParticipantsUnitProtocol;
        private System.Windows.Forms.ToolStrip tsFilter;
        private System.Windows.Forms.ToolStripTextBox tstxtFilter;
        private System.Windows.Forms.ToolStripLabel tslblFilterBy;
        private System.Windows.Forms.ToolStripComboBox tscbFilterBy;
        private System.Windows.Forms.ToolStripSeparator tssFilterSep1;
        private System.Windows.Forms.ToolStripButton tsbtnFilter;
        private System.Windows.Forms.ToolStripButton tsbtnClearFilter;
        private System.Windows.Forms.ToolStripButton tsbtnGPRSExternSendMode;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SRGetPositions));
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.ssGetPositions = new System.Windows.Forms.StatusStrip();
            this.tsslblSpring = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslblPending = new System.Windows.Forms.ToolStripStatusLabel();
            this.tcParticipants = new System.Windows.Forms.TabControl();
            this.tpParticipants = new System.Windows.Forms.TabPage();
            this.lvParticipants = new System.Windows.Forms.ListView();
            this.chParticipantVehicle = new System.Windows.Forms.ColumnHeader();
            this.chParticipantUnit = new System.Windows.Forms.ColumnHeader();
            this.chParticipantsUnitProtocol = new System.Windows.Forms.ColumnHeader();
            this.chParticipantPilot = new System.Windows.Forms.ColumnHeader();
            this.chParticipantTeam = new System.Windows.Forms.ColumnHeader();
            this.cmsGetPositions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiGetPositions = new System.Windows.Forms.ToolStripMenuItem();
            this.tssGetPositionsSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiClearPendingGetPositions = new System.Windows.Forms.ToolStripMenuItem();
            this.tpLog = new System.Windows.Forms.TabPage();
            this.lvGetPositionsLog = new System.Windows.Forms.ListView();
            this.chExtractLogVehicle = new System.Windows.Forms.ColumnHeader();
            this.chExtractLogPhone = new System.Windows.Forms.ColumnHeader();
            this.chExtractLogInitDate = new System.Windows.Forms.ColumnHeader();
            this.chExtractLogEndDate = new System.Windows.Forms.ColumnHeader();
            this.chExtractLogEllapsedTime = new System.Windows.Forms.ColumnHeader();
            this.chExtractLogComunicationType = new System.Windows.Forms.ColumnHeader();
            this.chExtractLogCommandType = new System.Windows.Forms.ColumnHeader();
            this.chExtractLogCommandSent = new System.Windows.Forms.ColumnHeader();
            this.chExtractLogCommandReceived = new System.Windows.Forms.ColumnHeader();
            this.chExtractLogComSuccess = new System.Windows.Forms.ColumnHeader();
            this.cmsLog = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiAutoScroll = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiClearLog = new System.Windows.Forms.ToolStripMenuItem();
            this.tsGetPositions = new System.Windows.Forms.ToolStrip();
            this.tsbtnDataSendMode = new System.Windows.Forms.ToolStripButton();
            this.tsbtnGPRSSendMode = new System.Windows.Forms.ToolStripButton();
            this.tsbtnGPRSExternSendMode = new System.Windows.Forms.ToolStripButton();
            this.tsExtractRouteSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnGetPositions = new System.Windows.Forms.ToolStripButton();
            this.tsExtractRouteSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnClearPending = new System.Windows.Forms.ToolStripButton();
            this.tsExtractRouteSep3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnAutoScrollLog = new System.Windows.Forms.ToolStripButton();
            this.tsbtnClearLog = new System.Windows.Forms.ToolStripButton();
            this.tsFilter = new System.Windows.Forms.ToolStrip();
            this.tstxtFilter = new System.Windows.Forms.ToolStripTextBox();
            this.tslblFilterBy = new System.Windows.Forms.ToolStripLabel();
            this.tscbFilterBy = new System.Windows.Forms.ToolStripComboBox();
            this.tssFilterSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnFilter = new System.Windows.Forms.ToolStripButton();
            this.tsbtnClearFilter = new System.Windows.Forms.ToolStripButton();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.listViewSortManager1 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.bwFillData = new System.ComponentModel.BackgroundWorker();
            this.bwRefreshStatus = new System.ComponentModel.BackgroundWorker();
            this.toolStripContainer1.BottomToolStripPanel.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.ssGetPositions.SuspendLayout();
            this.tcParticipants.SuspendLayout();
            this.tpParticipants.SuspendLayout();
            this.cmsGetPositions.SuspendLayout();
            this.tpLog.SuspendLayout();
            this.cmsLog.SuspendLayout();
            this.tsGetPositions.SuspendLayout();
            this.tsFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.BottomToolStripPanel
            // 
            this.toolStripContainer1.BottomToolStripPanel.Controls.Add(this.ssGetPositions);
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
            this.toolStripContainer1.TabIndex = 0;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.tsGetPositions);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.tsFilter);
            // 
            // ssGetPositions
            // 
            this.ssGetPositions.Dock = System.Windows.Forms.DockStyle.None;
            this.ssGetPositions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslblSpring,
            this.tsslblPending});
            this.ssGetPositions.Location = new System.Drawing.Point(0, 0);
            this.ssGetPositions.Name = "ssGetPositions";
            this.ssGetPositions.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.ssGetPositions.Size = new System.Drawing.Size(632, 22);
            this.ssGetPositions.TabIndex = 2;
            // 
            // tsslblSpring
            // 
            this.tsslblSpring.Name = "tsslblSpring";
            this.tsslblSpring.Size = new System.Drawing.Size(604, 17);
            this.tsslblSpring.Spring = true;
            // 
            // tsslblPending
            // 
            this.tsslblPending.Name = "tsslblPending";
            this.tsslblPending.Size = new System.Drawing.Size(13, 17);
            this.tsslblPending.Text = "0";
            // 
            // tcParticipants
            // 
            this.tcParticipants.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tcParticipants.Controls.Add(this.tpParticipants);
            this.tcParticipants.Controls.Add(this.tpLog);
            this.tcParticipants.Location = new System.Drawing.Point(12, 14);
            this.tcParticipants.Name = "tcParticipants";
            this.tcParticipants.SelectedIndex = 0;
            this.tcParticipants.Size = new System.Drawing.Size(608, 333);
            this.tcParticipants.TabIndex = 1;
            // 
            // tpParticipants
            // 
            this.tpParticipants.Controls.Add(this.lvParticipants);
            this.tpParticipants.Location = new System.Drawing.Point(4, 22);
            this.tpParticipants.Name = "tpParticipants";
            this.tpParticipants.Padding = new System.Windows.Forms.Padding(3);
            this.tpParticipants.Size = new System.Drawing.Size(600, 307);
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
            this.chParticipantsUnitProtocol,
            this.chParticipantPilot,
            this.chParticipantTeam});
            this.lvParticipants.ContextMenuStrip = this.cmsGetPositions;
            this.lvParticipants.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvParticipants.FullRowSelect = true;
            this.lvParticipants.GridLines = true;
            this.lvParticipants.Location = new System.Drawing.Point(3, 3);
            this.lvParticipants.Name = "lvParticipants";
            this.lvParticipants.Size = new System.Drawing.Size(594, 301);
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
            // chParticipantsUnitProtocol
            // 
            this.chParticipantsUnitProtocol.Text = "Protocolo";
            this.chParticipantsUnitProtocol.Width = 100;
            // 
            // chParticipantPilot
            // 
            this.chParticipantPilot.Text = "Piloto";
            this.chParticipantPilot.Width = 150;
            // 
            // chParticipantTeam
            // 
            this.chParticipantTeam.Text = "Equipa";
            this.chParticipantTeam.Width = 140;
            // 
            // cmsGetPositions
            // 
            this.cmsGetPositions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiGetPositions,
            this.tssGetPositionsSep1,
            this.tsmiClearPendingGetPositions});
            this.cmsGetPositions.Name = "cmsExtractRoute";
            this.cmsGetPositions.Size = new System.Drawing.Size(185, 54);
            // 
            // tsmiGetPositions
            // 
            this.tsmiGetPositions.Name = "tsmiGetPositions";
            this.tsmiGetPositions.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.tsmiGetPositions.Size = new System.Drawing.Size(184, 22);
            this.tsmiGetPositions.Text = "&Obter Posições";
            this.tsmiGetPositions.Click += new System.EventHandler(this.tsbtnGetPositions_Click);
            // 
            // tssGetPositionsSep1
            // 
            this.tssGetPositionsSep1.Name = "tssGetPositionsSep1";
            this.tssGetPositionsSep1.Size = new System.Drawing.Size(181, 6);
            // 
            // tsmiClearPendingGetPositions
            // 
            this.tsmiClearPendingGetPositions.Name = "tsmiClearPendingGetPositions";
            this.tsmiClearPendingGetPositions.Size = new System.Drawing.Size(184, 22);
            this.tsmiClearPendingGetPositions.Text = "Limpar &Pendentes";
            this.tsmiClearPendingGetPositions.Click += new System.EventHandler(this.tsbtnClearPending_Click);
            // 
            // tpLog
            // 
            this.tpLog.Controls.Add(this.lvGetPositionsLog);
            this.tpLog.Location = new System.Drawing.Point(4, 22);
            this.tpLog.Name = "tpLog";
            this.tpLog.Padding = new System.Windows.Forms.Padding(3);
            this.tpLog.Size = new System.Drawing.Size(600, 305);
            this.tpLog.TabIndex = 1;
            this.tpLog.Text = "Log";
            this.tpLog.UseVisualStyleBackColor = true;
            // 
            // lvGetPositionsLog
            // 
            this.lvGetPositionsLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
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
            this.lvGetPositionsLog.ContextMenuStrip = this.cmsLog;
            this.lvGetPositionsLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvGetPositionsLog.FullRowSelect = true;
            this.lvGetPositionsLog.GridLines = true;
            this.lvGetPositionsLog.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvGetPositionsLog.Location = new System.Drawing.Point(3, 3);
            this.lvGetPositionsLog.Name = "lvGetPositionsLog";
            this.lvGetPositionsLog.Size = new System.Drawing.Size(594, 301);
            this.lvGetPositionsLog.TabIndex = 0;
            this.lvGetPositionsLog.UseCompatibleStateImageBehavior = false;
            this.lvGetPositionsLog.View = System.Windows.Forms.View.Details;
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
            // tsGetPositions
            // 
            this.tsGetPositions.Dock = System.Windows.Forms.DockStyle.None;
            this.tsGetPositions.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsGetPositions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnDataSendMode,
            this.tsbtnGPRSSendMode,
            this.tsbtnGPRSExternSendMode,
            this.tsExtractRouteSep1,
            this.tsbtnGetPositions,
            this.tsExtractRouteSep2,
            this.tsbtnClearPending,
            this.tsExtractRouteSep3,
            this.tsbtnAutoScrollLog,
            this.tsbtnClearLog});
            this.tsGetPositions.Location = new System.Drawing.Point(3, 0);
            this.tsGetPositions.Name = "tsGetPositions";
            this.tsGetPositions.Size = new System.Drawing.Size(547, 39);
            this.tsGetPositions.TabIndex = 0;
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
            // tsbtnGetPositions
            // 
            this.tsbtnGetPositions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnGetPositions.Name = "tsbtnGetPositions";
            this.tsbtnGetPositions.Size = new System.Drawing.Size(90, 36);
            this.tsbtnGetPositions.Text = "Obter Posições";
            this.tsbtnGetPositions.Click += new System.EventHandler(this.tsbtnGetPositions_Click);
            // 
            // tsExtractRouteSep2
            // 
            this.tsExtractRouteSep2.Name = "tsExtractRouteSep2";
            this.tsExtractRouteSep2.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnClearPending
            // 
            this.tsbtnClearPending.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnClearPending.Name = "tsbtnClearPending";
            this.tsbtnClearPending.Size = new System.Drawing.Size(106, 36);
            this.tsbtnClearPending.Text = "Limpar Pendentes";
            this.tsbtnClearPending.Click += new System.EventHandler(this.tsbtnClearPending_Click);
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
            this.tsbtnAutoScrollLog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnAutoScrollLog.Name = "tsbtnAutoScrollLog";
            this.tsbtnAutoScrollLog.Size = new System.Drawing.Size(146, 36);
            this.tsbtnAutoScrollLog.Text = "Scroll Automático do Log";
            this.tsbtnAutoScrollLog.Visible = false;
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
            this.tssFilterSep1,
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
            // tssFilterSep1
            // 
            this.tssFilterSep1.Name = "tssFilterSep1";
            this.tssFilterSep1.Size = new System.Drawing.Size(6, 25);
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
            // listViewSortManager1
            // 
            this.listViewSortManager1.ListView = this.lvParticipants;
            // 
            // bwFillData
            // 
            this.bwFillData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillData_DoWork);
            this.bwFillData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwFillData_RunWorkerCompleted);
            // 
            // bwRefreshStatus
            // 
            this.bwRefreshStatus.WorkerSupportsCancellation = true;
            this.bwRefreshStatus.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwRefreshStatus_DoWork);
            // 
            // SRGetPositions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(632, 446);
            this.Controls.Add(this.toolStripContainer1);
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "SRGetPositions";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.ListViewIntegractionStyle);
            this.Text = "Obter Posições";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SRGetPositions_FormClosing);
            this.Load += new System.EventHandler(this.SRGetPositions_Load);
            this.toolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.BottomToolStripPanel.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.ssGetPositions.ResumeLayout(false);
            this.ssGetPositions.PerformLayout();
            this.tcParticipants.ResumeLayout(false);
            this.tpParticipants.ResumeLayout(false);
            this.cmsGetPositions.ResumeLayout(false);
            this.tpLog.ResumeLayout(false);
            this.cmsLog.ResumeLayout(false);
            this.tsGetPositions.ResumeLayout(false);
            this.tsGetPositions.PerformLayout();
            this.tsFilter.ResumeLayout(false);
            this.tsFilter.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
