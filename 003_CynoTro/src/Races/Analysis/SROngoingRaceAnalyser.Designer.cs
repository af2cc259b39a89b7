namespace CynoTro.Races.Analysis
{
    partial class SROngoingRaceAnalyser
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão a ser utilizados.
        /// </summary>
        /// <param name="disposing">true se for necessário eliminar os recursos geridos; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SROngoingRaceAnalyser));
            this.cmsEvents = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiGetPosition = new System.Windows.Forms.ToolStripMenuItem();
            this.tssEventsSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiEventsReport = new System.Windows.Forms.ToolStripMenuItem();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.scORA = new System.Windows.Forms.SplitContainer();
            this.gbParticipants = new System.Windows.Forms.GroupBox();
            this.lvParticipants = new System.Windows.Forms.ListView();
            this.chVehicle = new System.Windows.Forms.ColumnHeader();
            this.chUnit = new System.Windows.Forms.ColumnHeader();
            this.chUnitProtocol = new System.Windows.Forms.ColumnHeader();
            this.chPilot = new System.Windows.Forms.ColumnHeader();
            this.chTeam = new System.Windows.Forms.ColumnHeader();
            this.cmsParticipants = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiParticipantAnalyseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiParticipantsAnalyseNone = new System.Windows.Forms.ToolStripMenuItem();
            this.tssParticipantsSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiParticipantsReport = new System.Windows.Forms.ToolStripMenuItem();
            this.tlpORA = new System.Windows.Forms.TableLayoutPanel();
            this.gbRefreshRate = new System.Windows.Forms.GroupBox();
            this.tbFrequence = new System.Windows.Forms.TrackBar();
            this.scORA2 = new System.Windows.Forms.SplitContainer();
            this.gbStopEvents = new System.Windows.Forms.GroupBox();
            this.gbStopShot = new System.Windows.Forms.GroupBox();
            this.tbStopShot = new System.Windows.Forms.TrackBar();
            this.chkAlwaysShowAll = new System.Windows.Forms.CheckBox();
            this.lvStopEvents = new System.Windows.Forms.ListView();
            this.chStopsVehicle = new System.Windows.Forms.ColumnHeader();
            this.chStopsDate = new System.Windows.Forms.ColumnHeader();
            this.chStopsStoppedCount = new System.Windows.Forms.ColumnHeader();
            this.cmsStops = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiSaveTicketReport = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCustomTicketReport = new System.Windows.Forms.ToolStripMenuItem();
            this.tssStopsSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiStopsReport = new System.Windows.Forms.ToolStripMenuItem();
            this.gbNoResponceEvents = new System.Windows.Forms.GroupBox();
            this.tsCommands = new System.Windows.Forms.ToolStrip();
            this.tsbtnSMS = new System.Windows.Forms.ToolStripButton();
            this.tsbtnData = new System.Windows.Forms.ToolStripButton();
            this.tsbtnGPRS = new System.Windows.Forms.ToolStripButton();
            this.tsbtnGPRSExtern = new System.Windows.Forms.ToolStripButton();
            this.tsSplitBtnCommands = new System.Windows.Forms.ToolStripSplitButton();
            this.lvNoResponceEvents = new System.Windows.Forms.ListView();
            this.chNoRespVehicle = new System.Windows.Forms.ColumnHeader();
            this.chNoRespTime = new System.Windows.Forms.ColumnHeader();
            this.lstNoGPS = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.gbNoResponceTime = new System.Windows.Forms.GroupBox();
            this.tbNoResponceTime = new System.Windows.Forms.TrackBar();
            this.bwFillData = new System.ComponentModel.BackgroundWorker();
            this.bwCheckEvents = new System.ComponentModel.BackgroundWorker();
            this.listViewSortManager1 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.listViewSortManager2 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.listViewSortManager3 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsslblAlert = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslblPendingComsData = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslblPendingComsGPRS = new System.Windows.Forms.ToolStripStatusLabel();
            this.cmsEvents.SuspendLayout();
            this.scORA.Panel1.SuspendLayout();
            this.scORA.Panel2.SuspendLayout();
            this.scORA.SuspendLayout();
            this.gbParticipants.SuspendLayout();
            this.cmsParticipants.SuspendLayout();
            this.tlpORA.SuspendLayout();
            this.gbRefreshRate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbFrequence)).BeginInit();
            this.scORA2.Panel1.SuspendLayout();
            this.scORA2.Panel2.SuspendLayout();
            this.scORA2.SuspendLayout();
            this.gbStopEvents.SuspendLayout();
            this.gbStopShot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbStopShot)).BeginInit();
            this.cmsStops.SuspendLayout();
            this.gbNoResponceEvents.SuspendLayout();
            this.tsCommands.SuspendLayout();
            this.gbNoResponceTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbNoResponceTime)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmsEvents
            // 
            this.cmsEvents.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiGetPosition,
            this.tssEventsSep1,
            this.tsmiEventsReport});
            this.cmsEvents.Name = "cmsEvents";
            this.cmsEvents.Size = new System.Drawing.Size(185, 54);
            // 
            // tsmiGetPosition
            // 
            this.tsmiGetPosition.Name = "tsmiGetPosition";
            this.tsmiGetPosition.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.tsmiGetPosition.Size = new System.Drawing.Size(184, 22);
            this.tsmiGetPosition.Text = "&Obter Posições";
            this.tsmiGetPosition.Click += new System.EventHandler(this.tsmiGetPosition_Click);
            // 
            // tssEventsSep1
            // 
            this.tssEventsSep1.Name = "tssEventsSep1";
            this.tssEventsSep1.Size = new System.Drawing.Size(181, 6);
            // 
            // tsmiEventsReport
            // 
            this.tsmiEventsReport.Name = "tsmiEventsReport";
            this.tsmiEventsReport.Size = new System.Drawing.Size(184, 22);
            this.tsmiEventsReport.Text = "Imprimir &Relatório";
            this.tsmiEventsReport.Click += new System.EventHandler(this.tsmiEventsReport_Click);
            // 
            // scORA
            // 
            this.scORA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.scORA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scORA.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scORA.Location = new System.Drawing.Point(0, 0);
            this.scORA.Name = "scORA";
            // 
            // scORA.Panel1
            // 
            this.scORA.Panel1.Controls.Add(this.gbParticipants);
            this.scORA.Panel1.Padding = new System.Windows.Forms.Padding(5, 5, 0, 5);
            // 
            // scORA.Panel2
            // 
            this.scORA.Panel2.Controls.Add(this.tlpORA);
            this.scORA.Panel2.Padding = new System.Windows.Forms.Padding(0, 5, 5, 5);
            this.controlRenderer1.SetRenderMode(this.scORA, CynoTro.Windows.Forms.ControlRenderMode.GradientBox);
            this.scORA.Size = new System.Drawing.Size(824, 424);
            this.scORA.SplitterDistance = 300;
            this.scORA.SplitterWidth = 5;
            this.scORA.TabIndex = 0;
            // 
            // gbParticipants
            // 
            this.gbParticipants.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.gbParticipants.Controls.Add(this.lvParticipants);
            this.gbParticipants.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbParticipants.Location = new System.Drawing.Point(5, 5);
            this.gbParticipants.Name = "gbParticipants";
            this.controlRenderer1.SetRenderMode(this.gbParticipants, CynoTro.Windows.Forms.ControlRenderMode.GradientBox);
            this.gbParticipants.Size = new System.Drawing.Size(295, 414);
            this.gbParticipants.TabIndex = 1;
            this.gbParticipants.TabStop = false;
            this.gbParticipants.Text = "Participantes";
            // 
            // lvParticipants
            // 
            this.lvParticipants.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvParticipants.CheckBoxes = true;
            this.lvParticipants.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chVehicle,
            this.chUnit,
            this.chUnitProtocol,
            this.chPilot,
            this.chTeam});
            this.lvParticipants.ContextMenuStrip = this.cmsParticipants;
            this.lvParticipants.FullRowSelect = true;
            this.lvParticipants.GridLines = true;
            this.lvParticipants.Location = new System.Drawing.Point(7, 19);
            this.lvParticipants.Name = "lvParticipants";
            this.lvParticipants.Size = new System.Drawing.Size(289, 388);
            this.lvParticipants.TabIndex = 0;
            this.lvParticipants.UseCompatibleStateImageBehavior = false;
            this.lvParticipants.View = System.Windows.Forms.View.Details;
            this.lvParticipants.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvParticipants_ItemChecked);
            // 
            // chVehicle
            // 
            this.chVehicle.Text = "Veículo";
            this.chVehicle.Width = 64;
            // 
            // chUnit
            // 
            this.chUnit.Text = "Unidade";
            this.chUnit.Width = 100;
            // 
            // chUnitProtocol
            // 
            this.chUnitProtocol.Text = "Protocolo";
            this.chUnitProtocol.Width = 100;
            // 
            // chPilot
            // 
            this.chPilot.Text = "Piloto";
            this.chPilot.Width = 150;
            // 
            // chTeam
            // 
            this.chTeam.Text = "Equipa";
            this.chTeam.Width = 150;
            // 
            // cmsParticipants
            // 
            this.cmsParticipants.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiParticipantAnalyseAll,
            this.tsmiParticipantsAnalyseNone,
            this.tssParticipantsSep1,
            this.tsmiParticipantsReport});
            this.cmsParticipants.Name = "cmsParticipants";
            this.cmsParticipants.Size = new System.Drawing.Size(159, 98);
            // 
            // tsmiParticipantAnalyseAll
            // 
            this.tsmiParticipantAnalyseAll.Name = "tsmiParticipantAnalyseAll";
            this.tsmiParticipantAnalyseAll.Size = new System.Drawing.Size(158, 22);
            this.tsmiParticipantAnalyseAll.Text = "Analisar &Todos";
            this.tsmiParticipantAnalyseAll.Click += new System.EventHandler(this.tsmiParticipantAnalyseAll_Click);
            // 
            // tsmiParticipantsAnalyseNone
            // 
            this.tsmiParticipantsAnalyseNone.Name = "tsmiParticipantsAnalyseNone";
            this.tsmiParticipantsAnalyseNone.Size = new System.Drawing.Size(158, 22);
            this.tsmiParticipantsAnalyseNone.Text = "Analisar &Nenhum";
            this.tsmiParticipantsAnalyseNone.Click += new System.EventHandler(this.tsmiParticipantsAnalyseNone_Click);
            // 
            // tssParticipantsSep1
            // 
            this.tssParticipantsSep1.Name = "tssParticipantsSep1";
            this.tssParticipantsSep1.Size = new System.Drawing.Size(155, 6);
            // 
            // tsmiParticipantsReport
            // 
            this.tsmiParticipantsReport.Name = "tsmiParticipantsReport";
            this.tsmiParticipantsReport.Size = new System.Drawing.Size(158, 22);
            this.tsmiParticipantsReport.Text = "Imprimir &Relatório";
            this.tsmiParticipantsReport.Click += new System.EventHandler(this.tsmiParticipantsReport_Click);
            // 
            // tlpORA
            // 
            this.tlpORA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.tlpORA.ColumnCount = 1;
            this.tlpORA.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpORA.Controls.Add(this.gbRefreshRate, 0, 0);
            this.tlpORA.Controls.Add(this.scORA2, 0, 1);
            this.tlpORA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpORA.Location = new System.Drawing.Point(0, 5);
            this.tlpORA.Name = "tlpORA";
            this.controlRenderer1.SetRenderMode(this.tlpORA, CynoTro.Windows.Forms.ControlRenderMode.GradientBox);
            this.tlpORA.RowCount = 2;
            this.tlpORA.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpORA.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpORA.Size = new System.Drawing.Size(514, 414);
            this.tlpORA.TabIndex = 0;
            // 
            // gbRefreshRate
            // 
            this.gbRefreshRate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.gbRefreshRate.Controls.Add(this.tbFrequence);
            this.gbRefreshRate.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbRefreshRate.Location = new System.Drawing.Point(3, 3);
            this.gbRefreshRate.Name = "gbRefreshRate";
            this.controlRenderer1.SetRenderMode(this.gbRefreshRate, CynoTro.Windows.Forms.ControlRenderMode.GradientBox);
            this.gbRefreshRate.Size = new System.Drawing.Size(508, 72);
            this.gbRefreshRate.TabIndex = 10;
            this.gbRefreshRate.TabStop = false;
            this.gbRefreshRate.Text = "Frequencia de Actualização (5s)";
            // 
            // tbFrequence
            // 
            this.tbFrequence.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFrequence.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::CynoTro.Properties.Settings.Default, "ORARefreshFrequence", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbFrequence.Location = new System.Drawing.Point(6, 19);
            this.tbFrequence.Maximum = 60;
            this.tbFrequence.Minimum = 5;
            this.tbFrequence.Name = "tbFrequence";
            this.tbFrequence.Size = new System.Drawing.Size(496, 45);
            this.tbFrequence.TabIndex = 0;
            this.tbFrequence.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.tbFrequence.Value = global::CynoTro.Properties.Settings.Default.ORARefreshFrequence;
            this.tbFrequence.ValueChanged += new System.EventHandler(this.tbFrequence_ValueChanged);
            // 
            // scORA2
            // 
            this.scORA2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.scORA2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scORA2.Location = new System.Drawing.Point(3, 81);
            this.scORA2.Name = "scORA2";
            // 
            // scORA2.Panel1
            // 
            this.scORA2.Panel1.Controls.Add(this.gbStopEvents);
            // 
            // scORA2.Panel2
            // 
            this.scORA2.Panel2.Controls.Add(this.gbNoResponceEvents);
            this.controlRenderer1.SetRenderMode(this.scORA2, CynoTro.Windows.Forms.ControlRenderMode.GradientBox);
            this.scORA2.Size = new System.Drawing.Size(508, 330);
            this.scORA2.SplitterDistance = 224;
            this.scORA2.SplitterWidth = 5;
            this.scORA2.TabIndex = 9;
            // 
            // gbStopEvents
            // 
            this.gbStopEvents.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.gbStopEvents.Controls.Add(this.gbStopShot);
            this.gbStopEvents.Controls.Add(this.chkAlwaysShowAll);
            this.gbStopEvents.Controls.Add(this.lvStopEvents);
            this.gbStopEvents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbStopEvents.Location = new System.Drawing.Point(0, 0);
            this.gbStopEvents.Name = "gbStopEvents";
            this.controlRenderer1.SetRenderMode(this.gbStopEvents, CynoTro.Windows.Forms.ControlRenderMode.GradientBox);
            this.gbStopEvents.Size = new System.Drawing.Size(224, 330);
            this.gbStopEvents.TabIndex = 9;
            this.gbStopEvents.TabStop = false;
            this.gbStopEvents.Text = "Eventos de Paragens";
            // 
            // gbStopShot
            // 
            this.gbStopShot.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbStopShot.Controls.Add(this.tbStopShot);
            this.gbStopShot.Location = new System.Drawing.Point(6, 19);
            this.gbStopShot.Name = "gbStopShot";
            this.gbStopShot.Size = new System.Drawing.Size(235, 73);
            this.gbStopShot.TabIndex = 2;
            this.gbStopShot.TabStop = false;
            this.gbStopShot.Text = "Disparo (3x)";
            // 
            // tbStopShot
            // 
            this.tbStopShot.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbStopShot.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::CynoTro.Properties.Settings.Default, "ORAStopShot", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbStopShot.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", global::CynoTro.Properties.Settings.Default, "ORAMaxStopValue", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbStopShot.Location = new System.Drawing.Point(6, 19);
            this.tbStopShot.Maximum = global::CynoTro.Properties.Settings.Default.ORAMaxStopValue;
            this.tbStopShot.Minimum = 3;
            this.tbStopShot.Name = "tbStopShot";
            this.tbStopShot.Size = new System.Drawing.Size(223, 45);
            this.tbStopShot.TabIndex = 0;
            this.tbStopShot.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.tbStopShot.Value = global::CynoTro.Properties.Settings.Default.ORAStopShot;
            this.tbStopShot.ValueChanged += new System.EventHandler(this.tbStopShot_ValueChanged);
            // 
            // chkAlwaysShowAll
            // 
            this.chkAlwaysShowAll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAlwaysShowAll.Checked = global::CynoTro.Properties.Settings.Default.ORAAlwaysShowAll;
            this.chkAlwaysShowAll.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::CynoTro.Properties.Settings.Default, "ORAAlwaysShowAll", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkAlwaysShowAll.Location = new System.Drawing.Point(6, 98);
            this.chkAlwaysShowAll.Name = "chkAlwaysShowAll";
            this.chkAlwaysShowAll.Size = new System.Drawing.Size(235, 17);
            this.chkAlwaysShowAll.TabIndex = 1;
            this.chkAlwaysShowAll.Text = "&Ver Todos Sempre";
            this.chkAlwaysShowAll.UseVisualStyleBackColor = true;
            this.chkAlwaysShowAll.Click += new System.EventHandler(this.chkAlwaysShowAll_Click);
            // 
            // lvStopEvents
            // 
            this.lvStopEvents.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvStopEvents.CheckBoxes = true;
            this.lvStopEvents.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chStopsVehicle,
            this.chStopsDate,
            this.chStopsStoppedCount});
            this.lvStopEvents.ContextMenuStrip = this.cmsStops;
            this.lvStopEvents.FullRowSelect = true;
            this.lvStopEvents.GridLines = true;
            this.lvStopEvents.Location = new System.Drawing.Point(6, 121);
            this.lvStopEvents.MultiSelect = false;
            this.lvStopEvents.Name = "lvStopEvents";
            this.lvStopEvents.Size = new System.Drawing.Size(235, 203);
            this.lvStopEvents.TabIndex = 0;
            this.lvStopEvents.UseCompatibleStateImageBehavior = false;
            this.lvStopEvents.View = System.Windows.Forms.View.Details;
            // 
            // chStopsVehicle
            // 
            this.chStopsVehicle.Text = "Veículo";
            this.chStopsVehicle.Width = 64;
            // 
            // chStopsDate
            // 
            this.chStopsDate.Text = "Data da Ultima Posição";
            this.chStopsDate.Width = 150;
            // 
            // chStopsStoppedCount
            // 
            this.chStopsStoppedCount.Text = "Parado Consecutivamente";
            this.chStopsStoppedCount.Width = 80;
            // 
            // cmsStops
            // 
            this.cmsStops.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSaveTicketReport,
            this.tsmiCustomTicketReport,
            this.tssStopsSep1,
            this.tsmiStopsReport});
            this.cmsStops.Name = "cmsStops";
            this.cmsStops.Size = new System.Drawing.Size(213, 76);
            // 
            // tsmiSaveTicketReport
            // 
            this.tsmiSaveTicketReport.Name = "tsmiSaveTicketReport";
            this.tsmiSaveTicketReport.Size = new System.Drawing.Size(212, 22);
            this.tsmiSaveTicketReport.Text = "&Guardar/Imprimir Ticket";
            this.tsmiSaveTicketReport.Click += new System.EventHandler(this.tsmiSaveTicketReport_Click);
            // 
            // tsmiCustomTicketReport
            // 
            this.tsmiCustomTicketReport.Name = "tsmiCustomTicketReport";
            this.tsmiCustomTicketReport.Size = new System.Drawing.Size(212, 22);
            this.tsmiCustomTicketReport.Text = "Imprimir &Ticket Personalisado";
            this.tsmiCustomTicketReport.Click += new System.EventHandler(this.tsmiCustomTicketReport_Click);
            // 
            // tssStopsSep1
            // 
            this.tssStopsSep1.Name = "tssStopsSep1";
            this.tssStopsSep1.Size = new System.Drawing.Size(209, 6);
            // 
            // tsmiStopsReport
            // 
            this.tsmiStopsReport.Name = "tsmiStopsReport";
            this.tsmiStopsReport.Size = new System.Drawing.Size(212, 22);
            this.tsmiStopsReport.Text = "Imprimir &Relatório";
            this.tsmiStopsReport.Click += new System.EventHandler(this.tsmiStopsReport_Click);
            // 
            // gbNoResponceEvents
            // 
            this.gbNoResponceEvents.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.gbNoResponceEvents.Controls.Add(this.tsCommands);
            this.gbNoResponceEvents.Controls.Add(this.lvNoResponceEvents);
            this.gbNoResponceEvents.Controls.Add(this.lstNoGPS);
            this.gbNoResponceEvents.Controls.Add(this.gbNoResponceTime);
            this.gbNoResponceEvents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbNoResponceEvents.Location = new System.Drawing.Point(0, 0);
            this.gbNoResponceEvents.Name = "gbNoResponceEvents";
            this.controlRenderer1.SetRenderMode(this.gbNoResponceEvents, CynoTro.Windows.Forms.ControlRenderMode.GradientBox);
            this.gbNoResponceEvents.Size = new System.Drawing.Size(279, 330);
            this.gbNoResponceEvents.TabIndex = 0;
            this.gbNoResponceEvents.TabStop = false;
            this.gbNoResponceEvents.Text = "Eventos de Sem Resposta";
            // 
            // tsCommands
            // 
            this.tsCommands.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tsCommands.AutoSize = false;
            this.tsCommands.CanOverflow = false;
            this.tsCommands.Dock = System.Windows.Forms.DockStyle.None;
            this.tsCommands.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsCommands.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnSMS,
            this.tsbtnData,
            this.tsbtnGPRS,
            this.tsbtnGPRSExtern,
            this.tsSplitBtnCommands});
            this.tsCommands.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.tsCommands.Location = new System.Drawing.Point(6, 93);
            this.tsCommands.Name = "tsCommands";
            this.tsCommands.Size = new System.Drawing.Size(267, 25);
            this.tsCommands.TabIndex = 2;
            this.tsCommands.Text = "toolStrip1";
            this.tsCommands.Resize += new System.EventHandler(this.tsCommands_Resize);
            // 
            // tsbtnSMS
            // 
            this.tsbtnSMS.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnSMS.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tsbtnSMS.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnSMS.Image")));
            this.tsbtnSMS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSMS.Name = "tsbtnSMS";
            this.tsbtnSMS.Size = new System.Drawing.Size(34, 22);
            this.tsbtnSMS.Text = "SMS";
            this.tsbtnSMS.Click += new System.EventHandler(this.tsbtnSMS_Click);
            // 
            // tsbtnData
            // 
            this.tsbtnData.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnData.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tsbtnData.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnData.Image")));
            this.tsbtnData.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnData.Name = "tsbtnData";
            this.tsbtnData.Size = new System.Drawing.Size(44, 22);
            this.tsbtnData.Text = "Dados";
            this.tsbtnData.ToolTipText = "Dados";
            this.tsbtnData.Click += new System.EventHandler(this.tsbtnData_Click);
            // 
            // tsbtnGPRS
            // 
            this.tsbtnGPRS.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnGPRS.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tsbtnGPRS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnGPRS.Name = "tsbtnGPRS";
            this.tsbtnGPRS.Size = new System.Drawing.Size(39, 22);
            this.tsbtnGPRS.Text = "GPRS";
            this.tsbtnGPRS.Click += new System.EventHandler(this.tsbtnGPRS_Click);
            // 
            // tsbtnGPRSExtern
            // 
            this.tsbtnGPRSExtern.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnGPRSExtern.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tsbtnGPRSExtern.Image = global::CynoTro.Properties.Resources.GPRS_EXT;
            this.tsbtnGPRSExtern.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnGPRSExtern.Name = "tsbtnGPRSExtern";
            this.tsbtnGPRSExtern.Size = new System.Drawing.Size(57, 22);
            this.tsbtnGPRSExtern.Text = "GPRS Ext";
            this.tsbtnGPRSExtern.ToolTipText = "GPRS Ext";
            this.tsbtnGPRSExtern.Click += new System.EventHandler(this.tsbtnGPRSExtern_Click);
            // 
            // tsSplitBtnCommands
            // 
            this.tsSplitBtnCommands.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsSplitBtnCommands.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tsSplitBtnCommands.Image = ((System.Drawing.Image)(resources.GetObject("tsSplitBtnCommands.Image")));
            this.tsSplitBtnCommands.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsSplitBtnCommands.Name = "tsSplitBtnCommands";
            this.tsSplitBtnCommands.Size = new System.Drawing.Size(53, 22);
            this.tsSplitBtnCommands.Text = "Obter";
            this.tsSplitBtnCommands.ButtonClick += new System.EventHandler(this.tsmiGetPosition_Click);
            // 
            // lvNoResponceEvents
            // 
            this.lvNoResponceEvents.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvNoResponceEvents.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chNoRespVehicle,
            this.chNoRespTime});
            this.lvNoResponceEvents.ContextMenuStrip = this.cmsEvents;
            this.lvNoResponceEvents.FullRowSelect = true;
            this.lvNoResponceEvents.GridLines = true;
            this.lvNoResponceEvents.Location = new System.Drawing.Point(6, 121);
            this.lvNoResponceEvents.Name = "lvNoResponceEvents";
            this.lvNoResponceEvents.Size = new System.Drawing.Size(267, 48);
            this.lvNoResponceEvents.TabIndex = 1;
            this.lvNoResponceEvents.UseCompatibleStateImageBehavior = false;
            this.lvNoResponceEvents.View = System.Windows.Forms.View.Details;
            // 
            // chNoRespVehicle
            // 
            this.chNoRespVehicle.Text = "Veículo";
            this.chNoRespVehicle.Width = 64;
            // 
            // chNoRespTime
            // 
            this.chNoRespTime.Text = "Tempo Sem Resposta";
            this.chNoRespTime.Width = 81;
            // 
            // lstNoGPS
            // 
            this.lstNoGPS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lstNoGPS.CheckBoxes = true;
            this.lstNoGPS.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lstNoGPS.FullRowSelect = true;
            this.lstNoGPS.GridLines = true;
            this.lstNoGPS.Location = new System.Drawing.Point(6, 175);
            this.lstNoGPS.MultiSelect = false;
            this.lstNoGPS.Name = "lstNoGPS";
            this.lstNoGPS.Size = new System.Drawing.Size(267, 149);
            this.lstNoGPS.TabIndex = 0;
            this.lstNoGPS.UseCompatibleStateImageBehavior = false;
            this.lstNoGPS.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Veículo";
            this.columnHeader1.Width = 64;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Data da Ultima Posição";
            this.columnHeader2.Width = 150;
            // 
            // gbNoResponceTime
            // 
            this.gbNoResponceTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbNoResponceTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.gbNoResponceTime.Controls.Add(this.tbNoResponceTime);
            this.gbNoResponceTime.Location = new System.Drawing.Point(6, 19);
            this.gbNoResponceTime.Name = "gbNoResponceTime";
            this.controlRenderer1.SetRenderMode(this.gbNoResponceTime, CynoTro.Windows.Forms.ControlRenderMode.GradientBox);
            this.gbNoResponceTime.Size = new System.Drawing.Size(267, 71);
            this.gbNoResponceTime.TabIndex = 0;
            this.gbNoResponceTime.TabStop = false;
            this.gbNoResponceTime.Text = "Tempo Sem Resposta (1m)";
            // 
            // tbNoResponceTime
            // 
            this.tbNoResponceTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNoResponceTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::CynoTro.Properties.Settings.Default, "ORANoResponceTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbNoResponceTime.DataBindings.Add(new System.Windows.Forms.Binding("Maximum", global::CynoTro.Properties.Settings.Default, "ORAMaxNoResponceValue", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbNoResponceTime.Location = new System.Drawing.Point(6, 19);
            this.tbNoResponceTime.Maximum = global::CynoTro.Properties.Settings.Default.ORAMaxNoResponceValue;
            this.tbNoResponceTime.Minimum = 1;
            this.tbNoResponceTime.Name = "tbNoResponceTime";
            this.tbNoResponceTime.Size = new System.Drawing.Size(255, 45);
            this.tbNoResponceTime.TabIndex = 0;
            this.tbNoResponceTime.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.tbNoResponceTime.Value = global::CynoTro.Properties.Settings.Default.ORANoResponceTime;
            this.tbNoResponceTime.ValueChanged += new System.EventHandler(this.tbNoResponceTime_ValueChanged);
            // 
            // bwFillData
            // 
            this.bwFillData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillData_DoWork);
            this.bwFillData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwFillData_RunWorkerCompleted);
            // 
            // bwCheckEvents
            // 
            this.bwCheckEvents.WorkerSupportsCancellation = true;
            this.bwCheckEvents.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwCheckEvents_DoWork);
            // 
            // listViewSortManager1
            // 
            this.listViewSortManager1.ListView = this.lvParticipants;
            // 
            // listViewSortManager2
            // 
            this.listViewSortManager2.ListView = this.lvStopEvents;
            // 
            // listViewSortManager3
            // 
            this.listViewSortManager3.ListView = this.lvNoResponceEvents;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslblAlert,
            this.tsslblPendingComsData,
            this.tsslblPendingComsGPRS});
            this.statusStrip1.Location = new System.Drawing.Point(0, 424);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(824, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsslblAlert
            // 
            this.tsslblAlert.Name = "tsslblAlert";
            this.tsslblAlert.Size = new System.Drawing.Size(783, 17);
            this.tsslblAlert.Spring = true;
            this.tsslblAlert.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsslblAlert.Click += new System.EventHandler(this.tsslblAlert_Click);
            // 
            // tsslblPendingComsData
            // 
            this.tsslblPendingComsData.Name = "tsslblPendingComsData";
            this.tsslblPendingComsData.Size = new System.Drawing.Size(13, 17);
            this.tsslblPendingComsData.Text = "0";
            this.tsslblPendingComsData.ToolTipText = "Pendentes SMS/Dados";
            // 
            // tsslblPendingComsGPRS
            // 
            this.tsslblPendingComsGPRS.Name = "tsslblPendingComsGPRS";
            this.tsslblPendingComsGPRS.Size = new System.Drawing.Size(13, 17);
            this.tsslblPendingComsGPRS.Text = "0";
            this.tsslblPendingComsGPRS.ToolTipText = "Pendentes GPRS";
            // 
            // SROngoingRaceAnalyser
            // 
            this.Action = CynoTro.Base.SRBaseForm.SRSingletonAction.CloseNewOpenGiveFocus;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(824, 446);
            this.Controls.Add(this.scORA);
            this.Controls.Add(this.statusStrip1);
            this.MinimumSize = new System.Drawing.Size(790, 480);
            this.Name = "SROngoingRaceAnalyser";
            this.SingletonBehavior = true;
            this.Text = "Analisador de Velocidades";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SROngoingRaceAnalyser_FormClosing);
            this.Load += new System.EventHandler(this.SROngoingRaceAnalyser_Load);
            this.cmsEvents.ResumeLayout(false);
            this.scORA.Panel1.ResumeLayout(false);
            this.scORA.Panel2.ResumeLayout(false);
            this.scORA.ResumeLayout(false);
            this.gbParticipants.ResumeLayout(false);
            this.cmsParticipants.ResumeLayout(false);
            this.tlpORA.ResumeLayout(false);
            this.gbRefreshRate.ResumeLayout(false);
            this.gbRefreshRate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbFrequence)).EndInit();
            this.scORA2.Panel1.ResumeLayout(false);
            this.scORA2.Panel2.ResumeLayout(false);
            this.scORA2.ResumeLayout(false);
            this.gbStopEvents.ResumeLayout(false);
            this.gbStopShot.ResumeLayout(false);
            this.gbStopShot.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbStopShot)).EndInit();
            this.cmsStops.ResumeLayout(false);
            this.gbNoResponceEvents.ResumeLayout(false);
            this.tsCommands.ResumeLayout(false);
            this.tsCommands.PerformLayout();
            this.gbNoResponceTime.ResumeLayout(false);
            this.gbNoResponceTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbNoResponceTime)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.SplitContainer scORA;
        private System.Windows.Forms.GroupBox gbParticipants;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.Windows.Forms.ListView lvParticipants;
        private System.Windows.Forms.ColumnHeader chVehicle;
        private System.Windows.Forms.ColumnHeader chUnit;
        private System.Windows.Forms.ColumnHeader chPilot;
        private System.Windows.Forms.ColumnHeader chTeam;
        private System.ComponentModel.BackgroundWorker bwFillData;
        private System.ComponentModel.BackgroundWorker bwCheckEvents;
        private System.Windows.Forms.ContextMenuStrip cmsEvents;
        private System.Windows.Forms.ToolStripMenuItem tsmiGetPosition;
        private System.Windows.Forms.TableLayoutPanel tlpORA;
        private System.Windows.Forms.GroupBox gbRefreshRate;
        private System.Windows.Forms.TrackBar tbFrequence;
        private System.Windows.Forms.SplitContainer scORA2;
        private System.Windows.Forms.GroupBox gbStopEvents;
        private System.Windows.Forms.ListView lvStopEvents;
        private System.Windows.Forms.ColumnHeader chStopsVehicle;
        private System.Windows.Forms.ColumnHeader chStopsStoppedCount;
        private System.Windows.Forms.CheckBox chkAlwaysShowAll;
        private System.Windows.Forms.GroupBox gbNoResponceEvents;
        private System.Windows.Forms.GroupBox gbNoResponceTime;
        private System.Windows.Forms.ListView lvNoResponceEvents;
        private System.Windows.Forms.TrackBar tbNoResponceTime;
        private System.Windows.Forms.ToolStrip tsCommands;
        private System.Windows.Forms.ToolStripSplitButton tsSplitBtnCommands;
        private System.Windows.Forms.ColumnHeader chNoRespVehicle;
        private System.Windows.Forms.ColumnHeader chNoRespTime;
        private System.Windows.Forms.ToolStripButton tsbtnSMS;
        private System.Windows.Forms.ToolStripButton tsbtnData;
        private System.Windows.Forms.GroupBox gbStopShot;
        private System.Windows.Forms.TrackBar tbStopShot;
        private System.Windows.Forms.ColumnHeader chStopsDate;
        private System.Windows.Forms.ContextMenuStrip cmsStops;
        private System.Windows.Forms.ToolStripMenuItem tsmiSaveTicketReport;
        private System.Windows.Forms.ToolStripMenuItem tsmiCustomTicketReport;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager1;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager2;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager3;
        private System.Windows.Forms.ToolStripButton tsbtnGPRS;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsslblAlert;
        private System.Windows.Forms.ToolStripStatusLabel tsslblPendingComsData;
        private System.Windows.Forms.ToolStripStatusLabel tsslblPendingComsGPRS;
        private System.Windows.Forms.ColumnHeader chUnitProtocol;
        private System.Windows.Forms.ContextMenuStrip cmsParticipants;
        private System.Windows.Forms.ToolStripMenuItem tsmiParticipantAnalyseAll;
        private System.Windows.Forms.ToolStripMenuItem tsmiParticipantsAnalyseNone;
        private System.Windows.Forms.ToolStripSeparator tssParticipantsSep1;
        private System.Windows.Forms.ToolStripMenuItem tsmiParticipantsReport;
        private System.Windows.Forms.ToolStripSeparator tssEventsSep1;
        private System.Windows.Forms.ToolStripMenuItem tsmiEventsReport;
        private System.Windows.Forms.ToolStripSeparator tssStopsSep1;
        private System.Windows.Forms.ToolStripMenuItem tsmiStopsReport;
        private System.Windows.Forms.ToolStripButton tsbtnGPRSExtern;
        private System.Windows.Forms.ListView lstNoGPS;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
    }
}
