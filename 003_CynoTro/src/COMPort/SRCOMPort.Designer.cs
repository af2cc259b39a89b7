namespace CynoTro.COMPort
{
    partial class SRCOMPort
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SRCOMPort));
            this.lblCOMPortParticipant = new System.Windows.Forms.Label();
            this.cbPortCOMParticipant = new System.Windows.Forms.ComboBox();
            this.gbCOMPort = new System.Windows.Forms.GroupBox();
            this.chbPortCOMOnOff = new System.Windows.Forms.CheckBox();
            this.cbPortCOMCOM = new System.Windows.Forms.ComboBox();
            this.lblPortCOMCOM = new System.Windows.Forms.Label();
            this.lblPortCOMCommand = new System.Windows.Forms.Label();
            this.sbtnCOMPortCommand = new CynoTro.Windows.Forms.SplitButton();
            this.cmsCOMPortCommand = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiCOMPortCommandExtractRoute = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCOMPortCommandGeneric = new System.Windows.Forms.ToolStripMenuItem();
            this.gbCOMPortLog = new System.Windows.Forms.GroupBox();
            this.tsCOMPortLog = new System.Windows.Forms.ToolStrip();
            this.tsbtnCOMPortLogClear = new System.Windows.Forms.ToolStripButton();
            this.tsbtnCOMPortLogSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnCOMPortLogInputs = new System.Windows.Forms.ToolStripButton();
            this.tsbtnCOMPortLogOutputs = new System.Windows.Forms.ToolStripButton();
            this.tsbtnCOMPortLogSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnCOMPortLogShowData = new System.Windows.Forms.ToolStripButton();
            this.tsbtnCOMPortLogAutoScroll = new System.Windows.Forms.ToolStripButton();
            this.scCOMPortLog = new System.Windows.Forms.SplitContainer();
            this.lvCOMPortEvents = new System.Windows.Forms.ListView();
            this.chCOMPortEvent = new System.Windows.Forms.ColumnHeader();
            this.lvCOMPortData = new System.Windows.Forms.ListView();
            this.chCOMPortData = new System.Windows.Forms.ColumnHeader();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.bwFillData = new System.ComponentModel.BackgroundWorker();
            this.cmsCOMPort = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiClearLog = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCOMPortSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiLog = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLogAll = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDirectCOMLogSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiLogInputs = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLogOutputs = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDirectCOMLogSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiLogNone = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCOMPortSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiShowDataLog = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCOMPortSep3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiAutoScroll = new System.Windows.Forms.ToolStripMenuItem();
            this.gbCOMPort.SuspendLayout();
            this.cmsCOMPortCommand.SuspendLayout();
            this.gbCOMPortLog.SuspendLayout();
            this.tsCOMPortLog.SuspendLayout();
            this.scCOMPortLog.Panel1.SuspendLayout();
            this.scCOMPortLog.Panel2.SuspendLayout();
            this.scCOMPortLog.SuspendLayout();
            this.cmsCOMPort.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCOMPortParticipant
            // 
            this.lblCOMPortParticipant.AutoSize = true;
            this.lblCOMPortParticipant.BackColor = System.Drawing.Color.FromArgb(196, 218, 250);
            this.lblCOMPortParticipant.Location = new System.Drawing.Point(12, 15);
            this.lblCOMPortParticipant.Name = "lblCOMPortParticipant";
            this.controlRenderer1.SetRenderMode(this.lblCOMPortParticipant, CynoTro.Windows.Forms.ControlRenderMode.Office2007Blue);
            this.lblCOMPortParticipant.Size = new System.Drawing.Size(66, 13);
            this.lblCOMPortParticipant.TabIndex = 0;
            this.lblCOMPortParticipant.Text = "&Participante:";
            // 
            // cbPortCOMParticipant
            // 
            this.cbPortCOMParticipant.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbPortCOMParticipant.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPortCOMParticipant.Location = new System.Drawing.Point(84, 12);
            this.cbPortCOMParticipant.Name = "cbPortCOMParticipant";
            this.cbPortCOMParticipant.Size = new System.Drawing.Size(296, 21);
            this.cbPortCOMParticipant.TabIndex = 1;
            // 
            // gbCOMPort
            // 
            this.gbCOMPort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbCOMPort.BackColor = System.Drawing.Color.FromArgb(196, 218, 250);
            this.gbCOMPort.Controls.Add(this.chbPortCOMOnOff);
            this.gbCOMPort.Controls.Add(this.cbPortCOMCOM);
            this.gbCOMPort.Controls.Add(this.lblPortCOMCOM);
            this.gbCOMPort.Location = new System.Drawing.Point(12, 39);
            this.gbCOMPort.Name = "gbCOMPort";
            this.controlRenderer1.SetRenderMode(this.gbCOMPort, CynoTro.Windows.Forms.ControlRenderMode.Office2007Blue);
            this.gbCOMPort.Size = new System.Drawing.Size(368, 79);
            this.gbCOMPort.TabIndex = 2;
            this.gbCOMPort.TabStop = false;
            this.gbCOMPort.Text = "Porta";
            // 
            // chbPortCOMOnOff
            // 
            this.chbPortCOMOnOff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbPortCOMOnOff.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbPortCOMOnOff.Location = new System.Drawing.Point(274, 46);
            this.chbPortCOMOnOff.Name = "chbPortCOMOnOff";
            this.chbPortCOMOnOff.Size = new System.Drawing.Size(88, 24);
            this.chbPortCOMOnOff.TabIndex = 2;
            this.chbPortCOMOnOff.Text = "&Ligar";
            this.chbPortCOMOnOff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chbPortCOMOnOff.UseVisualStyleBackColor = true;
            this.chbPortCOMOnOff.CheckedChanged += new System.EventHandler(this.chbPortCOMOnOff_CheckedChanged);
            // 
            // cbPortCOMCOM
            // 
            this.cbPortCOMCOM.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbPortCOMCOM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPortCOMCOM.Location = new System.Drawing.Point(46, 19);
            this.cbPortCOMCOM.Name = "cbPortCOMCOM";
            this.cbPortCOMCOM.Size = new System.Drawing.Size(316, 21);
            this.cbPortCOMCOM.TabIndex = 1;
            // 
            // lblPortCOMCOM
            // 
            this.lblPortCOMCOM.AutoSize = true;
            this.lblPortCOMCOM.BackColor = System.Drawing.Color.FromArgb(196, 218, 250);
            this.lblPortCOMCOM.Location = new System.Drawing.Point(6, 22);
            this.lblPortCOMCOM.Name = "lblPortCOMCOM";
            this.controlRenderer1.SetRenderMode(this.lblPortCOMCOM, CynoTro.Windows.Forms.ControlRenderMode.Office2007Blue);
            this.lblPortCOMCOM.Size = new System.Drawing.Size(34, 13);
            this.lblPortCOMCOM.TabIndex = 0;
            this.lblPortCOMCOM.Text = "&COM:";
            // 
            // lblPortCOMCommand
            // 
            this.lblPortCOMCommand.AutoSize = true;
            this.lblPortCOMCommand.BackColor = System.Drawing.Color.FromArgb(196, 218, 250);
            this.lblPortCOMCommand.Location = new System.Drawing.Point(12, 129);
            this.lblPortCOMCommand.Name = "lblPortCOMCommand";
            this.controlRenderer1.SetRenderMode(this.lblPortCOMCommand, CynoTro.Windows.Forms.ControlRenderMode.Office2007Blue);
            this.lblPortCOMCommand.Size = new System.Drawing.Size(96, 13);
            this.lblPortCOMCommand.TabIndex = 3;
            this.lblPortCOMCommand.Text = "&Comando a enviar:";
            // 
            // sbtnCOMPortCommand
            // 
            this.sbtnCOMPortCommand.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnCOMPortCommand.ContextMenuStrip = this.cmsCOMPortCommand;
            this.sbtnCOMPortCommand.LayoutContextMenu = true;
            this.sbtnCOMPortCommand.Location = new System.Drawing.Point(114, 124);
            this.sbtnCOMPortCommand.Name = "sbtnCOMPortCommand";
            this.sbtnCOMPortCommand.Size = new System.Drawing.Size(266, 23);
            this.sbtnCOMPortCommand.TabIndex = 4;
            this.sbtnCOMPortCommand.Text = "&Obter Posição";
            this.sbtnCOMPortCommand.UseVisualStyleBackColor = true;
            this.sbtnCOMPortCommand.Click += new System.EventHandler(this.sbtnCOMPortCommand_Click);
            // 
            // cmsCOMPortCommand
            // 
            this.cmsCOMPortCommand.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiCOMPortCommandExtractRoute,
            this.tsmiCOMPortCommandGeneric});
            this.cmsCOMPortCommand.Name = "cmsCOMPortCommand";
            this.cmsCOMPortCommand.Size = new System.Drawing.Size(144, 48);
            // 
            // tsmiCOMPortCommandExtractRoute
            // 
            this.tsmiCOMPortCommandExtractRoute.Name = "tsmiCOMPortCommandExtractRoute";
            this.tsmiCOMPortCommandExtractRoute.Size = new System.Drawing.Size(143, 22);
            this.tsmiCOMPortCommandExtractRoute.Text = "&Extrair Rota";
            this.tsmiCOMPortCommandExtractRoute.Click += new System.EventHandler(this.tsmiCOMPortCommandExtractRoute_Click);
            // 
            // tsmiCOMPortCommandGeneric
            // 
            this.tsmiCOMPortCommandGeneric.Name = "tsmiCOMPortCommandGeneric";
            this.tsmiCOMPortCommandGeneric.Size = new System.Drawing.Size(143, 22);
            this.tsmiCOMPortCommandGeneric.Text = "&Genérico";
            this.tsmiCOMPortCommandGeneric.Click += new System.EventHandler(this.tsmiCOMPortCommandGeneric_Click);
            // 
            // gbCOMPortLog
            // 
            this.gbCOMPortLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbCOMPortLog.BackColor = System.Drawing.Color.FromArgb(196, 218, 250);
            this.gbCOMPortLog.Controls.Add(this.tsCOMPortLog);
            this.gbCOMPortLog.Controls.Add(this.scCOMPortLog);
            this.gbCOMPortLog.Location = new System.Drawing.Point(12, 153);
            this.gbCOMPortLog.Name = "gbCOMPortLog";
            this.controlRenderer1.SetRenderMode(this.gbCOMPortLog, CynoTro.Windows.Forms.ControlRenderMode.Office2007Blue);
            this.gbCOMPortLog.Size = new System.Drawing.Size(368, 251);
            this.gbCOMPortLog.TabIndex = 5;
            this.gbCOMPortLog.TabStop = false;
            this.gbCOMPortLog.Text = "Log";
            // 
            // tsCOMPortLog
            // 
            this.tsCOMPortLog.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsCOMPortLog.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsCOMPortLog.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnCOMPortLogClear,
            this.tsbtnCOMPortLogSep1,
            this.tsbtnCOMPortLogInputs,
            this.tsbtnCOMPortLogOutputs,
            this.tsbtnCOMPortLogSep2,
            this.tsbtnCOMPortLogShowData,
            this.tsbtnCOMPortLogAutoScroll});
            this.tsCOMPortLog.Location = new System.Drawing.Point(3, 16);
            this.tsCOMPortLog.Name = "tsCOMPortLog";
            this.tsCOMPortLog.Size = new System.Drawing.Size(362, 39);
            this.tsCOMPortLog.TabIndex = 1;
            this.tsCOMPortLog.Text = "toolStrip1";
            // 
            // tsbtnCOMPortLogClear
            // 
            this.tsbtnCOMPortLogClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnCOMPortLogClear.Image = global::CynoTro.Properties.Resources.Limpar;
            this.tsbtnCOMPortLogClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnCOMPortLogClear.Name = "tsbtnCOMPortLogClear";
            this.tsbtnCOMPortLogClear.Size = new System.Drawing.Size(36, 36);
            this.tsbtnCOMPortLogClear.Text = "Limpar";
            this.tsbtnCOMPortLogClear.Click += new System.EventHandler(this.tsbtnCOMPortLogClear_Click);
            // 
            // tsbtnCOMPortLogSep1
            // 
            this.tsbtnCOMPortLogSep1.Name = "tsbtnCOMPortLogSep1";
            this.tsbtnCOMPortLogSep1.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnCOMPortLogInputs
            // 
            this.tsbtnCOMPortLogInputs.Checked = true;
            this.tsbtnCOMPortLogInputs.CheckOnClick = true;
            this.tsbtnCOMPortLogInputs.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsbtnCOMPortLogInputs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnCOMPortLogInputs.Image = global::CynoTro.Properties.Resources.EntradaModem;
            this.tsbtnCOMPortLogInputs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnCOMPortLogInputs.Name = "tsbtnCOMPortLogInputs";
            this.tsbtnCOMPortLogInputs.Size = new System.Drawing.Size(36, 36);
            this.tsbtnCOMPortLogInputs.Text = "Entradas";
            this.tsbtnCOMPortLogInputs.Click += new System.EventHandler(this.tsbtnCOMPortLogInputs_Click);
            // 
            // tsbtnCOMPortLogOutputs
            // 
            this.tsbtnCOMPortLogOutputs.Checked = true;
            this.tsbtnCOMPortLogOutputs.CheckOnClick = true;
            this.tsbtnCOMPortLogOutputs.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsbtnCOMPortLogOutputs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnCOMPortLogOutputs.Image = global::CynoTro.Properties.Resources.SaidaModem;
            this.tsbtnCOMPortLogOutputs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnCOMPortLogOutputs.Name = "tsbtnCOMPortLogOutputs";
            this.tsbtnCOMPortLogOutputs.Size = new System.Drawing.Size(36, 36);
            this.tsbtnCOMPortLogOutputs.Text = "Saídas";
            this.tsbtnCOMPortLogOutputs.Click += new System.EventHandler(this.tsbtnCOMPortLogOutputs_Click);
            // 
            // tsbtnCOMPortLogSep2
            // 
            this.tsbtnCOMPortLogSep2.Name = "tsbtnCOMPortLogSep2";
            this.tsbtnCOMPortLogSep2.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnCOMPortLogShowData
            // 
            this.tsbtnCOMPortLogShowData.Checked = true;
            this.tsbtnCOMPortLogShowData.CheckOnClick = true;
            this.tsbtnCOMPortLogShowData.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsbtnCOMPortLogShowData.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnCOMPortLogShowData.Name = "tsbtnCOMPortLogShowData";
            this.tsbtnCOMPortLogShowData.Size = new System.Drawing.Size(146, 36);
            this.tsbtnCOMPortLogShowData.Text = "Visualizar a Janela de Dados";
            this.tsbtnCOMPortLogShowData.Click += new System.EventHandler(this.tsbtnCOMPortLogShowData_Click);
            // 
            // tsbtnCOMPortLogAutoScroll
            // 
            this.tsbtnCOMPortLogAutoScroll.Checked = true;
            this.tsbtnCOMPortLogAutoScroll.CheckOnClick = true;
            this.tsbtnCOMPortLogAutoScroll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsbtnCOMPortLogAutoScroll.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnCOMPortLogAutoScroll.Image")));
            this.tsbtnCOMPortLogAutoScroll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnCOMPortLogAutoScroll.Name = "tsbtnCOMPortLogAutoScroll";
            this.tsbtnCOMPortLogAutoScroll.Size = new System.Drawing.Size(125, 36);
            this.tsbtnCOMPortLogAutoScroll.Text = "Scroll Automático";
            this.tsbtnCOMPortLogAutoScroll.Click += new System.EventHandler(this.tsbtnCOMPortLogAutoScroll_Click);
            // 
            // scCOMPortLog
            // 
            this.scCOMPortLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.scCOMPortLog.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.scCOMPortLog.Location = new System.Drawing.Point(6, 58);
            this.scCOMPortLog.Name = "scCOMPortLog";
            // 
            // scCOMPortLog.Panel1
            // 
            this.scCOMPortLog.Panel1.Controls.Add(this.lvCOMPortEvents);
            this.scCOMPortLog.Panel1MinSize = 100;
            // 
            // scCOMPortLog.Panel2
            // 
            this.scCOMPortLog.Panel2.Controls.Add(this.lvCOMPortData);
            this.scCOMPortLog.Panel2MinSize = 100;
            this.scCOMPortLog.Size = new System.Drawing.Size(356, 187);
            this.scCOMPortLog.SplitterDistance = 203;
            this.scCOMPortLog.TabIndex = 0;
            // 
            // lvCOMPortEvents
            // 
            this.lvCOMPortEvents.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chCOMPortEvent});
            this.lvCOMPortEvents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvCOMPortEvents.FullRowSelect = true;
            this.lvCOMPortEvents.GridLines = true;
            this.lvCOMPortEvents.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvCOMPortEvents.Location = new System.Drawing.Point(0, 0);
            this.lvCOMPortEvents.Name = "lvCOMPortEvents";
            this.lvCOMPortEvents.Size = new System.Drawing.Size(203, 187);
            this.lvCOMPortEvents.TabIndex = 0;
            this.lvCOMPortEvents.UseCompatibleStateImageBehavior = false;
            this.lvCOMPortEvents.View = System.Windows.Forms.View.Details;
            // 
            // chCOMPortEvent
            // 
            this.chCOMPortEvent.Text = "Evento";
            this.chCOMPortEvent.Width = 350;
            // 
            // lvCOMPortData
            // 
            this.lvCOMPortData.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chCOMPortData});
            this.lvCOMPortData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvCOMPortData.FullRowSelect = true;
            this.lvCOMPortData.GridLines = true;
            this.lvCOMPortData.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvCOMPortData.Location = new System.Drawing.Point(0, 0);
            this.lvCOMPortData.Name = "lvCOMPortData";
            this.lvCOMPortData.Size = new System.Drawing.Size(149, 187);
            this.lvCOMPortData.TabIndex = 0;
            this.lvCOMPortData.UseCompatibleStateImageBehavior = false;
            this.lvCOMPortData.View = System.Windows.Forms.View.Details;
            // 
            // chCOMPortData
            // 
            this.chCOMPortData.Text = "Dados";
            this.chCOMPortData.Width = 350;
            // 
            // bwFillData
            // 
            this.bwFillData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillData_DoWork);
            this.bwFillData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwFillData_RunWorkerCompleted);
            // 
            // cmsCOMPort
            // 
            this.cmsCOMPort.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiClearLog,
            this.tsmiCOMPortSep1,
            this.tsmiLog,
            this.tsmiCOMPortSep2,
            this.tsmiShowDataLog,
            this.tsmiCOMPortSep3,
            this.tsmiAutoScroll});
            this.cmsCOMPort.Name = "cmsDirectCOM";
            this.cmsCOMPort.Size = new System.Drawing.Size(184, 110);
            // 
            // tsmiClearLog
            // 
            this.tsmiClearLog.Image = global::CynoTro.Properties.Resources.Limpar16;
            this.tsmiClearLog.Name = "tsmiClearLog";
            this.tsmiClearLog.Size = new System.Drawing.Size(183, 22);
            this.tsmiClearLog.Text = "&Limpar";
            this.tsmiClearLog.Click += new System.EventHandler(this.tsbtnCOMPortLogClear_Click);
            // 
            // tsmiCOMPortSep1
            // 
            this.tsmiCOMPortSep1.Name = "tsmiCOMPortSep1";
            this.tsmiCOMPortSep1.Size = new System.Drawing.Size(180, 6);
            // 
            // tsmiLog
            // 
            this.tsmiLog.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiLogAll,
            this.tsmiDirectCOMLogSep1,
            this.tsmiLogInputs,
            this.tsmiLogOutputs,
            this.tsmiDirectCOMLogSep2,
            this.tsmiLogNone});
            this.tsmiLog.Name = "tsmiLog";
            this.tsmiLog.Size = new System.Drawing.Size(183, 22);
            this.tsmiLog.Text = "&Log";
            // 
            // tsmiLogAll
            // 
            this.tsmiLogAll.Name = "tsmiLogAll";
            this.tsmiLogAll.Size = new System.Drawing.Size(128, 22);
            this.tsmiLogAll.Text = "&Tudo";
            this.tsmiLogAll.Click += new System.EventHandler(this.tsmiLogAll_Click);
            // 
            // tsmiDirectCOMLogSep1
            // 
            this.tsmiDirectCOMLogSep1.Name = "tsmiDirectCOMLogSep1";
            this.tsmiDirectCOMLogSep1.Size = new System.Drawing.Size(125, 6);
            // 
            // tsmiLogInputs
            // 
            this.tsmiLogInputs.Checked = true;
            this.tsmiLogInputs.CheckOnClick = true;
            this.tsmiLogInputs.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiLogInputs.Name = "tsmiLogInputs";
            this.tsmiLogInputs.Size = new System.Drawing.Size(128, 22);
            this.tsmiLogInputs.Text = "&Entradas";
            this.tsmiLogInputs.Click += new System.EventHandler(this.tsbtnCOMPortLogInputs_Click);
            // 
            // tsmiLogOutputs
            // 
            this.tsmiLogOutputs.Checked = true;
            this.tsmiLogOutputs.CheckOnClick = true;
            this.tsmiLogOutputs.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiLogOutputs.Name = "tsmiLogOutputs";
            this.tsmiLogOutputs.Size = new System.Drawing.Size(128, 22);
            this.tsmiLogOutputs.Text = "&Saídas";
            this.tsmiLogOutputs.Click += new System.EventHandler(this.tsbtnCOMPortLogOutputs_Click);
            // 
            // tsmiDirectCOMLogSep2
            // 
            this.tsmiDirectCOMLogSep2.Name = "tsmiDirectCOMLogSep2";
            this.tsmiDirectCOMLogSep2.Size = new System.Drawing.Size(125, 6);
            // 
            // tsmiLogNone
            // 
            this.tsmiLogNone.Name = "tsmiLogNone";
            this.tsmiLogNone.Size = new System.Drawing.Size(128, 22);
            this.tsmiLogNone.Text = "&Nada";
            this.tsmiLogNone.Click += new System.EventHandler(this.tsmiLogNone_Click);
            // 
            // tsmiCOMPortSep2
            // 
            this.tsmiCOMPortSep2.Name = "tsmiCOMPortSep2";
            this.tsmiCOMPortSep2.Size = new System.Drawing.Size(180, 6);
            // 
            // tsmiShowDataLog
            // 
            this.tsmiShowDataLog.Checked = true;
            this.tsmiShowDataLog.CheckOnClick = true;
            this.tsmiShowDataLog.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiShowDataLog.Name = "tsmiShowDataLog";
            this.tsmiShowDataLog.Size = new System.Drawing.Size(183, 22);
            this.tsmiShowDataLog.Text = "Ver Janela de Dados";
            this.tsmiShowDataLog.Click += new System.EventHandler(this.tsbtnCOMPortLogShowData_Click);
            // 
            // tsmiCOMPortSep3
            // 
            this.tsmiCOMPortSep3.Name = "tsmiCOMPortSep3";
            this.tsmiCOMPortSep3.Size = new System.Drawing.Size(180, 6);
            // 
            // tsmiAutoScroll
            // 
            this.tsmiAutoScroll.Checked = true;
            this.tsmiAutoScroll.CheckOnClick = true;
            this.tsmiAutoScroll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiAutoScroll.Name = "tsmiAutoScroll";
            this.tsmiAutoScroll.Size = new System.Drawing.Size(183, 22);
            this.tsmiAutoScroll.Text = "Scroll Automatico";
            this.tsmiAutoScroll.Click += new System.EventHandler(this.tsbtnCOMPortLogAutoScroll_Click);
            // 
            // SRCOMPort
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 416);
            this.Controls.Add(this.gbCOMPortLog);
            this.Controls.Add(this.sbtnCOMPortCommand);
            this.Controls.Add(this.lblPortCOMCommand);
            this.Controls.Add(this.gbCOMPort);
            this.Controls.Add(this.lblCOMPortParticipant);
            this.Controls.Add(this.cbPortCOMParticipant);
            this.MinimumSize = new System.Drawing.Size(400, 450);
            this.Name = "SRCOMPort";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Office2007Blue);
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SRCOMPort_FormClosing);
            this.Load += new System.EventHandler(this.SRCOMPort_Load);
            this.gbCOMPort.ResumeLayout(false);
            this.gbCOMPort.PerformLayout();
            this.cmsCOMPortCommand.ResumeLayout(false);
            this.gbCOMPortLog.ResumeLayout(false);
            this.gbCOMPortLog.PerformLayout();
            this.tsCOMPortLog.ResumeLayout(false);
            this.tsCOMPortLog.PerformLayout();
            this.scCOMPortLog.Panel1.ResumeLayout(false);
            this.scCOMPortLog.Panel2.ResumeLayout(false);
            this.scCOMPortLog.ResumeLayout(false);
            this.cmsCOMPort.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblCOMPortParticipant;
        private System.Windows.Forms.ComboBox cbPortCOMParticipant;
        private System.Windows.Forms.GroupBox gbCOMPort;
        private System.Windows.Forms.ComboBox cbPortCOMCOM;
        private System.Windows.Forms.Label lblPortCOMCOM;
        private System.Windows.Forms.CheckBox chbPortCOMOnOff;
        private System.Windows.Forms.Label lblPortCOMCommand;
        private CynoTro.Windows.Forms.SplitButton sbtnCOMPortCommand;
        private System.Windows.Forms.GroupBox gbCOMPortLog;
        private System.Windows.Forms.SplitContainer scCOMPortLog;
        private System.Windows.Forms.ListView lvCOMPortEvents;
        private System.Windows.Forms.ListView lvCOMPortData;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.Windows.Forms.ColumnHeader chCOMPortEvent;
        private System.Windows.Forms.ColumnHeader chCOMPortData;
        private System.Windows.Forms.ContextMenuStrip cmsCOMPortCommand;
        private System.Windows.Forms.ToolStripMenuItem tsmiCOMPortCommandExtractRoute;
        private System.Windows.Forms.ToolStripMenuItem tsmiCOMPortCommandGeneric;
        private System.ComponentModel.BackgroundWorker bwFillData;
        private System.Windows.Forms.ToolStrip tsCOMPortLog;
        private System.Windows.Forms.ToolStripButton tsbtnCOMPortLogClear;
        private System.Windows.Forms.ToolStripSeparator tsbtnCOMPortLogSep1;
        private System.Windows.Forms.ToolStripButton tsbtnCOMPortLogInputs;
        private System.Windows.Forms.ToolStripButton tsbtnCOMPortLogOutputs;
        private System.Windows.Forms.ToolStripSeparator tsbtnCOMPortLogSep2;
        private System.Windows.Forms.ToolStripButton tsbtnCOMPortLogShowData;
        private System.Windows.Forms.ToolStripButton tsbtnCOMPortLogAutoScroll;
        private System.Windows.Forms.ContextMenuStrip cmsCOMPort;
        private System.Windows.Forms.ToolStripMenuItem tsmiClearLog;
        private System.Windows.Forms.ToolStripSeparator tsmiCOMPortSep1;
        private System.Windows.Forms.ToolStripMenuItem tsmiLog;
        private System.Windows.Forms.ToolStripMenuItem tsmiLogAll;
        private System.Windows.Forms.ToolStripSeparator tsmiDirectCOMLogSep1;
        private System.Windows.Forms.ToolStripMenuItem tsmiLogInputs;
        private System.Windows.Forms.ToolStripMenuItem tsmiLogOutputs;
        private System.Windows.Forms.ToolStripSeparator tsmiDirectCOMLogSep2;
        private System.Windows.Forms.ToolStripMenuItem tsmiLogNone;
        private System.Windows.Forms.ToolStripSeparator tsmiCOMPortSep2;
        private System.Windows.Forms.ToolStripMenuItem tsmiShowDataLog;
        private System.Windows.Forms.ToolStripSeparator tsmiCOMPortSep3;
        private System.Windows.Forms.ToolStripMenuItem tsmiAutoScroll;
    }
}
