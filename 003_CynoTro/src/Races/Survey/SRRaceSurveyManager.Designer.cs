using CynoTro.Windows.Forms;
namespace CynoTro.Races.Survey
{
	partial class SRRaceSurveyManager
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
			this.tcSurvey = new System.Windows.Forms.ToolStripContainer();
			this.ssSurvey = new System.Windows.Forms.StatusStrip();
			this.tsslblSpring = new System.Windows.Forms.ToolStripStatusLabel();
			this.tsslblCoveragePercentage = new System.Windows.Forms.ToolStripStatusLabel();
			this.scSurvey = new System.Windows.Forms.SplitContainer();
			this.gbSurveyRawRoute = new System.Windows.Forms.GroupBox();
			this.tgbRawRouteFilters = new CynoTro.Windows.Forms.ToggleGroupBox();
			this.sbtnSurveyRawRouteFilter = new CynoTro.Windows.Forms.SplitButton();
			this.cmsSurveyRawRouteFilter = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.tsmiSurveyRawRouteFilterFilterByIDs = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiSurveyRawRouteFilterFilterByDates = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiSurveyRawRouteFilterFilterByVelocity = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiSurveyRawRouteFilterFilterBySensor = new System.Windows.Forms.ToolStripMenuItem();
			this.lblSurveyRawRouteFilter = new System.Windows.Forms.Label();
			this.lvUnits = new System.Windows.Forms.ListView();
			this.chUnitName = new System.Windows.Forms.ColumnHeader();
			this.sbtnSurveyRawRoutePreview = new CynoTro.Windows.Forms.SplitButton();
			this.cmsSurveyRawRoutePreview = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.tsmiSurveyRawRoutePreviewWithCoverage = new System.Windows.Forms.ToolStripMenuItem();
			this.sbtnSurveyProcessRawRouteTo = new CynoTro.Windows.Forms.SplitButton();
			this.cmsSurveyRawRouteAdd = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.tsmiSurveyRawRouteAddAll2 = new System.Windows.Forms.ToolStripMenuItem();
			this.lvSurveyRawRoute = new System.Windows.Forms.ListView();
			this.chSurveyRawRouteID = new System.Windows.Forms.ColumnHeader();
			this.chSurveyRawRouteUnit = new System.Windows.Forms.ColumnHeader();
			this.chSurveyRawRouteDate = new System.Windows.Forms.ColumnHeader();
			this.chSurveyRawRouteLongitude = new System.Windows.Forms.ColumnHeader();
			this.chSurveyRawRouteLatitude = new System.Windows.Forms.ColumnHeader();
			this.chSurveyRawRouteVelocity = new System.Windows.Forms.ColumnHeader();
			this.chSurveyRawRouteDirection = new System.Windows.Forms.ColumnHeader();
			this.chSurveyRawRouteSensors = new System.Windows.Forms.ColumnHeader();
			this.chSurveyRawRouteGSMCoverage = new System.Windows.Forms.ColumnHeader();
			this.cmsSurveyRawRoute = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.tsmiSurveyRawRouteFilter = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiSurveyRawRouteFilterShowAll = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiSurveyRawRouteFilterSep1 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmiSurveyRawRouteFilterByIDs = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiSurveyRawRouteFilterByDates = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiSurveyRawRouteFilterByVelocity = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiSurveyRawRouteFilterBySensors = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiSurveyRawRouteSep1 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmiSurveyRawRouteAdd = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiSurveyRawRouteAddAll = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiSurveyRawRouteSep2 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmiSurveyRawRouteImport = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiSurveyRawRouteImportRouteTXT = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiSurveyRawRouteImportParticipantRoute = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiSurveyRawRouteImportSep1 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmiSurveyRawRouteImportClear = new System.Windows.Forms.ToolStripMenuItem();
			this.gbProcessedRoute = new System.Windows.Forms.GroupBox();
			this.sbtnSurveyRemove = new CynoTro.Windows.Forms.SplitButton();
			this.cmsSurveyRemove = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.tsmiSurveyRemoveAll2 = new System.Windows.Forms.ToolStripMenuItem();
			this.sbtnSurveyPreview = new CynoTro.Windows.Forms.SplitButton();
			this.cmsSurveyRoutePreview = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.tsmiSurveyRoutePreviewWithCoverage = new System.Windows.Forms.ToolStripMenuItem();
			this.btnSurveySave = new System.Windows.Forms.Button();
			this.tcSurveyProcessedRoute = new System.Windows.Forms.TabControl();
			this.tpSurveyRoute = new System.Windows.Forms.TabPage();
			this.lvSurveyRoute = new System.Windows.Forms.ListView();
			this.chSurveyRouteID = new System.Windows.Forms.ColumnHeader();
			this.chSurveyRouteDate = new System.Windows.Forms.ColumnHeader();
			this.chSurveyRouteLongitude = new System.Windows.Forms.ColumnHeader();
			this.chSurveyRouteLatitude = new System.Windows.Forms.ColumnHeader();
			this.chSurveyRouteVelocity = new System.Windows.Forms.ColumnHeader();
			this.chSurveyRouteDirection = new System.Windows.Forms.ColumnHeader();
			this.chSurveyRouteSensors = new System.Windows.Forms.ColumnHeader();
			this.chSurveyRouteGSMCoverage = new System.Windows.Forms.ColumnHeader();
			this.cmsSurveyRoute = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.tsmiSurveyRouteRemove = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiSurveyRouteRemoveAll = new System.Windows.Forms.ToolStripMenuItem();
			this.tpSurveyLandmarks = new System.Windows.Forms.TabPage();
			this.lvSurveyLandmarks = new System.Windows.Forms.ListView();
			this.chSurveyLandmarkName = new System.Windows.Forms.ColumnHeader();
			this.chSurveyLandmarkGroup = new System.Windows.Forms.ColumnHeader();
			this.chSurveyLandmarkLongitude = new System.Windows.Forms.ColumnHeader();
			this.chSurveyLandmarkLatitude = new System.Windows.Forms.ColumnHeader();
			this.chSurveyLandmarkZonaExcepcao = new System.Windows.Forms.ColumnHeader();
			this.chSurveyLandmarkRaio = new System.Windows.Forms.ColumnHeader();
			this.cmsSurveyLandmarks = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.tsmiSurveyLandmarksModify = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiSurveyLandmarksSep1 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmiSurveyLandmarksRemove = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiSurveyLandmarksRemoveAll = new System.Windows.Forms.ToolStripMenuItem();
			this.ilLandmarks = new System.Windows.Forms.ImageList(this.components);
			this.gbSurveyRouteData = new System.Windows.Forms.GroupBox();
			this.btnSurveyStageManager = new System.Windows.Forms.Button();
			this.btnSurveyRaceManager = new System.Windows.Forms.Button();
			this.cbSurveyStage = new System.Windows.Forms.ComboBox();
			this.lblSurveyStage = new System.Windows.Forms.Label();
			this.cbSurveyRace = new System.Windows.Forms.ComboBox();
			this.lblSurveyRace = new System.Windows.Forms.Label();
			this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
			this.bwSurveyFillData = new System.ComponentModel.BackgroundWorker();
			this.bwSurveyRawRouteFilter = new System.ComponentModel.BackgroundWorker();
			this.bwSurveyAdd = new System.ComponentModel.BackgroundWorker();
			this.bwSurveyRemove = new System.ComponentModel.BackgroundWorker();
			this.bwSurveySave = new System.ComponentModel.BackgroundWorker();
			this.bwImport = new System.ComponentModel.BackgroundWorker();
			this.ofdTXTRoute = new System.Windows.Forms.OpenFileDialog();
			this.tcSurvey.BottomToolStripPanel.SuspendLayout();
			this.tcSurvey.ContentPanel.SuspendLayout();
			this.tcSurvey.SuspendLayout();
			this.ssSurvey.SuspendLayout();
			this.scSurvey.Panel1.SuspendLayout();
			this.scSurvey.Panel2.SuspendLayout();
			this.scSurvey.SuspendLayout();
			this.gbSurveyRawRoute.SuspendLayout();
			this.tgbRawRouteFilters.SuspendLayout();
			this.cmsSurveyRawRouteFilter.SuspendLayout();
			this.cmsSurveyRawRoutePreview.SuspendLayout();
			this.cmsSurveyRawRouteAdd.SuspendLayout();
			this.cmsSurveyRawRoute.SuspendLayout();
			this.gbProcessedRoute.SuspendLayout();
			this.cmsSurveyRemove.SuspendLayout();
			this.cmsSurveyRoutePreview.SuspendLayout();
			this.tcSurveyProcessedRoute.SuspendLayout();
			this.tpSurveyRoute.SuspendLayout();
			this.cmsSurveyRoute.SuspendLayout();
			this.tpSurveyLandmarks.SuspendLayout();
			this.cmsSurveyLandmarks.SuspendLayout();
			this.gbSurveyRouteData.SuspendLayout();
			this.SuspendLayout();
			// 
			// tcSurvey
			// 
			// 
			// tcSurvey.BottomToolStripPanel
			// 
			this.tcSurvey.BottomToolStripPanel.Controls.Add(this.ssSurvey);
			// 
			// tcSurvey.ContentPanel
			// 
			this.tcSurvey.ContentPanel.Controls.Add(this.scSurvey);
			this.tcSurvey.ContentPanel.Controls.Add(this.gbSurveyRouteData);
			this.tcSurvey.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
			this.tcSurvey.ContentPanel.Size = new System.Drawing.Size(632, 424);
			this.tcSurvey.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tcSurvey.LeftToolStripPanelVisible = false;
			this.tcSurvey.Location = new System.Drawing.Point(0, 0);
			this.tcSurvey.Name = "tcSurvey";
			this.tcSurvey.RightToolStripPanelVisible = false;
			this.tcSurvey.Size = new System.Drawing.Size(632, 446);
			this.tcSurvey.TabIndex = 0;
			this.tcSurvey.Text = "toolStripContainer1";
			this.tcSurvey.TopToolStripPanelVisible = false;
			// 
			// ssSurvey
			// 
			this.ssSurvey.Dock = System.Windows.Forms.DockStyle.None;
			this.ssSurvey.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslblSpring,
            this.tsslblCoveragePercentage});
			this.ssSurvey.Location = new System.Drawing.Point(0, 0);
			this.ssSurvey.Name = "ssSurvey";
			this.ssSurvey.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
			this.ssSurvey.Size = new System.Drawing.Size(632, 22);
			this.ssSurvey.TabIndex = 0;
			// 
			// tsslblSpring
			// 
			this.tsslblSpring.Name = "tsslblSpring";
			this.tsslblSpring.Size = new System.Drawing.Size(360, 17);
			this.tsslblSpring.Spring = true;
			// 
			// tsslblCoveragePercentage
			// 
			this.tsslblCoveragePercentage.Name = "tsslblCoveragePercentage";
			this.tsslblCoveragePercentage.Size = new System.Drawing.Size(257, 17);
			this.tsslblCoveragePercentage.Text = "Percentagem de Cobertura: Dados Insuficientes";
			// 
			// scSurvey
			// 
			this.scSurvey.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right;
			this.scSurvey.Location = new System.Drawing.Point(12, 96);
			this.scSurvey.Name = "scSurvey";
			// 
			// scSurvey.Panel1
			// 
			this.scSurvey.Panel1.Controls.Add(this.gbSurveyRawRoute);
			this.scSurvey.Panel1MinSize = 230;
			// 
			// scSurvey.Panel2
			// 
			this.scSurvey.Panel2.Controls.Add(this.gbProcessedRoute);
			this.scSurvey.Size = new System.Drawing.Size(608, 316);
			this.scSurvey.SplitterDistance = 231;
			this.scSurvey.TabIndex = 2;
			// 
			// gbSurveyRawRoute
			// 
			this.gbSurveyRawRoute.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.gbSurveyRawRoute.Controls.Add(this.tgbRawRouteFilters);
			this.gbSurveyRawRoute.Controls.Add(this.sbtnSurveyRawRoutePreview);
			this.gbSurveyRawRoute.Controls.Add(this.sbtnSurveyProcessRawRouteTo);
			this.gbSurveyRawRoute.Controls.Add(this.lvSurveyRawRoute);
			this.gbSurveyRawRoute.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbSurveyRawRoute.Location = new System.Drawing.Point(0, 0);
			this.gbSurveyRawRoute.Name = "gbSurveyRawRoute";
			this.controlRenderer1.SetRenderMode(this.gbSurveyRawRoute, CynoTro.Windows.Forms.ControlRenderMode.CustomProfessional2003);
			this.gbSurveyRawRoute.Size = new System.Drawing.Size(230, 316);
			this.gbSurveyRawRoute.TabIndex = 1;
			this.gbSurveyRawRoute.TabStop = false;
			this.gbSurveyRawRoute.Text = "Rota Não Processada";
			// 
			// tgbRawRouteFilters
			// 
			this.tgbRawRouteFilters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tgbRawRouteFilters.Controls.Add(this.sbtnSurveyRawRouteFilter);
			this.tgbRawRouteFilters.Controls.Add(this.lblSurveyRawRouteFilter);
			this.tgbRawRouteFilters.Controls.Add(this.lvUnits);
			this.tgbRawRouteFilters.ExpandedHeight = 133;
			this.tgbRawRouteFilters.ForeColor = System.Drawing.SystemColors.MenuHighlight;
			this.tgbRawRouteFilters.Location = new System.Drawing.Point(6, 19);
			this.tgbRawRouteFilters.Name = "tgbRawRouteFilters";
			this.tgbRawRouteFilters.Size = new System.Drawing.Size(218, 133);
			this.tgbRawRouteFilters.TabIndex = 6;
			this.tgbRawRouteFilters.TabStop = false;
			this.tgbRawRouteFilters.Text = "Filtros";
			this.tgbRawRouteFilters.ToggleButtonClick += new System.EventHandler(this.tgbRawRouteFilters_ToggleButtonClick);
			// 
			// sbtnSurveyRawRouteFilter
			// 
			this.sbtnSurveyRawRouteFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.sbtnSurveyRawRouteFilter.ContextMenuStrip = this.cmsSurveyRawRouteFilter;
			this.sbtnSurveyRawRouteFilter.LayoutContextMenu = true;
			this.sbtnSurveyRawRouteFilter.Location = new System.Drawing.Point(47, 104);
			this.sbtnSurveyRawRouteFilter.Name = "sbtnSurveyRawRouteFilter";
			this.sbtnSurveyRawRouteFilter.Size = new System.Drawing.Size(165, 23);
			this.sbtnSurveyRawRouteFilter.TabIndex = 9;
			this.sbtnSurveyRawRouteFilter.Text = "Visualizar Tudo";
			this.sbtnSurveyRawRouteFilter.UseVisualStyleBackColor = true;
			this.sbtnSurveyRawRouteFilter.Click += new System.EventHandler(this.tsmiSurveyRawRouteFilterShowAll_Click);
			// 
			// cmsSurveyRawRouteFilter
			// 
			this.cmsSurveyRawRouteFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSurveyRawRouteFilterFilterByIDs,
            this.tsmiSurveyRawRouteFilterFilterByDates,
            this.tsmiSurveyRawRouteFilterFilterByVelocity,
            this.tsmiSurveyRawRouteFilterFilterBySensor});
			this.cmsSurveyRawRouteFilter.Name = "cmsSurveyRawRouteFilter";
			this.cmsSurveyRawRouteFilter.Size = new System.Drawing.Size(176, 92);
			// 
			// tsmiSurveyRawRouteFilterFilterByIDs
			// 
			this.tsmiSurveyRawRouteFilterFilterByIDs.Name = "tsmiSurveyRawRouteFilterFilterByIDs";
			this.tsmiSurveyRawRouteFilterFilterByIDs.Size = new System.Drawing.Size(175, 22);
			this.tsmiSurveyRawRouteFilterFilterByIDs.Text = "Filtrar por &IDs";
			this.tsmiSurveyRawRouteFilterFilterByIDs.Click += new System.EventHandler(this.tsmiSurveyRawRouteFilterByIDs_Click);
			// 
			// tsmiSurveyRawRouteFilterFilterByDates
			// 
			this.tsmiSurveyRawRouteFilterFilterByDates.Name = "tsmiSurveyRawRouteFilterFilterByDates";
			this.tsmiSurveyRawRouteFilterFilterByDates.Size = new System.Drawing.Size(175, 22);
			this.tsmiSurveyRawRouteFilterFilterByDates.Text = "Filtrar por &Datas";
			this.tsmiSurveyRawRouteFilterFilterByDates.Click += new System.EventHandler(this.tsmiSurveyRawRouteFilterByDates_Click);
			// 
			// tsmiSurveyRawRouteFilterFilterByVelocity
			// 
			this.tsmiSurveyRawRouteFilterFilterByVelocity.Name = "tsmiSurveyRawRouteFilterFilterByVelocity";
			this.tsmiSurveyRawRouteFilterFilterByVelocity.Size = new System.Drawing.Size(175, 22);
			this.tsmiSurveyRawRouteFilterFilterByVelocity.Text = "Filtrar por &Velocidade";
			this.tsmiSurveyRawRouteFilterFilterByVelocity.Click += new System.EventHandler(this.tsmiSurveyRawRouteFilterByVelocity_Click);
			// 
			// tsmiSurveyRawRouteFilterFilterBySensor
			// 
			this.tsmiSurveyRawRouteFilterFilterBySensor.Name = "tsmiSurveyRawRouteFilterFilterBySensor";
			this.tsmiSurveyRawRouteFilterFilterBySensor.Size = new System.Drawing.Size(175, 22);
			this.tsmiSurveyRawRouteFilterFilterBySensor.Text = "Filtrar por &Sensor";
			this.tsmiSurveyRawRouteFilterFilterBySensor.Click += new System.EventHandler(this.tsmiSurveyRawRouteFilterBySensors_Click);
			// 
			// lblSurveyRawRouteFilter
			// 
			this.lblSurveyRawRouteFilter.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.lblSurveyRawRouteFilter.AutoSize = true;
			this.lblSurveyRawRouteFilter.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblSurveyRawRouteFilter.Location = new System.Drawing.Point(6, 109);
			this.lblSurveyRawRouteFilter.Name = "lblSurveyRawRouteFilter";
			this.lblSurveyRawRouteFilter.Size = new System.Drawing.Size(35, 13);
			this.lblSurveyRawRouteFilter.TabIndex = 8;
			this.lblSurveyRawRouteFilter.Text = "&Filtrar:";
			// 
			// lvUnits
			// 
			this.lvUnits.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lvUnits.CheckBoxes = true;
			this.lvUnits.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chUnitName});
			this.lvUnits.FullRowSelect = true;
			this.lvUnits.GridLines = true;
			this.lvUnits.HideSelection = false;
			this.lvUnits.Location = new System.Drawing.Point(6, 19);
			this.lvUnits.MultiSelect = false;
			this.lvUnits.Name = "lvUnits";
			this.lvUnits.Size = new System.Drawing.Size(206, 79);
			this.lvUnits.TabIndex = 6;
			this.lvUnits.UseCompatibleStateImageBehavior = false;
			this.lvUnits.View = System.Windows.Forms.View.Details;
			this.lvUnits.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvUnits_ItemChecked);
			// 
			// chUnitName
			// 
			this.chUnitName.Text = "Unidade";
			this.chUnitName.Width = 200;
			// 
			// sbtnSurveyRawRoutePreview
			// 
			this.sbtnSurveyRawRoutePreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.sbtnSurveyRawRoutePreview.ContextMenuStrip = this.cmsSurveyRawRoutePreview;
			this.sbtnSurveyRawRoutePreview.LayoutContextMenu = true;
			this.sbtnSurveyRawRoutePreview.Location = new System.Drawing.Point(28, 287);
			this.sbtnSurveyRawRoutePreview.Name = "sbtnSurveyRawRoutePreview";
			this.sbtnSurveyRawRoutePreview.Size = new System.Drawing.Size(100, 23);
			this.sbtnSurveyRawRoutePreview.TabIndex = 3;
			this.sbtnSurveyRawRoutePreview.Text = "&Pré-Visualizar";
			this.sbtnSurveyRawRoutePreview.UseVisualStyleBackColor = true;
			this.sbtnSurveyRawRoutePreview.Click += new System.EventHandler(this.sbtnSurveyRawRoutePreview_Click);
			// 
			// cmsSurveyRawRoutePreview
			// 
			this.cmsSurveyRawRoutePreview.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSurveyRawRoutePreviewWithCoverage});
			this.cmsSurveyRawRoutePreview.Name = "cmsSurveyPreview";
			this.cmsSurveyRawRoutePreview.Size = new System.Drawing.Size(297, 26);
			// 
			// tsmiSurveyRawRoutePreviewWithCoverage
			// 
			this.tsmiSurveyRawRoutePreviewWithCoverage.Name = "tsmiSurveyRawRoutePreviewWithCoverage";
			this.tsmiSurveyRawRoutePreviewWithCoverage.Size = new System.Drawing.Size(296, 22);
			this.tsmiSurveyRawRoutePreviewWithCoverage.Text = "Pré-Visualizar Com a Informação de &Cobertura";
			this.tsmiSurveyRawRoutePreviewWithCoverage.Click += new System.EventHandler(this.tsmiSurveyRawRoutePreviewWithCoverage_Click);
			// 
			// sbtnSurveyProcessRawRouteTo
			// 
			this.sbtnSurveyProcessRawRouteTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.sbtnSurveyProcessRawRouteTo.ContextMenuStrip = this.cmsSurveyRawRouteAdd;
			this.sbtnSurveyProcessRawRouteTo.LayoutContextMenu = true;
			this.sbtnSurveyProcessRawRouteTo.Location = new System.Drawing.Point(134, 287);
			this.sbtnSurveyProcessRawRouteTo.Name = "sbtnSurveyProcessRawRouteTo";
			this.sbtnSurveyProcessRawRouteTo.Size = new System.Drawing.Size(90, 23);
			this.sbtnSurveyProcessRawRouteTo.TabIndex = 4;
			this.sbtnSurveyProcessRawRouteTo.Text = "&Adicionar >>";
			this.sbtnSurveyProcessRawRouteTo.UseVisualStyleBackColor = true;
			this.sbtnSurveyProcessRawRouteTo.Click += new System.EventHandler(this.btnSurveyProcessRawRouteTo_Click);
			// 
			// cmsSurveyRawRouteAdd
			// 
			this.cmsSurveyRawRouteAdd.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSurveyRawRouteAddAll2});
			this.cmsSurveyRawRouteAdd.Name = "cmsSurveyRawRouteAdd";
			this.cmsSurveyRawRouteAdd.Size = new System.Drawing.Size(170, 26);
			// 
			// tsmiSurveyRawRouteAddAll2
			// 
			this.tsmiSurveyRawRouteAddAll2.Name = "tsmiSurveyRawRouteAddAll2";
			this.tsmiSurveyRawRouteAddAll2.Size = new System.Drawing.Size(169, 22);
			this.tsmiSurveyRawRouteAddAll2.Text = "Adicionar &Todos >>";
			this.tsmiSurveyRawRouteAddAll2.Click += new System.EventHandler(this.tsmiSurveyRawRouteAddAll_Click);
			// 
			// lvSurveyRawRoute
			// 
			this.lvSurveyRawRoute.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lvSurveyRawRoute.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chSurveyRawRouteID,
            this.chSurveyRawRouteUnit,
            this.chSurveyRawRouteDate,
            this.chSurveyRawRouteLongitude,
            this.chSurveyRawRouteLatitude,
            this.chSurveyRawRouteVelocity,
            this.chSurveyRawRouteDirection,
            this.chSurveyRawRouteSensors,
            this.chSurveyRawRouteGSMCoverage});
			this.lvSurveyRawRoute.ContextMenuStrip = this.cmsSurveyRawRoute;
			this.lvSurveyRawRoute.FullRowSelect = true;
			this.lvSurveyRawRoute.GridLines = true;
			this.lvSurveyRawRoute.HideSelection = false;
			this.lvSurveyRawRoute.Location = new System.Drawing.Point(6, 158);
			this.lvSurveyRawRoute.Name = "lvSurveyRawRoute";
			this.lvSurveyRawRoute.Size = new System.Drawing.Size(218, 123);
			this.lvSurveyRawRoute.TabIndex = 2;
			this.lvSurveyRawRoute.UseCompatibleStateImageBehavior = false;
			this.lvSurveyRawRoute.View = System.Windows.Forms.View.Details;
			// 
			// chSurveyRawRouteID
			// 
			this.chSurveyRawRouteID.Text = "ID";
			// 
			// chSurveyRawRouteUnit
			// 
			this.chSurveyRawRouteUnit.Text = "Unidade";
			this.chSurveyRawRouteUnit.Width = 100;
			// 
			// chSurveyRawRouteDate
			// 
			this.chSurveyRawRouteDate.Text = "Data";
			this.chSurveyRawRouteDate.Width = 100;
			// 
			// chSurveyRawRouteLongitude
			// 
			this.chSurveyRawRouteLongitude.Text = "Longitude";
			this.chSurveyRawRouteLongitude.Width = 100;
			// 
			// chSurveyRawRouteLatitude
			// 
			this.chSurveyRawRouteLatitude.Text = "Latitude";
			this.chSurveyRawRouteLatitude.Width = 100;
			// 
			// chSurveyRawRouteVelocity
			// 
			this.chSurveyRawRouteVelocity.Text = "Velocidade";
			// 
			// chSurveyRawRouteDirection
			// 
			this.chSurveyRawRouteDirection.Text = "Rumo";
			// 
			// chSurveyRawRouteSensors
			// 
			this.chSurveyRawRouteSensors.Text = "Sensores";
			// 
			// chSurveyRawRouteGSMCoverage
			// 
			this.chSurveyRawRouteGSMCoverage.Text = "Cobertura GSM";
			// 
			// cmsSurveyRawRoute
			// 
			this.cmsSurveyRawRoute.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSurveyRawRouteFilter,
            this.tsmiSurveyRawRouteSep1,
            this.tsmiSurveyRawRouteAdd,
            this.tsmiSurveyRawRouteAddAll,
            this.tsmiSurveyRawRouteSep2,
            this.tsmiSurveyRawRouteImport});
			this.cmsSurveyRawRoute.Name = "cmsSurveyRoute";
			this.cmsSurveyRawRoute.Size = new System.Drawing.Size(170, 104);
			// 
			// tsmiSurveyRawRouteFilter
			// 
			this.tsmiSurveyRawRouteFilter.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSurveyRawRouteFilterShowAll,
            this.tsmiSurveyRawRouteFilterSep1,
            this.tsmiSurveyRawRouteFilterByIDs,
            this.tsmiSurveyRawRouteFilterByDates,
            this.tsmiSurveyRawRouteFilterByVelocity,
            this.tsmiSurveyRawRouteFilterBySensors});
			this.tsmiSurveyRawRouteFilter.Name = "tsmiSurveyRawRouteFilter";
			this.tsmiSurveyRawRouteFilter.Size = new System.Drawing.Size(169, 22);
			this.tsmiSurveyRawRouteFilter.Text = "&Filtrar";
			// 
			// tsmiSurveyRawRouteFilterShowAll
			// 
			this.tsmiSurveyRawRouteFilterShowAll.Name = "tsmiSurveyRawRouteFilterShowAll";
			this.tsmiSurveyRawRouteFilterShowAll.Size = new System.Drawing.Size(186, 22);
			this.tsmiSurveyRawRouteFilterShowAll.Text = "Visualizar &Tudo";
			this.tsmiSurveyRawRouteFilterShowAll.Click += new System.EventHandler(this.tsmiSurveyRawRouteFilterShowAll_Click);
			// 
			// tsmiSurveyRawRouteFilterSep1
			// 
			this.tsmiSurveyRawRouteFilterSep1.Name = "tsmiSurveyRawRouteFilterSep1";
			this.tsmiSurveyRawRouteFilterSep1.Size = new System.Drawing.Size(183, 6);
			// 
			// tsmiSurveyRawRouteFilterByIDs
			// 
			this.tsmiSurveyRawRouteFilterByIDs.Name = "tsmiSurveyRawRouteFilterByIDs";
			this.tsmiSurveyRawRouteFilterByIDs.Size = new System.Drawing.Size(186, 22);
			this.tsmiSurveyRawRouteFilterByIDs.Text = "Filtrar por &IDs";
			this.tsmiSurveyRawRouteFilterByIDs.Click += new System.EventHandler(this.tsmiSurveyRawRouteFilterByIDs_Click);
			// 
			// tsmiSurveyRawRouteFilterByDates
			// 
			this.tsmiSurveyRawRouteFilterByDates.Name = "tsmiSurveyRawRouteFilterByDates";
			this.tsmiSurveyRawRouteFilterByDates.Size = new System.Drawing.Size(186, 22);
			this.tsmiSurveyRawRouteFilterByDates.Text = "Filtrar por &Datas";
			this.tsmiSurveyRawRouteFilterByDates.Click += new System.EventHandler(this.tsmiSurveyRawRouteFilterByDates_Click);
			// 
			// tsmiSurveyRawRouteFilterByVelocity
			// 
			this.tsmiSurveyRawRouteFilterByVelocity.Name = "tsmiSurveyRawRouteFilterByVelocity";
			this.tsmiSurveyRawRouteFilterByVelocity.Size = new System.Drawing.Size(186, 22);
			this.tsmiSurveyRawRouteFilterByVelocity.Text = "Filtrar por &Velocidade";
			this.tsmiSurveyRawRouteFilterByVelocity.Click += new System.EventHandler(this.tsmiSurveyRawRouteFilterByVelocity_Click);
			// 
			// tsmiSurveyRawRouteFilterBySensors
			// 
			this.tsmiSurveyRawRouteFilterBySensors.Name = "tsmiSurveyRawRouteFilterBySensors";
			this.tsmiSurveyRawRouteFilterBySensors.Size = new System.Drawing.Size(186, 22);
			this.tsmiSurveyRawRouteFilterBySensors.Text = "Filtrar por &Sensores";
			this.tsmiSurveyRawRouteFilterBySensors.Click += new System.EventHandler(this.tsmiSurveyRawRouteFilterBySensors_Click);
			// 
			// tsmiSurveyRawRouteSep1
			// 
			this.tsmiSurveyRawRouteSep1.Name = "tsmiSurveyRawRouteSep1";
			this.tsmiSurveyRawRouteSep1.Size = new System.Drawing.Size(166, 6);
			// 
			// tsmiSurveyRawRouteAdd
			// 
			this.tsmiSurveyRawRouteAdd.Name = "tsmiSurveyRawRouteAdd";
			this.tsmiSurveyRawRouteAdd.Size = new System.Drawing.Size(169, 22);
			this.tsmiSurveyRawRouteAdd.Text = "&Adicionar >>";
			this.tsmiSurveyRawRouteAdd.Click += new System.EventHandler(this.btnSurveyProcessRawRouteTo_Click);
			// 
			// tsmiSurveyRawRouteAddAll
			// 
			this.tsmiSurveyRawRouteAddAll.Name = "tsmiSurveyRawRouteAddAll";
			this.tsmiSurveyRawRouteAddAll.Size = new System.Drawing.Size(169, 22);
			this.tsmiSurveyRawRouteAddAll.Text = "Adicionar &Todos >>";
			this.tsmiSurveyRawRouteAddAll.Click += new System.EventHandler(this.tsmiSurveyRawRouteAddAll_Click);
			// 
			// tsmiSurveyRawRouteSep2
			// 
			this.tsmiSurveyRawRouteSep2.Name = "tsmiSurveyRawRouteSep2";
			this.tsmiSurveyRawRouteSep2.Size = new System.Drawing.Size(166, 6);
			// 
			// tsmiSurveyRawRouteImport
			// 
			this.tsmiSurveyRawRouteImport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSurveyRawRouteImportRouteTXT,
            this.tsmiSurveyRawRouteImportParticipantRoute,
            this.tsmiSurveyRawRouteImportSep1,
            this.tsmiSurveyRawRouteImportClear});
			this.tsmiSurveyRawRouteImport.Name = "tsmiSurveyRawRouteImport";
			this.tsmiSurveyRawRouteImport.Size = new System.Drawing.Size(169, 22);
			this.tsmiSurveyRawRouteImport.Text = "&Importar";
			// 
			// tsmiSurveyRawRouteImportRouteTXT
			// 
			this.tsmiSurveyRawRouteImportRouteTXT.Name = "tsmiSurveyRawRouteImportRouteTXT";
			this.tsmiSurveyRawRouteImportRouteTXT.Size = new System.Drawing.Size(186, 22);
			this.tsmiSurveyRawRouteImportRouteTXT.Text = "Rota&TXT";
			this.tsmiSurveyRawRouteImportRouteTXT.Click += new System.EventHandler(this.tsmiSurveyRawRouteImportRouteTXT_Click);
			// 
			// tsmiSurveyRawRouteImportParticipantRoute
			// 
			this.tsmiSurveyRawRouteImportParticipantRoute.Name = "tsmiSurveyRawRouteImportParticipantRoute";
			this.tsmiSurveyRawRouteImportParticipantRoute.Size = new System.Drawing.Size(186, 22);
			this.tsmiSurveyRawRouteImportParticipantRoute.Text = "Rota de &Participante";
			this.tsmiSurveyRawRouteImportParticipantRoute.Click += new System.EventHandler(this.tsmiSurveyRawRouteImportParticipantRoute_Click);
			// 
			// tsmiSurveyRawRouteImportSep1
			// 
			this.tsmiSurveyRawRouteImportSep1.Name = "tsmiSurveyRawRouteImportSep1";
			this.tsmiSurveyRawRouteImportSep1.Size = new System.Drawing.Size(183, 6);
			// 
			// tsmiSurveyRawRouteImportClear
			// 
			this.tsmiSurveyRawRouteImportClear.Name = "tsmiSurveyRawRouteImportClear";
			this.tsmiSurveyRawRouteImportClear.Size = new System.Drawing.Size(186, 22);
			this.tsmiSurveyRawRouteImportClear.Text = "&Limpar Importaçções";
			this.tsmiSurveyRawRouteImportClear.Click += new System.EventHandler(this.tsmiSurveyRawRouteImportClear_Click);
			// 
			// gbProcessedRoute
			// 
			this.gbProcessedRoute.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.gbProcessedRoute.Controls.Add(this.sbtnSurveyRemove);
			this.gbProcessedRoute.Controls.Add(this.sbtnSurveyPreview);
			this.gbProcessedRoute.Controls.Add(this.btnSurveySave);
			this.gbProcessedRoute.Controls.Add(this.tcSurveyProcessedRoute);
			this.gbProcessedRoute.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbProcessedRoute.Location = new System.Drawing.Point(0, 0);
			this.gbProcessedRoute.Name = "gbProcessedRoute";
			this.controlRenderer1.SetRenderMode(this.gbProcessedRoute, CynoTro.Windows.Forms.ControlRenderMode.CustomProfessional2003);
			this.gbProcessedRoute.Size = new System.Drawing.Size(374, 316);
			this.gbProcessedRoute.TabIndex = 0;
			this.gbProcessedRoute.TabStop = false;
			this.gbProcessedRoute.Text = "Rota Processada";
			// 
			// sbtnSurveyRemove
			// 
			this.sbtnSurveyRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.sbtnSurveyRemove.ContextMenuStrip = this.cmsSurveyRemove;
			this.sbtnSurveyRemove.LayoutContextMenu = true;
			this.sbtnSurveyRemove.Location = new System.Drawing.Point(81, 287);
			this.sbtnSurveyRemove.Name = "sbtnSurveyRemove";
			this.sbtnSurveyRemove.Size = new System.Drawing.Size(90, 23);
			this.sbtnSurveyRemove.TabIndex = 1;
			this.sbtnSurveyRemove.Text = "<< &Remover";
			this.sbtnSurveyRemove.UseVisualStyleBackColor = true;
			this.sbtnSurveyRemove.Click += new System.EventHandler(this.sbtnSurveyRemove_Click);
			// 
			// cmsSurveyRemove
			// 
			this.cmsSurveyRemove.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSurveyRemoveAll2});
			this.cmsSurveyRemove.Name = "cmsSurveyRemove";
			this.cmsSurveyRemove.Size = new System.Drawing.Size(169, 26);
			// 
			// tsmiSurveyRemoveAll2
			// 
			this.tsmiSurveyRemoveAll2.Name = "tsmiSurveyRemoveAll2";
			this.tsmiSurveyRemoveAll2.Size = new System.Drawing.Size(168, 22);
			this.tsmiSurveyRemoveAll2.Text = "<< Remover &Todos";
			this.tsmiSurveyRemoveAll2.Click += new System.EventHandler(this.tsmiSurveyRemoveAll2_Click);
			// 
			// sbtnSurveyPreview
			// 
			this.sbtnSurveyPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.sbtnSurveyPreview.ContextMenuStrip = this.cmsSurveyRoutePreview;
			this.sbtnSurveyPreview.LayoutContextMenu = true;
			this.sbtnSurveyPreview.Location = new System.Drawing.Point(177, 287);
			this.sbtnSurveyPreview.Name = "sbtnSurveyPreview";
			this.sbtnSurveyPreview.Size = new System.Drawing.Size(110, 23);
			this.sbtnSurveyPreview.TabIndex = 2;
			this.sbtnSurveyPreview.Text = "&Pré-Visualizar";
			this.sbtnSurveyPreview.UseVisualStyleBackColor = true;
			this.sbtnSurveyPreview.Click += new System.EventHandler(this.sbtnSurveyPreview_Click);
			// 
			// cmsSurveyRoutePreview
			// 
			this.cmsSurveyRoutePreview.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSurveyRoutePreviewWithCoverage});
			this.cmsSurveyRoutePreview.Name = "cmsSurveyPreview";
			this.cmsSurveyRoutePreview.Size = new System.Drawing.Size(297, 26);
			// 
			// tsmiSurveyRoutePreviewWithCoverage
			// 
			this.tsmiSurveyRoutePreviewWithCoverage.Name = "tsmiSurveyRoutePreviewWithCoverage";
			this.tsmiSurveyRoutePreviewWithCoverage.Size = new System.Drawing.Size(296, 22);
			this.tsmiSurveyRoutePreviewWithCoverage.Text = "Pré-Visualizar Com a Informação de &Cobertura";
			this.tsmiSurveyRoutePreviewWithCoverage.Click += new System.EventHandler(this.tsmiSurveyRoutePreviewWithCoverage_Click);
			// 
			// btnSurveySave
			// 
			this.btnSurveySave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSurveySave.Enabled = false;
			this.btnSurveySave.Location = new System.Drawing.Point(293, 287);
			this.btnSurveySave.Name = "btnSurveySave";
			this.btnSurveySave.Size = new System.Drawing.Size(75, 23);
			this.btnSurveySave.TabIndex = 3;
			this.btnSurveySave.Text = "&Guardar";
			this.btnSurveySave.UseVisualStyleBackColor = true;
			this.btnSurveySave.Click += new System.EventHandler(this.btnSurveySave_Click);
			// 
			// tcSurveyProcessedRoute
			// 
			this.tcSurveyProcessedRoute.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tcSurveyProcessedRoute.Controls.Add(this.tpSurveyRoute);
			this.tcSurveyProcessedRoute.Controls.Add(this.tpSurveyLandmarks);
			this.tcSurveyProcessedRoute.Location = new System.Drawing.Point(6, 19);
			this.tcSurveyProcessedRoute.Name = "tcSurveyProcessedRoute";
			this.tcSurveyProcessedRoute.SelectedIndex = 0;
			this.tcSurveyProcessedRoute.Size = new System.Drawing.Size(362, 262);
			this.tcSurveyProcessedRoute.TabIndex = 0;
			// 
			// tpSurveyRoute
			// 
			this.tpSurveyRoute.Controls.Add(this.lvSurveyRoute);
			this.tpSurveyRoute.Location = new System.Drawing.Point(4, 22);
			this.tpSurveyRoute.Name = "tpSurveyRoute";
			this.tpSurveyRoute.Padding = new System.Windows.Forms.Padding(3);
			this.tpSurveyRoute.Size = new System.Drawing.Size(354, 236);
			this.tpSurveyRoute.TabIndex = 0;
			this.tpSurveyRoute.Text = "Rota";
			this.tpSurveyRoute.UseVisualStyleBackColor = true;
			// 
			// lvSurveyRoute
			// 
			this.lvSurveyRoute.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chSurveyRouteID,
            this.chSurveyRouteDate,
            this.chSurveyRouteLongitude,
            this.chSurveyRouteLatitude,
            this.chSurveyRouteVelocity,
            this.chSurveyRouteDirection,
            this.chSurveyRouteSensors,
            this.chSurveyRouteGSMCoverage});
			this.lvSurveyRoute.ContextMenuStrip = this.cmsSurveyRoute;
			this.lvSurveyRoute.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvSurveyRoute.FullRowSelect = true;
			this.lvSurveyRoute.GridLines = true;
			this.lvSurveyRoute.HideSelection = false;
			this.lvSurveyRoute.Location = new System.Drawing.Point(3, 3);
			this.lvSurveyRoute.Name = "lvSurveyRoute";
			this.lvSurveyRoute.Size = new System.Drawing.Size(348, 230);
			this.lvSurveyRoute.TabIndex = 0;
			this.lvSurveyRoute.UseCompatibleStateImageBehavior = false;
			this.lvSurveyRoute.View = System.Windows.Forms.View.Details;
			// 
			// chSurveyRouteID
			// 
			this.chSurveyRouteID.Text = "ID";
			// 
			// chSurveyRouteDate
			// 
			this.chSurveyRouteDate.Text = "Data";
			this.chSurveyRouteDate.Width = 90;
			// 
			// chSurveyRouteLongitude
			// 
			this.chSurveyRouteLongitude.Text = "Longitude";
			this.chSurveyRouteLongitude.Width = 100;
			// 
			// chSurveyRouteLatitude
			// 
			this.chSurveyRouteLatitude.Text = "Latitude";
			this.chSurveyRouteLatitude.Width = 100;
			// 
			// chSurveyRouteVelocity
			// 
			this.chSurveyRouteVelocity.Text = "Velocidade";
			// 
			// chSurveyRouteDirection
			// 
			this.chSurveyRouteDirection.Text = "Rumo";
			// 
			// chSurveyRouteSensors
			// 
			this.chSurveyRouteSensors.Text = "Sensores";
			// 
			// chSurveyRouteGSMCoverage
			// 
			this.chSurveyRouteGSMCoverage.Text = "Cobertura GSM";
			// 
			// cmsSurveyRoute
			// 
			this.cmsSurveyRoute.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSurveyRouteRemove,
            this.tsmiSurveyRouteRemoveAll});
			this.cmsSurveyRoute.Name = "cmsSurveyRawRoute";
			this.cmsSurveyRoute.Size = new System.Drawing.Size(169, 48);
			// 
			// tsmiSurveyRouteRemove
			// 
			this.tsmiSurveyRouteRemove.Name = "tsmiSurveyRouteRemove";
			this.tsmiSurveyRouteRemove.Size = new System.Drawing.Size(168, 22);
			this.tsmiSurveyRouteRemove.Text = "<< &Remover";
			this.tsmiSurveyRouteRemove.Click += new System.EventHandler(this.sbtnSurveyRemove_Click);
			// 
			// tsmiSurveyRouteRemoveAll
			// 
			this.tsmiSurveyRouteRemoveAll.Name = "tsmiSurveyRouteRemoveAll";
			this.tsmiSurveyRouteRemoveAll.Size = new System.Drawing.Size(168, 22);
			this.tsmiSurveyRouteRemoveAll.Text = "<< Remover &Todos";
			this.tsmiSurveyRouteRemoveAll.Click += new System.EventHandler(this.tsmiSurveyRemoveAll2_Click);
			// 
			// tpSurveyLandmarks
			// 
			this.tpSurveyLandmarks.Controls.Add(this.lvSurveyLandmarks);
			this.tpSurveyLandmarks.Location = new System.Drawing.Point(4, 22);
			this.tpSurveyLandmarks.Name = "tpSurveyLandmarks";
			this.tpSurveyLandmarks.Padding = new System.Windows.Forms.Padding(3);
			this.tpSurveyLandmarks.Size = new System.Drawing.Size(354, 236);
			this.tpSurveyLandmarks.TabIndex = 1;
			this.tpSurveyLandmarks.Text = "Marcos";
			this.tpSurveyLandmarks.UseVisualStyleBackColor = true;
			// 
			// lvSurveyLandmarks
			// 
			this.lvSurveyLandmarks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chSurveyLandmarkName,
            this.chSurveyLandmarkGroup,
            this.chSurveyLandmarkLongitude,
            this.chSurveyLandmarkLatitude,
            this.chSurveyLandmarkZonaExcepcao,
            this.chSurveyLandmarkRaio});
			this.lvSurveyLandmarks.ContextMenuStrip = this.cmsSurveyLandmarks;
			this.lvSurveyLandmarks.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvSurveyLandmarks.FullRowSelect = true;
			this.lvSurveyLandmarks.GridLines = true;
			this.lvSurveyLandmarks.HideSelection = false;
			this.lvSurveyLandmarks.Location = new System.Drawing.Point(3, 3);
			this.lvSurveyLandmarks.Name = "lvSurveyLandmarks";
			this.lvSurveyLandmarks.Size = new System.Drawing.Size(348, 230);
			this.lvSurveyLandmarks.SmallImageList = this.ilLandmarks;
			this.lvSurveyLandmarks.TabIndex = 0;
			this.lvSurveyLandmarks.UseCompatibleStateImageBehavior = false;
			this.lvSurveyLandmarks.View = System.Windows.Forms.View.Details;
			// 
			// chSurveyLandmarkName
			// 
			this.chSurveyLandmarkName.Text = "Nome";
			this.chSurveyLandmarkName.Width = 200;
			// 
			// chSurveyLandmarkGroup
			// 
			this.chSurveyLandmarkGroup.Text = "Grupo";
			this.chSurveyLandmarkGroup.Width = 100;
			// 
			// chSurveyLandmarkLongitude
			// 
			this.chSurveyLandmarkLongitude.Text = "Longitude";
			this.chSurveyLandmarkLongitude.Width = 100;
			// 
			// chSurveyLandmarkLatitude
			// 
			this.chSurveyLandmarkLatitude.Text = "Latitude";
			this.chSurveyLandmarkLatitude.Width = 100;
			// 
			// chSurveyLandmarkZonaExcepcao
			// 
			this.chSurveyLandmarkZonaExcepcao.Text = "Zona de Excepção?";
			// 
			// chSurveyLandmarkRaio
			// 
			this.chSurveyLandmarkRaio.Text = "Raio";
			// 
			// cmsSurveyLandmarks
			// 
			this.cmsSurveyLandmarks.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSurveyLandmarksModify,
            this.tsmiSurveyLandmarksSep1,
            this.tsmiSurveyLandmarksRemove,
            this.tsmiSurveyLandmarksRemoveAll});
			this.cmsSurveyLandmarks.Name = "cmsSurveyLandmarks";
			this.cmsSurveyLandmarks.Size = new System.Drawing.Size(169, 76);
			// 
			// tsmiSurveyLandmarksModify
			// 
			this.tsmiSurveyLandmarksModify.Name = "tsmiSurveyLandmarksModify";
			this.tsmiSurveyLandmarksModify.Size = new System.Drawing.Size(168, 22);
			this.tsmiSurveyLandmarksModify.Text = "&Modificar";
			this.tsmiSurveyLandmarksModify.Click += new System.EventHandler(this.tsmiSurveyLandmarksModify_Click);
			// 
			// tsmiSurveyLandmarksSep1
			// 
			this.tsmiSurveyLandmarksSep1.Name = "tsmiSurveyLandmarksSep1";
			this.tsmiSurveyLandmarksSep1.Size = new System.Drawing.Size(165, 6);
			// 
			// tsmiSurveyLandmarksRemove
			// 
			this.tsmiSurveyLandmarksRemove.Name = "tsmiSurveyLandmarksRemove";
			this.tsmiSurveyLandmarksRemove.Size = new System.Drawing.Size(168, 22);
			this.tsmiSurveyLandmarksRemove.Text = "<< &Remover";
			this.tsmiSurveyLandmarksRemove.Click += new System.EventHandler(this.sbtnSurveyRemove_Click);
			// 
			// tsmiSurveyLandmarksRemoveAll
			// 
			this.tsmiSurveyLandmarksRemoveAll.Name = "tsmiSurveyLandmarksRemoveAll";
			this.tsmiSurveyLandmarksRemoveAll.Size = new System.Drawing.Size(168, 22);
			this.tsmiSurveyLandmarksRemoveAll.Text = "<< Remover &Todos";
			this.tsmiSurveyLandmarksRemoveAll.Click += new System.EventHandler(this.tsmiSurveyRemoveAll2_Click);
			// 
			// ilLandmarks
			// 
			this.ilLandmarks.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.ilLandmarks.ImageSize = new System.Drawing.Size(16, 16);
			this.ilLandmarks.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// gbSurveyRouteData
			// 
			this.gbSurveyRouteData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.gbSurveyRouteData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.gbSurveyRouteData.Controls.Add(this.btnSurveyStageManager);
			this.gbSurveyRouteData.Controls.Add(this.btnSurveyRaceManager);
			this.gbSurveyRouteData.Controls.Add(this.cbSurveyStage);
			this.gbSurveyRouteData.Controls.Add(this.lblSurveyStage);
			this.gbSurveyRouteData.Controls.Add(this.cbSurveyRace);
			this.gbSurveyRouteData.Controls.Add(this.lblSurveyRace);
			this.gbSurveyRouteData.Location = new System.Drawing.Point(12, 12);
			this.gbSurveyRouteData.Name = "gbSurveyRouteData";
			this.controlRenderer1.SetRenderMode(this.gbSurveyRouteData, CynoTro.Windows.Forms.ControlRenderMode.CustomProfessional2003);
			this.gbSurveyRouteData.Size = new System.Drawing.Size(608, 78);
			this.gbSurveyRouteData.TabIndex = 1;
			this.gbSurveyRouteData.TabStop = false;
			this.gbSurveyRouteData.Text = "Prova/Etapa do Levantamento";
			// 
			// btnSurveyStageManager
			// 
			this.btnSurveyStageManager.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSurveyStageManager.Location = new System.Drawing.Point(579, 44);
			this.btnSurveyStageManager.Name = "btnSurveyStageManager";
			this.btnSurveyStageManager.Size = new System.Drawing.Size(23, 23);
			this.btnSurveyStageManager.TabIndex = 5;
			this.btnSurveyStageManager.Text = "...";
			this.btnSurveyStageManager.UseVisualStyleBackColor = true;
			this.btnSurveyStageManager.Click += new System.EventHandler(this.btnSurveyStageManager_Click);
			// 
			// btnSurveyRaceManager
			// 
			this.btnSurveyRaceManager.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSurveyRaceManager.Location = new System.Drawing.Point(579, 17);
			this.btnSurveyRaceManager.Name = "btnSurveyRaceManager";
			this.btnSurveyRaceManager.Size = new System.Drawing.Size(23, 23);
			this.btnSurveyRaceManager.TabIndex = 2;
			this.btnSurveyRaceManager.Text = "...";
			this.btnSurveyRaceManager.UseVisualStyleBackColor = true;
			this.btnSurveyRaceManager.Click += new System.EventHandler(this.btnSurveyRaceManager_Click);
			// 
			// cbSurveyStage
			// 
			this.cbSurveyStage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.cbSurveyStage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSurveyStage.FormattingEnabled = true;
			this.cbSurveyStage.Location = new System.Drawing.Point(50, 46);
			this.cbSurveyStage.Name = "cbSurveyStage";
			this.cbSurveyStage.Size = new System.Drawing.Size(523, 21);
			this.cbSurveyStage.TabIndex = 4;
			this.cbSurveyStage.DropDown += new System.EventHandler(this.cbSurvey_DropDown);
			this.cbSurveyStage.SelectionChangeCommitted += new System.EventHandler(this.cbSurveyStage_SelectionChangeCommitted);
			// 
			// lblSurveyStage
			// 
			this.lblSurveyStage.AutoSize = true;
			this.lblSurveyStage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.lblSurveyStage.Location = new System.Drawing.Point(6, 49);
			this.lblSurveyStage.Name = "lblSurveyStage";
			this.controlRenderer1.SetRenderMode(this.lblSurveyStage, CynoTro.Windows.Forms.ControlRenderMode.CustomProfessional2003);
			this.lblSurveyStage.Size = new System.Drawing.Size(38, 13);
			this.lblSurveyStage.TabIndex = 3;
			this.lblSurveyStage.Text = "&Etapa:";
			// 
			// cbSurveyRace
			// 
			this.cbSurveyRace.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.cbSurveyRace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSurveyRace.FormattingEnabled = true;
			this.cbSurveyRace.Location = new System.Drawing.Point(50, 19);
			this.cbSurveyRace.Name = "cbSurveyRace";
			this.cbSurveyRace.Size = new System.Drawing.Size(523, 21);
			this.cbSurveyRace.TabIndex = 1;
			this.cbSurveyRace.DropDown += new System.EventHandler(this.cbSurvey_DropDown);
			this.cbSurveyRace.SelectionChangeCommitted += new System.EventHandler(this.cbSurveyRace_SelectionChangeCommitted);
			// 
			// lblSurveyRace
			// 
			this.lblSurveyRace.AutoSize = true;
			this.lblSurveyRace.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.lblSurveyRace.Location = new System.Drawing.Point(6, 22);
			this.lblSurveyRace.Name = "lblSurveyRace";
			this.controlRenderer1.SetRenderMode(this.lblSurveyRace, CynoTro.Windows.Forms.ControlRenderMode.CustomProfessional2003);
			this.lblSurveyRace.Size = new System.Drawing.Size(38, 13);
			this.lblSurveyRace.TabIndex = 0;
			this.lblSurveyRace.Text = "&Prova:";
			// 
			// bwSurveyFillData
			// 
			this.bwSurveyFillData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwSurveyFillData_DoWork);
			this.bwSurveyFillData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
			// 
			// bwSurveyRawRouteFilter
			// 
			this.bwSurveyRawRouteFilter.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwSurveyRawRouteFilter_DoWork);
			this.bwSurveyRawRouteFilter.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
			// 
			// bwSurveyAdd
			// 
			this.bwSurveyAdd.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwSurveyAdd_DoWork);
			this.bwSurveyAdd.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
			// 
			// bwSurveyRemove
			// 
			this.bwSurveyRemove.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwSurveyRemove_DoWork);
			this.bwSurveyRemove.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
			// 
			// bwSurveySave
			// 
			this.bwSurveySave.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwSurveySave_DoWork);
			this.bwSurveySave.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
			// 
			// bwImport
			// 
			this.bwImport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwImport_DoWork);
			this.bwImport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
			// 
			// ofdTXTRoute
			// 
			this.ofdTXTRoute.Filter = "\"RotaTXT (*.txt)|*.txt|Todos os Ficheiros (*.*)|*.*";
			this.ofdTXTRoute.RestoreDirectory = true;
			this.ofdTXTRoute.SupportMultiDottedExtensions = true;
			this.ofdTXTRoute.Title = "Importar RotaTXT";
			// 
			// SRRaceSurveyManager
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(632, 446);
			this.Controls.Add(this.tcSurvey);
			this.MinimumSize = new System.Drawing.Size(640, 480);
			this.Name = "SRRaceSurveyManager";
			this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.CustomProfessional2003);
			this.SingletonBehavior = true;
			this.Text = "Gestor do Levantamento da Prova";
			this.Load += new System.EventHandler(this.SRRaceSurveyManager_Load);
			this.tcSurvey.BottomToolStripPanel.ResumeLayout(false);
			this.tcSurvey.BottomToolStripPanel.PerformLayout();
			this.tcSurvey.ContentPanel.ResumeLayout(false);
			this.tcSurvey.ResumeLayout(false);
			this.tcSurvey.PerformLayout();
			this.ssSurvey.ResumeLayout(false);
			this.ssSurvey.PerformLayout();
			this.scSurvey.Panel1.ResumeLayout(false);
			this.scSurvey.Panel2.ResumeLayout(false);
			this.scSurvey.ResumeLayout(false);
			this.gbSurveyRawRoute.ResumeLayout(false);
			this.tgbRawRouteFilters.ResumeLayout(false);
			this.tgbRawRouteFilters.PerformLayout();
			this.cmsSurveyRawRouteFilter.ResumeLayout(false);
			this.cmsSurveyRawRoutePreview.ResumeLayout(false);
			this.cmsSurveyRawRouteAdd.ResumeLayout(false);
			this.cmsSurveyRawRoute.ResumeLayout(false);
			this.gbProcessedRoute.ResumeLayout(false);
			this.cmsSurveyRemove.ResumeLayout(false);
			this.cmsSurveyRoutePreview.ResumeLayout(false);
			this.tcSurveyProcessedRoute.ResumeLayout(false);
			this.tpSurveyRoute.ResumeLayout(false);
			this.cmsSurveyRoute.ResumeLayout(false);
			this.tpSurveyLandmarks.ResumeLayout(false);
			this.cmsSurveyLandmarks.ResumeLayout(false);
			this.gbSurveyRouteData.ResumeLayout(false);
			this.gbSurveyRouteData.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.ToolStripContainer tcSurvey;
		private System.Windows.Forms.GroupBox gbSurveyRouteData;
		private System.Windows.Forms.ComboBox cbSurveyStage;
		private System.Windows.Forms.Label lblSurveyStage;
		private System.Windows.Forms.ComboBox cbSurveyRace;
		private System.Windows.Forms.Label lblSurveyRace;
		private System.Windows.Forms.Button btnSurveyStageManager;
		private System.Windows.Forms.Button btnSurveyRaceManager;
		private System.Windows.Forms.SplitContainer scSurvey;
		private System.Windows.Forms.GroupBox gbSurveyRawRoute;
		private System.Windows.Forms.ListView lvSurveyRawRoute;
		private System.Windows.Forms.GroupBox gbProcessedRoute;
		private SplitButton sbtnSurveyProcessRawRouteTo;
		private System.Windows.Forms.ColumnHeader chSurveyRawRouteID;
		private System.Windows.Forms.ColumnHeader chSurveyRawRouteDate;
		private System.Windows.Forms.ColumnHeader chSurveyRawRouteLongitude;
		private System.Windows.Forms.ColumnHeader chSurveyRawRouteLatitude;
		private System.Windows.Forms.ColumnHeader chSurveyRawRouteVelocity;
		private System.Windows.Forms.ColumnHeader chSurveyRawRouteDirection;
		private System.Windows.Forms.ColumnHeader chSurveyRawRouteSensors;
		private System.Windows.Forms.TabControl tcSurveyProcessedRoute;
		private System.Windows.Forms.TabPage tpSurveyRoute;
		private System.Windows.Forms.TabPage tpSurveyLandmarks;
		private System.Windows.Forms.ListView lvSurveyRoute;
		private System.Windows.Forms.ColumnHeader chSurveyRouteID;
		private System.Windows.Forms.ColumnHeader chSurveyRouteDate;
		private System.Windows.Forms.ColumnHeader chSurveyRouteLongitude;
		private System.Windows.Forms.ColumnHeader chSurveyRouteLatitude;
		private System.Windows.Forms.ColumnHeader chSurveyRouteVelocity;
		private System.Windows.Forms.ColumnHeader chSurveyRouteDirection;
		private System.Windows.Forms.ColumnHeader chSurveyRouteSensors;
		private System.Windows.Forms.ListView lvSurveyLandmarks;
		private System.Windows.Forms.ColumnHeader chSurveyLandmarkName;
		private System.Windows.Forms.ColumnHeader chSurveyLandmarkGroup;
		private System.Windows.Forms.ColumnHeader chSurveyLandmarkLongitude;
		private System.Windows.Forms.ColumnHeader chSurveyLandmarkLatitude;
		private System.Windows.Forms.Button btnSurveySave;
		private ControlRenderer controlRenderer1;
		private System.Windows.Forms.ContextMenuStrip cmsSurveyRoute;
		private System.Windows.Forms.ContextMenuStrip cmsSurveyRawRoute;
		private System.Windows.Forms.ContextMenuStrip cmsSurveyLandmarks;
		private System.Windows.Forms.ContextMenuStrip cmsSurveyRoutePreview;
		private System.Windows.Forms.ContextMenuStrip cmsSurveyRemove;
		private SplitButton sbtnSurveyRemove;
		private SplitButton sbtnSurveyPreview;
		private System.Windows.Forms.ToolStripMenuItem tsmiSurveyRemoveAll2;
		private System.Windows.Forms.ToolStripMenuItem tsmiSurveyRoutePreviewWithCoverage;
		private System.Windows.Forms.ToolStripMenuItem tsmiSurveyRawRouteFilterByIDs;
		private System.Windows.Forms.ToolStripMenuItem tsmiSurveyRawRouteFilterByDates;
		private System.Windows.Forms.ToolStripMenuItem tsmiSurveyRawRouteFilterBySensors;
		private System.Windows.Forms.ToolStripMenuItem tsmiSurveyRawRouteFilterByVelocity;
		private System.Windows.Forms.ToolStripSeparator tsmiSurveyRawRouteSep1;
		private System.Windows.Forms.ToolStripMenuItem tsmiSurveyRawRouteAdd;
		private System.ComponentModel.BackgroundWorker bwSurveyFillData;
		private System.ComponentModel.BackgroundWorker bwSurveyRawRouteFilter;
		private SplitButton sbtnSurveyRawRoutePreview;
		private System.Windows.Forms.ContextMenuStrip cmsSurveyRawRoutePreview;
		private System.Windows.Forms.ToolStripMenuItem tsmiSurveyRawRoutePreviewWithCoverage;
		private System.Windows.Forms.ContextMenuStrip cmsSurveyRawRouteFilter;
		private System.Windows.Forms.ToolStripMenuItem tsmiSurveyRawRouteFilterFilterByIDs;
		private System.Windows.Forms.ToolStripMenuItem tsmiSurveyRawRouteFilterFilterByDates;
		private System.Windows.Forms.ToolStripMenuItem tsmiSurveyRawRouteFilterFilterByVelocity;
		private System.Windows.Forms.ToolStripMenuItem tsmiSurveyRawRouteFilterFilterBySensor;
		private System.Windows.Forms.ToolStripMenuItem tsmiSurveyRawRouteFilter;
		private System.Windows.Forms.ToolStripMenuItem tsmiSurveyRawRouteFilterShowAll;
		private System.Windows.Forms.ToolStripSeparator tsmiSurveyRawRouteFilterSep1;
		private System.Windows.Forms.ContextMenuStrip cmsSurveyRawRouteAdd;
		private System.Windows.Forms.ToolStripMenuItem tsmiSurveyRawRouteAddAll2;
		private System.Windows.Forms.ToolStripMenuItem tsmiSurveyRawRouteAddAll;
		private System.Windows.Forms.ToolStripMenuItem tsmiSurveyRouteRemove;
		private System.Windows.Forms.ToolStripMenuItem tsmiSurveyRouteRemoveAll;
		private System.Windows.Forms.ToolStripMenuItem tsmiSurveyLandmarksModify;
		private System.Windows.Forms.ToolStripSeparator tsmiSurveyLandmarksSep1;
		private System.Windows.Forms.ToolStripMenuItem tsmiSurveyLandmarksRemove;
		private System.Windows.Forms.ToolStripMenuItem tsmiSurveyLandmarksRemoveAll;
		private System.Windows.Forms.ColumnHeader chSurveyRawRouteGSMCoverage;
		private System.Windows.Forms.ColumnHeader chSurveyRouteGSMCoverage;
		private System.ComponentModel.BackgroundWorker bwSurveyAdd;
		private System.ComponentModel.BackgroundWorker bwSurveyRemove;
		private System.ComponentModel.BackgroundWorker bwSurveySave;
		private System.ComponentModel.BackgroundWorker bwImport;
		private System.Windows.Forms.ToolStripSeparator tsmiSurveyRawRouteSep2;
		private System.Windows.Forms.OpenFileDialog ofdTXTRoute;
		private ToggleGroupBox tgbRawRouteFilters;
		private System.Windows.Forms.ListView lvUnits;
		private System.Windows.Forms.ColumnHeader chUnitName;
		private SplitButton sbtnSurveyRawRouteFilter;
		private System.Windows.Forms.Label lblSurveyRawRouteFilter;
		private System.Windows.Forms.ColumnHeader chSurveyRawRouteUnit;
		private System.Windows.Forms.StatusStrip ssSurvey;
		private System.Windows.Forms.ToolStripStatusLabel tsslblSpring;
		private System.Windows.Forms.ToolStripStatusLabel tsslblCoveragePercentage;
		private System.Windows.Forms.ToolStripMenuItem tsmiSurveyRawRouteImport;
		private System.Windows.Forms.ToolStripMenuItem tsmiSurveyRawRouteImportRouteTXT;
		private System.Windows.Forms.ToolStripMenuItem tsmiSurveyRawRouteImportParticipantRoute;
		private System.Windows.Forms.ToolStripSeparator tsmiSurveyRawRouteImportSep1;
		private System.Windows.Forms.ToolStripMenuItem tsmiSurveyRawRouteImportClear;
		private System.Windows.Forms.ImageList ilLandmarks;
		private System.Windows.Forms.ColumnHeader chSurveyLandmarkZonaExcepcao;
		private System.Windows.Forms.ColumnHeader chSurveyLandmarkRaio;
	}
}
