namespace CynoTro.Analysis {
    partial class SRRaceAnalyzer {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SRRaceAnalyzer));
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gbData = new CynoTro.Windows.Forms.ToggleGroupBox();
            this.gbTimeFilter = new System.Windows.Forms.GroupBox();
            this.btnApplyFilter = new System.Windows.Forms.Button();
            this.dtpFilterTo = new System.Windows.Forms.DateTimePicker();
            this.chbFilterTo = new System.Windows.Forms.CheckBox();
            this.dtpFilterFrom = new System.Windows.Forms.DateTimePicker();
            this.lblFilterFrom = new System.Windows.Forms.Label();
            this.chbEnableTimeFilter = new System.Windows.Forms.CheckBox();
            this.gbRoutePositions = new System.Windows.Forms.GroupBox();
            this.tbRoutePos = new System.Windows.Forms.TrackBar();
            this.cbStages = new System.Windows.Forms.ComboBox();
            this.lblStage = new System.Windows.Forms.Label();
            this.cbRaces = new System.Windows.Forms.ComboBox();
            this.lblRace = new System.Windows.Forms.Label();
            this.cbParticipants = new System.Windows.Forms.ComboBox();
            this.lblParticipant = new System.Windows.Forms.Label();
            this.mcAnalyzer = new CynoTro.Map.MapControl();
            this.tsMap = new System.Windows.Forms.ToolStrip();
            this.tsbtnMapZoomIn = new System.Windows.Forms.ToolStripButton();
            this.tsbtnMapZoomOut = new System.Windows.Forms.ToolStripButton();
            this.tsbtnMapZoomTotal = new System.Windows.Forms.ToolStripButton();
            this.tsMapSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnMapHistoryBack = new System.Windows.Forms.ToolStripButton();
            this.tsbtnMapHistoryNext = new System.Windows.Forms.ToolStripButton();
            this.tsMapSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnMapShowHideLandmarks = new System.Windows.Forms.ToolStripButton();
            this.tsbtnMapSep3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnMapScreenshot = new System.Windows.Forms.ToolStripButton();
            this.msRaceAnalyser = new System.Windows.Forms.MenuStrip();
            this.tsmiMap = new System.Windows.Forms.ToolStripMenuItem();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.bwFillData = new System.ComponentModel.BackgroundWorker();
            this.sfdExport = new System.Windows.Forms.SaveFileDialog();
            this.tsbtnShowParticipantCoverage = new System.Windows.Forms.ToolStripButton();
            this.tsMapSep4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.LeftToolStripPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gbData.SuspendLayout();
            this.gbTimeFilter.SuspendLayout();
            this.gbRoutePositions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbRoutePos)).BeginInit();
            this.tsMap.SuspendLayout();
            this.msRaceAnalyser.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.BottomToolStripPanelVisible = false;
            this.toolStripContainer1.ContentPanel.Controls.Add(this.panel1);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.mcAnalyzer);
            this.toolStripContainer1.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(655, 521);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.LeftToolStripPanel.Controls.Add(this.tsMap);
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.RightToolStripPanelVisible = false;
            this.toolStripContainer1.Size = new System.Drawing.Size(692, 521);
            this.toolStripContainer1.TabIndex = 0;
            this.toolStripContainer1.Text = "toolStripContainer1";
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.msRaceAnalyser);
            this.toolStripContainer1.TopToolStripPanelVisible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
            this.panel1.Controls.Add(this.gbData);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 283);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.controlRenderer1.SetRenderMode(this.panel1, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.panel1.Size = new System.Drawing.Size(655, 238);
            this.panel1.TabIndex = 1;
            // 
            // gbData
            // 
            this.gbData.AutoResizeParent = CynoTro.Windows.Forms.TGBResizeType.Height;
            this.gbData.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
            this.gbData.Controls.Add(this.gbTimeFilter);
            this.gbData.Controls.Add(this.gbRoutePositions);
            this.gbData.Controls.Add(this.cbStages);
            this.gbData.Controls.Add(this.lblStage);
            this.gbData.Controls.Add(this.cbRaces);
            this.gbData.Controls.Add(this.lblRace);
            this.gbData.Controls.Add(this.cbParticipants);
            this.gbData.Controls.Add(this.lblParticipant);
            this.gbData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbData.ExpandedHeight = 233;
            this.gbData.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.gbData.Location = new System.Drawing.Point(5, 0);
            this.gbData.Name = "gbData";
            this.controlRenderer1.SetRenderMode(this.gbData, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.gbData.Size = new System.Drawing.Size(645, 233);
            this.gbData.TabIndex = 2;
            this.gbData.TabStop = false;
            this.gbData.Text = "Dados";
            this.gbData.ToggleButtonClick += new System.EventHandler(this.gbData_ToggleButtonClick);
            // 
            // gbTimeFilter
            // 
            this.gbTimeFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbTimeFilter.Controls.Add(this.btnApplyFilter);
            this.gbTimeFilter.Controls.Add(this.dtpFilterTo);
            this.gbTimeFilter.Controls.Add(this.chbFilterTo);
            this.gbTimeFilter.Controls.Add(this.dtpFilterFrom);
            this.gbTimeFilter.Controls.Add(this.lblFilterFrom);
            this.gbTimeFilter.Controls.Add(this.chbEnableTimeFilter);
            this.gbTimeFilter.Location = new System.Drawing.Point(9, 100);
            this.gbTimeFilter.Name = "gbTimeFilter";
            this.gbTimeFilter.Size = new System.Drawing.Size(630, 48);
            this.gbTimeFilter.TabIndex = 11;
            this.gbTimeFilter.TabStop = false;
            // 
            // btnApplyFilter
            // 
            this.btnApplyFilter.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnApplyFilter.BackColor = System.Drawing.SystemColors.Control;
            this.btnApplyFilter.Enabled = false;
            this.btnApplyFilter.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnApplyFilter.Location = new System.Drawing.Point(511, 18);
            this.btnApplyFilter.Name = "btnApplyFilter";
            this.btnApplyFilter.Size = new System.Drawing.Size(80, 23);
            this.btnApplyFilter.TabIndex = 10;
            this.btnApplyFilter.Text = "Aplicar Filtro";
            this.btnApplyFilter.UseVisualStyleBackColor = true;
            this.btnApplyFilter.Click += new System.EventHandler(this.btnApplyFilter_Click);
            // 
            // dtpFilterTo
            // 
            this.dtpFilterTo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.dtpFilterTo.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtpFilterTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFilterTo.Location = new System.Drawing.Point(330, 19);
            this.dtpFilterTo.Name = "dtpFilterTo";
            this.dtpFilterTo.Size = new System.Drawing.Size(175, 20);
            this.dtpFilterTo.TabIndex = 9;
            this.dtpFilterTo.ValueChanged += new System.EventHandler(this.dtpFilterTo_ValueChanged);
            // 
            // chbFilterTo
            // 
            this.chbFilterTo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chbFilterTo.AutoSize = true;
            this.chbFilterTo.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chbFilterTo.Checked = true;
            this.chbFilterTo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbFilterTo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chbFilterTo.Location = new System.Drawing.Point(276, 22);
            this.chbFilterTo.Name = "chbFilterTo";
            this.chbFilterTo.Size = new System.Drawing.Size(44, 17);
            this.chbFilterTo.TabIndex = 8;
            this.chbFilterTo.Text = "até:";
            this.chbFilterTo.UseVisualStyleBackColor = true;
            this.chbFilterTo.CheckedChanged += new System.EventHandler(this.chbFilterTo_CheckedChanged);
            // 
            // dtpFilterFrom
            // 
            this.dtpFilterFrom.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.dtpFilterFrom.Checked = false;
            this.dtpFilterFrom.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtpFilterFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFilterFrom.Location = new System.Drawing.Point(95, 19);
            this.dtpFilterFrom.Name = "dtpFilterFrom";
            this.dtpFilterFrom.Size = new System.Drawing.Size(175, 20);
            this.dtpFilterFrom.TabIndex = 7;
            this.dtpFilterFrom.ValueChanged += new System.EventHandler(this.dtpFilterFrom_ValueChanged);
            // 
            // lblFilterFrom
            // 
            this.lblFilterFrom.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblFilterFrom.AutoSize = true;
            this.lblFilterFrom.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFilterFrom.Location = new System.Drawing.Point(39, 23);
            this.lblFilterFrom.Name = "lblFilterFrom";
            this.lblFilterFrom.Size = new System.Drawing.Size(50, 13);
            this.lblFilterFrom.TabIndex = 6;
            this.lblFilterFrom.Text = "Filtrar de:";
            // 
            // chbEnableTimeFilter
            // 
            this.chbEnableTimeFilter.AutoSize = true;
            this.chbEnableTimeFilter.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
            this.chbEnableTimeFilter.Checked = true;
            this.chbEnableTimeFilter.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbEnableTimeFilter.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chbEnableTimeFilter.Location = new System.Drawing.Point(6, 0);
            this.chbEnableTimeFilter.Name = "chbEnableTimeFilter";
            this.controlRenderer1.SetRenderMode(this.chbEnableTimeFilter, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.chbEnableTimeFilter.Size = new System.Drawing.Size(110, 17);
            this.chbEnableTimeFilter.TabIndex = 5;
            this.chbEnableTimeFilter.Text = "Filtrar por Tempos";
            this.chbEnableTimeFilter.UseVisualStyleBackColor = false;
            this.chbEnableTimeFilter.CheckedChanged += new System.EventHandler(this.chbEnableTimeFilter_CheckedChanged);
            // 
            // gbRoutePositions
            // 
            this.gbRoutePositions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbRoutePositions.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
            this.gbRoutePositions.Controls.Add(this.tbRoutePos);
            this.gbRoutePositions.Location = new System.Drawing.Point(9, 154);
            this.gbRoutePositions.Name = "gbRoutePositions";
            this.controlRenderer1.SetRenderMode(this.gbRoutePositions, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.gbRoutePositions.Size = new System.Drawing.Size(630, 70);
            this.gbRoutePositions.TabIndex = 10;
            this.gbRoutePositions.TabStop = false;
            this.gbRoutePositions.Text = "Posições Visiveis (2 de 2)";
            // 
            // tbRoutePos
            // 
            this.tbRoutePos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbRoutePos.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
            this.tbRoutePos.Location = new System.Drawing.Point(6, 19);
            this.tbRoutePos.Minimum = 2;
            this.tbRoutePos.Name = "tbRoutePos";
            this.controlRenderer1.SetRenderMode(this.tbRoutePos, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.tbRoutePos.Size = new System.Drawing.Size(618, 45);
            this.tbRoutePos.TabIndex = 0;
            this.tbRoutePos.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.tbRoutePos.Value = 2;
            this.tbRoutePos.ValueChanged += new System.EventHandler(this.tbRoutePos_ValueChanged);
            this.tbRoutePos.MouseCaptureChanged += new System.EventHandler(this.tbRoutePos_MouseCaptureChanged);
            this.tbRoutePos.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbRoutePos_KeyUp);
            // 
            // cbStages
            // 
            this.cbStages.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbStages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStages.FormattingEnabled = true;
            this.cbStages.Location = new System.Drawing.Point(78, 46);
            this.cbStages.Name = "cbStages";
            this.cbStages.Size = new System.Drawing.Size(561, 21);
            this.cbStages.TabIndex = 7;
            this.cbStages.SelectionChangeCommitted += new System.EventHandler(this.cbStages_SelectionChangeCommitted);
            // 
            // lblStage
            // 
            this.lblStage.AutoSize = true;
            this.lblStage.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
            this.lblStage.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStage.Location = new System.Drawing.Point(6, 49);
            this.lblStage.Name = "lblStage";
            this.controlRenderer1.SetRenderMode(this.lblStage, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.lblStage.Size = new System.Drawing.Size(38, 13);
            this.lblStage.TabIndex = 6;
            this.lblStage.Text = "&Etapa:";
            // 
            // cbRaces
            // 
            this.cbRaces.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbRaces.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRaces.FormattingEnabled = true;
            this.cbRaces.Location = new System.Drawing.Point(78, 19);
            this.cbRaces.Name = "cbRaces";
            this.cbRaces.Size = new System.Drawing.Size(561, 21);
            this.cbRaces.TabIndex = 3;
            this.cbRaces.SelectionChangeCommitted += new System.EventHandler(this.cbRaces_SelectionChangeCommitted);
            // 
            // lblRace
            // 
            this.lblRace.AutoSize = true;
            this.lblRace.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
            this.lblRace.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRace.Location = new System.Drawing.Point(6, 22);
            this.lblRace.Name = "lblRace";
            this.controlRenderer1.SetRenderMode(this.lblRace, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.lblRace.Size = new System.Drawing.Size(38, 13);
            this.lblRace.TabIndex = 2;
            this.lblRace.Text = "&Prova:";
            // 
            // cbParticipants
            // 
            this.cbParticipants.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbParticipants.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbParticipants.FormattingEnabled = true;
            this.cbParticipants.Location = new System.Drawing.Point(78, 73);
            this.cbParticipants.Name = "cbParticipants";
            this.cbParticipants.Size = new System.Drawing.Size(561, 21);
            this.cbParticipants.TabIndex = 1;
            this.cbParticipants.SelectionChangeCommitted += new System.EventHandler(this.cbParticipants_SelectionChangeCommitted);
            // 
            // lblParticipant
            // 
            this.lblParticipant.AutoSize = true;
            this.lblParticipant.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
            this.lblParticipant.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblParticipant.Location = new System.Drawing.Point(6, 76);
            this.lblParticipant.Name = "lblParticipant";
            this.controlRenderer1.SetRenderMode(this.lblParticipant, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.lblParticipant.Size = new System.Drawing.Size(66, 13);
            this.lblParticipant.TabIndex = 0;
            this.lblParticipant.Text = "&Participante:";
            // 
            // mcAnalyzer
            // 
            this.mcAnalyzer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mcAnalyzer.CenterX = 1109092;
            this.mcAnalyzer.CenterY = 7081361;
            this.mcAnalyzer.EnablePaint = true;
            this.mcAnalyzer.FollowVehicle = null;
            this.mcAnalyzer.Location = new System.Drawing.Point(0, 0);
            this.mcAnalyzer.Name = "mcAnalyzer";
            this.mcAnalyzer.PaintLayerName = "RaceAnalyserLayer";
            this.mcAnalyzer.ShowPropertiesMenu = false;
            this.mcAnalyzer.Size = new System.Drawing.Size(655, 277);
            this.mcAnalyzer.TabIndex = 0;
            // 
            // tsMap
            // 
            this.tsMap.Dock = System.Windows.Forms.DockStyle.None;
            this.tsMap.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsMap.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnMapZoomIn,
            this.tsbtnMapZoomOut,
            this.tsbtnMapZoomTotal,
            this.tsMapSep1,
            this.tsbtnMapHistoryBack,
            this.tsbtnMapHistoryNext,
            this.tsMapSep2,
            this.tsbtnMapShowHideLandmarks,
            this.tsbtnMapSep3,
            this.tsbtnShowParticipantCoverage,
            this.tsMapSep4,
            this.tsbtnMapScreenshot});
            this.tsMap.Location = new System.Drawing.Point(0, 3);
            this.tsMap.Name = "tsMap";
            this.tsMap.Size = new System.Drawing.Size(37, 366);
            this.tsMap.TabIndex = 0;
            // 
            // tsbtnMapZoomIn
            // 
            this.tsbtnMapZoomIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnMapZoomIn.Image = global::CynoTro.Properties.Resources.zoomInNew32;
            this.tsbtnMapZoomIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnMapZoomIn.Name = "tsbtnMapZoomIn";
            this.tsbtnMapZoomIn.Size = new System.Drawing.Size(35, 36);
            this.tsbtnMapZoomIn.Text = "Zoom In";
            this.tsbtnMapZoomIn.Click += new System.EventHandler(this.tsbtnMapZoomIn_Click);
            // 
            // tsbtnMapZoomOut
            // 
            this.tsbtnMapZoomOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnMapZoomOut.Image = global::CynoTro.Properties.Resources.zoomOutNew32;
            this.tsbtnMapZoomOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnMapZoomOut.Name = "tsbtnMapZoomOut";
            this.tsbtnMapZoomOut.Size = new System.Drawing.Size(35, 36);
            this.tsbtnMapZoomOut.Text = "Zoom Out";
            this.tsbtnMapZoomOut.Click += new System.EventHandler(this.tsbtnMapZoomOut_Click);
            // 
            // tsbtnMapZoomTotal
            // 
            this.tsbtnMapZoomTotal.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnMapZoomTotal.Image = global::CynoTro.Properties.Resources.zoomExtentsNew32;
            this.tsbtnMapZoomTotal.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnMapZoomTotal.Name = "tsbtnMapZoomTotal";
            this.tsbtnMapZoomTotal.Size = new System.Drawing.Size(35, 36);
            this.tsbtnMapZoomTotal.Text = "Zoom Total";
            this.tsbtnMapZoomTotal.Click += new System.EventHandler(this.tsbtnMapZoomTotal_Click);
            // 
            // tsMapSep1
            // 
            this.tsMapSep1.Name = "tsMapSep1";
            this.tsMapSep1.Size = new System.Drawing.Size(35, 6);
            // 
            // tsbtnMapHistoryBack
            // 
            this.tsbtnMapHistoryBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnMapHistoryBack.Image = global::CynoTro.Properties.Resources.undoNew32;
            this.tsbtnMapHistoryBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnMapHistoryBack.Name = "tsbtnMapHistoryBack";
            this.tsbtnMapHistoryBack.Size = new System.Drawing.Size(35, 36);
            this.tsbtnMapHistoryBack.Text = "Anterior";
            this.tsbtnMapHistoryBack.Click += new System.EventHandler(this.tsbtnMapHistoryBack_Click);
            // 
            // tsbtnMapHistoryNext
            // 
            this.tsbtnMapHistoryNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnMapHistoryNext.Image = global::CynoTro.Properties.Resources.redoNew32;
            this.tsbtnMapHistoryNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnMapHistoryNext.Name = "tsbtnMapHistoryNext";
            this.tsbtnMapHistoryNext.Size = new System.Drawing.Size(35, 36);
            this.tsbtnMapHistoryNext.Text = "Seguinte";
            this.tsbtnMapHistoryNext.Click += new System.EventHandler(this.tsbtnMapHistoryNext_Click);
            // 
            // tsMapSep2
            // 
            this.tsMapSep2.Name = "tsMapSep2";
            this.tsMapSep2.Size = new System.Drawing.Size(35, 6);
            // 
            // tsbtnMapShowHideLandmarks
            // 
            this.tsbtnMapShowHideLandmarks.CheckOnClick = true;
            this.tsbtnMapShowHideLandmarks.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnMapShowHideLandmarks.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnMapShowHideLandmarks.Image")));
            this.tsbtnMapShowHideLandmarks.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnMapShowHideLandmarks.Name = "tsbtnMapShowHideLandmarks";
            this.tsbtnMapShowHideLandmarks.Size = new System.Drawing.Size(35, 36);
            this.tsbtnMapShowHideLandmarks.Text = "Ver/Ocultar Marcos";
            this.tsbtnMapShowHideLandmarks.Click += new System.EventHandler(this.tsbtnMapShowHideLandmarks_Click);
            // 
            // tsbtnMapSep3
            // 
            this.tsbtnMapSep3.Name = "tsbtnMapSep3";
            this.tsbtnMapSep3.Size = new System.Drawing.Size(35, 6);
            // 
            // tsbtnMapScreenshot
            // 
            this.tsbtnMapScreenshot.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnMapScreenshot.Image = global::CynoTro.Properties.Resources.exportNew32;
            this.tsbtnMapScreenshot.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnMapScreenshot.Name = "tsbtnMapScreenshot";
            this.tsbtnMapScreenshot.Size = new System.Drawing.Size(35, 36);
            this.tsbtnMapScreenshot.Text = "Screenshot";
            this.tsbtnMapScreenshot.Click += new System.EventHandler(this.tsbtnMapScreenshot_Click);
            // 
            // msRaceAnalyser
            // 
            this.msRaceAnalyser.Dock = System.Windows.Forms.DockStyle.None;
            this.msRaceAnalyser.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiMap});
            this.msRaceAnalyser.Location = new System.Drawing.Point(0, 0);
            this.msRaceAnalyser.Name = "msRaceAnalyser";
            this.msRaceAnalyser.Size = new System.Drawing.Size(692, 24);
            this.msRaceAnalyser.TabIndex = 0;
            this.msRaceAnalyser.Text = "menuStrip1";
            // 
            // tsmiMap
            // 
            this.tsmiMap.Name = "tsmiMap";
            this.tsmiMap.Size = new System.Drawing.Size(45, 20);
            this.tsmiMap.Text = "&Mapa";
            // 
            // bwFillData
            // 
            this.bwFillData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillData_DoWork);
            this.bwFillData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwFillData_RunWorkerCompleted);
            // 
            // sfdExport
            // 
            this.sfdExport.Filter = "Bitmap (*.bmp)|*.bmp|EMF (*.emf)|*.emf|Gif (*.gif)|*.gif|Jpeg (*.jpeg)|*.jpeg|SVG (*.svg)|*.svg|WMF (*.wmf)|*.wmf";
            this.sfdExport.FilterIndex = 4;
            this.sfdExport.SupportMultiDottedExtensions = true;
            this.sfdExport.Title = "Exportar Imagem... ";
            // 
            // tsbtnShowParticipantCoverage
            // 
            this.tsbtnShowParticipantCoverage.CheckOnClick = true;
            this.tsbtnShowParticipantCoverage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnShowParticipantCoverage.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnShowParticipantCoverage.Image")));
            this.tsbtnShowParticipantCoverage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnShowParticipantCoverage.Name = "tsbtnShowParticipantCoverage";
            this.tsbtnShowParticipantCoverage.Size = new System.Drawing.Size(35, 36);
            this.tsbtnShowParticipantCoverage.Text = "Ver/Ocultar Covertura do Participante";
            this.tsbtnShowParticipantCoverage.Click += new System.EventHandler(this.tsbtnShowParticipantCoverage_Click);
            // 
            // tsMapSep4
            // 
            this.tsMapSep4.Name = "tsMapSep4";
            this.tsMapSep4.Size = new System.Drawing.Size(35, 6);
            // 
            // SRRaceAnalyzer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(692, 521);
            this.Controls.Add(this.toolStripContainer1);
            this.MainMenuStrip = this.msRaceAnalyser;
            this.MinimumSize = new System.Drawing.Size(700, 500);
            this.Name = "SRRaceAnalyzer";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.Text = "Analisador de Prova";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SRRaceAnalyzer_FormClosing);
            this.Load += new System.EventHandler(this.SRRaceAnalyzer_Load);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.LeftToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.LeftToolStripPanel.PerformLayout();
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.gbData.ResumeLayout(false);
            this.gbData.PerformLayout();
            this.gbTimeFilter.ResumeLayout(false);
            this.gbTimeFilter.PerformLayout();
            this.gbRoutePositions.ResumeLayout(false);
            this.gbRoutePositions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbRoutePos)).EndInit();
            this.tsMap.ResumeLayout(false);
            this.tsMap.PerformLayout();
            this.msRaceAnalyser.ResumeLayout(false);
            this.msRaceAnalyser.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private CynoTro.Map.MapControl mcAnalyzer;
        private System.Windows.Forms.Panel panel1;
        private CynoTro.Windows.Forms.ToggleGroupBox gbData;
        private System.Windows.Forms.ComboBox cbStages;
        private System.Windows.Forms.Label lblStage;
        private System.Windows.Forms.ComboBox cbRaces;
        private System.Windows.Forms.Label lblRace;
        private System.Windows.Forms.ComboBox cbParticipants;
        private System.Windows.Forms.Label lblParticipant;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.ComponentModel.BackgroundWorker bwFillData;
        private System.Windows.Forms.MenuStrip msRaceAnalyser;
        private System.Windows.Forms.GroupBox gbRoutePositions;
        private System.Windows.Forms.TrackBar tbRoutePos;
        private System.Windows.Forms.GroupBox gbTimeFilter;
        private System.Windows.Forms.DateTimePicker dtpFilterTo;
        private System.Windows.Forms.CheckBox chbFilterTo;
        private System.Windows.Forms.DateTimePicker dtpFilterFrom;
        private System.Windows.Forms.Label lblFilterFrom;
        private System.Windows.Forms.CheckBox chbEnableTimeFilter;
        private System.Windows.Forms.ToolStrip tsMap;
        private System.Windows.Forms.ToolStripButton tsbtnMapZoomIn;
        private System.Windows.Forms.ToolStripButton tsbtnMapZoomOut;
        private System.Windows.Forms.ToolStripButton tsbtnMapZoomTotal;
        private System.Windows.Forms.ToolStripSeparator tsMapSep1;
        private System.Windows.Forms.ToolStripButton tsbtnMapHistoryBack;
        private System.Windows.Forms.ToolStripButton tsbtnMapHistoryNext;
        private System.Windows.Forms.ToolStripSeparator tsMapSep2;
        private System.Windows.Forms.ToolStripButton tsbtnMapShowHideLandmarks;
        private System.Windows.Forms.ToolStripSeparator tsbtnMapSep3;
        private System.Windows.Forms.ToolStripButton tsbtnMapScreenshot;
        private System.Windows.Forms.ToolStripMenuItem tsmiMap;
        private System.Windows.Forms.SaveFileDialog sfdExport;
        private System.Windows.Forms.Button btnApplyFilter;
        private System.Windows.Forms.ToolStripButton tsbtnShowParticipantCoverage;
        private System.Windows.Forms.ToolStripSeparator tsMapSep4;
    }
}
