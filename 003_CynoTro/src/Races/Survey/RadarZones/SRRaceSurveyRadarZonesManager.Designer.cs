using CynoTro.Windows.Forms;

namespace CynoTro.Races.Survey.RadarZones
{
    partial class SRRaceSurveyRadarZonesManager
    {
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tcRadarZones = new System.Windows.Forms.ToolStripContainer();
            this.scSurveyRadarZones = new System.Windows.Forms.SplitContainer();
            this.gbSurveyRoute = new System.Windows.Forms.GroupBox();
            this.sbtnSurveyRouteFilter = new CynoTro.Windows.Forms.SplitButton();
            this.cmsSurveyRouteFilter = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiSurveyRawRouteFilterFilterByIDs = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSurveyRawRouteFilterFilterByDates = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSurveyRawRouteFilterFilterByVelocity = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSurveyRawRouteFilterFilterBySensor = new System.Windows.Forms.ToolStripMenuItem();
            this.lblSurveyRouteFilter = new System.Windows.Forms.Label();
            this.btnSurveyRoutePreview = new System.Windows.Forms.Button();
            this.sbtnSurveyCreateRadarZone = new CynoTro.Windows.Forms.SplitButton();
            this.cmsSurveyAdd = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiSurveyRadarZoneAddAll = new System.Windows.Forms.ToolStripMenuItem();
            this.lvSurveyRoute = new System.Windows.Forms.ListView();
            this.chSurveyRouteID = new System.Windows.Forms.ColumnHeader();
            this.chSurveyRouteDate = new System.Windows.Forms.ColumnHeader();
            this.chSurveyRouteLongitude = new System.Windows.Forms.ColumnHeader();
            this.chSurveyRouteLatitude = new System.Windows.Forms.ColumnHeader();
            this.chSurveyRouteVelocity = new System.Windows.Forms.ColumnHeader();
            this.chSurveyRouteDirection = new System.Windows.Forms.ColumnHeader();
            this.chSurveyRouteSensor = new System.Windows.Forms.ColumnHeader();
            this.cmsSurveyRoute = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiSurveyRouteFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSurveyRouteFilterShowAll = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSurveyRouteFilterSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiSurveyRouteFilterByIDs = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSurveyRouteFilterByDates = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSurveyRouteFilterByVelocity = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSurveyRouteFilterBySensors = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSurveyRouteSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiSurveyRouteAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSurveyRouteAddAll = new System.Windows.Forms.ToolStripMenuItem();
            this.gbSurveyRouteRadarZones = new System.Windows.Forms.GroupBox();
            this.btnSurveyRadarZonesPreview = new System.Windows.Forms.Button();
            this.sbtnSurveyRadarZoneRemove = new CynoTro.Windows.Forms.SplitButton();
            this.cmsSurveyRadarZoneRemove = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiSurveyRadarZoneRemoveAll = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSurveyRadarZonesSave = new System.Windows.Forms.Button();
            this.lvSurveyRadarZones = new System.Windows.Forms.ListView();
            this.chSurveyRadarZoneFrom = new System.Windows.Forms.ColumnHeader();
            this.chSurveyRadarZoneTo = new System.Windows.Forms.ColumnHeader();
            this.chSurveyRadarZoneName = new System.Windows.Forms.ColumnHeader();
            this.chSurveyRadarZoneMaxVelocity = new System.Windows.Forms.ColumnHeader();
            this.cmsSurVeyRadarZones = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiSurveyRadarZonesModify = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSurveyRadarZonesRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSurveyRadarZonesRemoveAll = new System.Windows.Forms.ToolStripMenuItem();
            this.gbSurveyRouteData = new System.Windows.Forms.GroupBox();
            this.cbSurveyStage = new System.Windows.Forms.ComboBox();
            this.lblSurveyStage = new System.Windows.Forms.Label();
            this.cbSurveyRace = new System.Windows.Forms.ComboBox();
            this.lblSurveyRace = new System.Windows.Forms.Label();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.bwSurveyFillData = new System.ComponentModel.BackgroundWorker();
            this.bwSurveyRouteFilter = new System.ComponentModel.BackgroundWorker();
            this.bwSaveSurvey = new System.ComponentModel.BackgroundWorker();
            this.bwSurveyRemove = new System.ComponentModel.BackgroundWorker();
            this.tcRadarZones.ContentPanel.SuspendLayout();
            this.tcRadarZones.SuspendLayout();
            this.scSurveyRadarZones.Panel1.SuspendLayout();
            this.scSurveyRadarZones.Panel2.SuspendLayout();
            this.scSurveyRadarZones.SuspendLayout();
            this.gbSurveyRoute.SuspendLayout();
            this.cmsSurveyRouteFilter.SuspendLayout();
            this.cmsSurveyAdd.SuspendLayout();
            this.cmsSurveyRoute.SuspendLayout();
            this.gbSurveyRouteRadarZones.SuspendLayout();
            this.cmsSurveyRadarZoneRemove.SuspendLayout();
            this.cmsSurVeyRadarZones.SuspendLayout();
            this.gbSurveyRouteData.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcRadarZones
            // 
            this.tcRadarZones.BottomToolStripPanelVisible = false;
            this.tcRadarZones.ContentPanel.Controls.Add(this.scSurveyRadarZones);
            this.tcRadarZones.ContentPanel.Controls.Add(this.gbSurveyRouteData);
            this.tcRadarZones.ContentPanel.Size = new System.Drawing.Size(632, 446);
            this.tcRadarZones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcRadarZones.LeftToolStripPanelVisible = false;
            this.tcRadarZones.Location = new System.Drawing.Point(0, 0);
            this.tcRadarZones.Name = "tcRadarZones";
            this.tcRadarZones.RightToolStripPanelVisible = false;
            this.tcRadarZones.Size = new System.Drawing.Size(632, 446);
            this.tcRadarZones.TabIndex = 0;
            this.tcRadarZones.Text = "tcRadarZones";
            this.tcRadarZones.TopToolStripPanelVisible = false;
            // 
            // scSurveyRadarZones
            // 
            this.scSurveyRadarZones.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.scSurveyRadarZones.Location = new System.Drawing.Point(12, 97);
            this.scSurveyRadarZones.Name = "scSurveyRadarZones";
            this.scSurveyRadarZones.Size = new System.Drawing.Size(608, 337);
            this.scSurveyRadarZones.SplitterDistance = 250;
            this.scSurveyRadarZones.TabIndex = 3;
            // 
            // scSurveyRadarZones.Panel1
            // 
            this.scSurveyRadarZones.Panel1.Controls.Add(this.gbSurveyRoute);
            this.scSurveyRadarZones.Panel1MinSize = 250;
            // 
            // scSurveyRadarZones.Panel2
            // 
            this.scSurveyRadarZones.Panel2.Controls.Add(this.gbSurveyRouteRadarZones);
            this.scSurveyRadarZones.Panel2MinSize = 300;
            // 
            // gbSurveyRoute
            // 
            this.gbSurveyRoute.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.gbSurveyRoute.Controls.Add(this.sbtnSurveyRouteFilter);
            this.gbSurveyRoute.Controls.Add(this.lblSurveyRouteFilter);
            this.gbSurveyRoute.Controls.Add(this.btnSurveyRoutePreview);
            this.gbSurveyRoute.Controls.Add(this.sbtnSurveyCreateRadarZone);
            this.gbSurveyRoute.Controls.Add(this.lvSurveyRoute);
            this.gbSurveyRoute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSurveyRoute.Location = new System.Drawing.Point(0, 0);
            this.gbSurveyRoute.Name = "gbSurveyRoute";
            this.controlRenderer1.SetRenderMode(this.gbSurveyRoute, CynoTro.Windows.Forms.ControlRenderMode.Office2007);
            this.gbSurveyRoute.Size = new System.Drawing.Size(250, 337);
            this.gbSurveyRoute.TabIndex = 0;
            this.gbSurveyRoute.TabStop = false;
            this.gbSurveyRoute.Text = "Rota";
            // 
            // sbtnSurveyRouteFilter
            // 
            this.sbtnSurveyRouteFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnSurveyRouteFilter.ContextMenuStrip = this.cmsSurveyRouteFilter;
            this.sbtnSurveyRouteFilter.LayoutContextMenu = true;
            this.sbtnSurveyRouteFilter.Location = new System.Drawing.Point(47, 19);
            this.sbtnSurveyRouteFilter.Name = "sbtnSurveyRouteFilter";
            this.sbtnSurveyRouteFilter.Size = new System.Drawing.Size(197, 23);
            this.sbtnSurveyRouteFilter.TabIndex = 1;
            this.sbtnSurveyRouteFilter.Text = "Visualizar Tudo";
            this.sbtnSurveyRouteFilter.UseVisualStyleBackColor = true;
            this.sbtnSurveyRouteFilter.Click += new System.EventHandler(this.sbtnSurveyRouteFilter_Click);
            // 
            // cmsSurveyRouteFilter
            // 
            this.cmsSurveyRouteFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSurveyRawRouteFilterFilterByIDs,
            this.tsmiSurveyRawRouteFilterFilterByDates,
            this.tsmiSurveyRawRouteFilterFilterByVelocity,
            this.tsmiSurveyRawRouteFilterFilterBySensor});
            this.cmsSurveyRouteFilter.Name = "cmsSurveyRawRouteFilter";
            this.cmsSurveyRouteFilter.Size = new System.Drawing.Size(176, 92);
            // 
            // tsmiSurveyRawRouteFilterFilterByIDs
            // 
            this.tsmiSurveyRawRouteFilterFilterByIDs.Name = "tsmiSurveyRawRouteFilterFilterByIDs";
            this.tsmiSurveyRawRouteFilterFilterByIDs.Size = new System.Drawing.Size(175, 22);
            this.tsmiSurveyRawRouteFilterFilterByIDs.Text = "Filtrar por &IDs";
            this.tsmiSurveyRawRouteFilterFilterByIDs.Click += new System.EventHandler(this.tsmiSurveyRouteFilterFilterByIDs_Click);
            // 
            // tsmiSurveyRawRouteFilterFilterByDates
            // 
            this.tsmiSurveyRawRouteFilterFilterByDates.Name = "tsmiSurveyRawRouteFilterFilterByDates";
            this.tsmiSurveyRawRouteFilterFilterByDates.Size = new System.Drawing.Size(175, 22);
            this.tsmiSurveyRawRouteFilterFilterByDates.Text = "Filtrar por &Datas";
            this.tsmiSurveyRawRouteFilterFilterByDates.Click += new System.EventHandler(this.tsmiSurveyRouteFilterFilterByDates_Click);
            // 
            // tsmiSurveyRawRouteFilterFilterByVelocity
            // 
            this.tsmiSurveyRawRouteFilterFilterByVelocity.Name = "tsmiSurveyRawRouteFilterFilterByVelocity";
            this.tsmiSurveyRawRouteFilterFilterByVelocity.Size = new System.Drawing.Size(175, 22);
            this.tsmiSurveyRawRouteFilterFilterByVelocity.Text = "Filtrar por &Velocidade";
            this.tsmiSurveyRawRouteFilterFilterByVelocity.Click += new System.EventHandler(this.tsmiSurveyRouteFilterFilterByVelocity_Click);
            // 
            // tsmiSurveyRawRouteFilterFilterBySensor
            // 
            this.tsmiSurveyRawRouteFilterFilterBySensor.Name = "tsmiSurveyRawRouteFilterFilterBySensor";
            this.tsmiSurveyRawRouteFilterFilterBySensor.Size = new System.Drawing.Size(175, 22);
            this.tsmiSurveyRawRouteFilterFilterBySensor.Text = "Filtrar por &Sensor";
            this.tsmiSurveyRawRouteFilterFilterBySensor.Click += new System.EventHandler(this.tsmiSurveyRouteFilterFilterBySensor_Click);
            // 
            // lblSurveyRouteFilter
            // 
            this.lblSurveyRouteFilter.AutoSize = true;
            this.lblSurveyRouteFilter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblSurveyRouteFilter.Location = new System.Drawing.Point(6, 24);
            this.lblSurveyRouteFilter.Name = "lblSurveyRouteFilter";
            this.controlRenderer1.SetRenderMode(this.lblSurveyRouteFilter, CynoTro.Windows.Forms.ControlRenderMode.Office2007);
            this.lblSurveyRouteFilter.Size = new System.Drawing.Size(35, 13);
            this.lblSurveyRouteFilter.TabIndex = 0;
            this.lblSurveyRouteFilter.Text = "&Filtrar:";
            // 
            // btnSurveyRoutePreview
            // 
            this.btnSurveyRoutePreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSurveyRoutePreview.Location = new System.Drawing.Point(48, 308);
            this.btnSurveyRoutePreview.Name = "btnSurveyRoutePreview";
            this.btnSurveyRoutePreview.Size = new System.Drawing.Size(100, 23);
            this.btnSurveyRoutePreview.TabIndex = 3;
            this.btnSurveyRoutePreview.Text = "&Pré-Visualizar";
            this.btnSurveyRoutePreview.UseVisualStyleBackColor = true;
            this.btnSurveyRoutePreview.Click += new System.EventHandler(this.btnSurveyRoutePreview_Click);
            // 
            // sbtnSurveyCreateRadarZone
            // 
            this.sbtnSurveyCreateRadarZone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnSurveyCreateRadarZone.ContextMenuStrip = this.cmsSurveyAdd;
            this.sbtnSurveyCreateRadarZone.LayoutContextMenu = true;
            this.sbtnSurveyCreateRadarZone.Location = new System.Drawing.Point(154, 308);
            this.sbtnSurveyCreateRadarZone.Name = "sbtnSurveyCreateRadarZone";
            this.sbtnSurveyCreateRadarZone.Size = new System.Drawing.Size(90, 23);
            this.sbtnSurveyCreateRadarZone.TabIndex = 4;
            this.sbtnSurveyCreateRadarZone.Text = "&Adicionar >>";
            this.sbtnSurveyCreateRadarZone.UseVisualStyleBackColor = true;
            this.sbtnSurveyCreateRadarZone.Click += new System.EventHandler(this.sbtnSurveyCreateRadarZone_Click);
            // 
            // cmsSurveyAdd
            // 
            this.cmsSurveyAdd.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSurveyRadarZoneAddAll});
            this.cmsSurveyAdd.Name = "cmsSurveyAdd";
            this.cmsSurveyAdd.Size = new System.Drawing.Size(170, 26);
            // 
            // tsmiSurveyRadarZoneAddAll
            // 
            this.tsmiSurveyRadarZoneAddAll.Name = "tsmiSurveyRadarZoneAddAll";
            this.tsmiSurveyRadarZoneAddAll.Size = new System.Drawing.Size(169, 22);
            this.tsmiSurveyRadarZoneAddAll.Text = "Adicionar &Todos >>";
            this.tsmiSurveyRadarZoneAddAll.Click += new System.EventHandler(this.tsmiSurveyRadarZoneAddAll_Click);
            // 
            // lvSurveyRoute
            // 
            this.lvSurveyRoute.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvSurveyRoute.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chSurveyRouteID,
            this.chSurveyRouteDate,
            this.chSurveyRouteLongitude,
            this.chSurveyRouteLatitude,
            this.chSurveyRouteVelocity,
            this.chSurveyRouteDirection,
            this.chSurveyRouteSensor});
            this.lvSurveyRoute.ContextMenuStrip = this.cmsSurveyRoute;
            this.lvSurveyRoute.FullRowSelect = true;
            this.lvSurveyRoute.GridLines = true;
            this.lvSurveyRoute.HideSelection = false;
            this.lvSurveyRoute.Location = new System.Drawing.Point(6, 48);
            this.lvSurveyRoute.Name = "lvSurveyRoute";
            this.lvSurveyRoute.Size = new System.Drawing.Size(238, 254);
            this.lvSurveyRoute.TabIndex = 2;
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
            // chSurveyRouteSensor
            // 
            this.chSurveyRouteSensor.Text = "Sensor";
            // 
            // cmsSurveyRoute
            // 
            this.cmsSurveyRoute.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSurveyRouteFilter,
            this.tsmiSurveyRouteSep1,
            this.tsmiSurveyRouteAdd,
            this.tsmiSurveyRouteAddAll});
            this.cmsSurveyRoute.Name = "cmsSurveyRoute";
            this.cmsSurveyRoute.Size = new System.Drawing.Size(170, 76);
            // 
            // tsmiSurveyRouteFilter
            // 
            this.tsmiSurveyRouteFilter.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSurveyRouteFilterShowAll,
            this.tsmiSurveyRouteFilterSep1,
            this.tsmiSurveyRouteFilterByIDs,
            this.tsmiSurveyRouteFilterByDates,
            this.tsmiSurveyRouteFilterByVelocity,
            this.tsmiSurveyRouteFilterBySensors});
            this.tsmiSurveyRouteFilter.Name = "tsmiSurveyRouteFilter";
            this.tsmiSurveyRouteFilter.Size = new System.Drawing.Size(169, 22);
            this.tsmiSurveyRouteFilter.Text = "&Filtrar";
            // 
            // tsmiSurveyRouteFilterShowAll
            // 
            this.tsmiSurveyRouteFilterShowAll.Name = "tsmiSurveyRouteFilterShowAll";
            this.tsmiSurveyRouteFilterShowAll.Size = new System.Drawing.Size(175, 22);
            this.tsmiSurveyRouteFilterShowAll.Text = "Visualizar &Tudo";
            this.tsmiSurveyRouteFilterShowAll.Click += new System.EventHandler(this.sbtnSurveyRouteFilter_Click);
            // 
            // tsmiSurveyRouteFilterSep1
            // 
            this.tsmiSurveyRouteFilterSep1.Name = "tsmiSurveyRouteFilterSep1";
            this.tsmiSurveyRouteFilterSep1.Size = new System.Drawing.Size(172, 6);
            // 
            // tsmiSurveyRouteFilterByIDs
            // 
            this.tsmiSurveyRouteFilterByIDs.Name = "tsmiSurveyRouteFilterByIDs";
            this.tsmiSurveyRouteFilterByIDs.Size = new System.Drawing.Size(175, 22);
            this.tsmiSurveyRouteFilterByIDs.Text = "Filtrar por &IDs";
            this.tsmiSurveyRouteFilterByIDs.Click += new System.EventHandler(this.tsmiSurveyRouteFilterFilterByIDs_Click);
            // 
            // tsmiSurveyRouteFilterByDates
            // 
            this.tsmiSurveyRouteFilterByDates.Name = "tsmiSurveyRouteFilterByDates";
            this.tsmiSurveyRouteFilterByDates.Size = new System.Drawing.Size(175, 22);
            this.tsmiSurveyRouteFilterByDates.Text = "Filtrar por &Datas";
            this.tsmiSurveyRouteFilterByDates.Click += new System.EventHandler(this.tsmiSurveyRouteFilterFilterByDates_Click);
            // 
            // tsmiSurveyRouteFilterByVelocity
            // 
            this.tsmiSurveyRouteFilterByVelocity.Name = "tsmiSurveyRouteFilterByVelocity";
            this.tsmiSurveyRouteFilterByVelocity.Size = new System.Drawing.Size(175, 22);
            this.tsmiSurveyRouteFilterByVelocity.Text = "Filtrar por &Velocidade";
            this.tsmiSurveyRouteFilterByVelocity.Click += new System.EventHandler(this.tsmiSurveyRouteFilterFilterByVelocity_Click);
            // 
            // tsmiSurveyRouteFilterBySensors
            // 
            this.tsmiSurveyRouteFilterBySensors.Name = "tsmiSurveyRouteFilterBySensors";
            this.tsmiSurveyRouteFilterBySensors.Size = new System.Drawing.Size(175, 22);
            this.tsmiSurveyRouteFilterBySensors.Text = "Filtrar por &Sensores";
            this.tsmiSurveyRouteFilterBySensors.Click += new System.EventHandler(this.tsmiSurveyRouteFilterFilterBySensor_Click);
            // 
            // tsmiSurveyRouteSep1
            // 
            this.tsmiSurveyRouteSep1.Name = "tsmiSurveyRouteSep1";
            this.tsmiSurveyRouteSep1.Size = new System.Drawing.Size(166, 6);
            // 
            // tsmiSurveyRouteAdd
            // 
            this.tsmiSurveyRouteAdd.Name = "tsmiSurveyRouteAdd";
            this.tsmiSurveyRouteAdd.Size = new System.Drawing.Size(169, 22);
            this.tsmiSurveyRouteAdd.Text = "&Adicionar >>";
            this.tsmiSurveyRouteAdd.Click += new System.EventHandler(this.sbtnSurveyCreateRadarZone_Click);
            // 
            // tsmiSurveyRouteAddAll
            // 
            this.tsmiSurveyRouteAddAll.Name = "tsmiSurveyRouteAddAll";
            this.tsmiSurveyRouteAddAll.Size = new System.Drawing.Size(169, 22);
            this.tsmiSurveyRouteAddAll.Text = "Adicionar &Todos >>";
            this.tsmiSurveyRouteAddAll.Click += new System.EventHandler(this.tsmiSurveyRadarZoneAddAll_Click);
            // 
            // gbSurveyRouteRadarZones
            // 
            this.gbSurveyRouteRadarZones.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.gbSurveyRouteRadarZones.Controls.Add(this.btnSurveyRadarZonesPreview);
            this.gbSurveyRouteRadarZones.Controls.Add(this.sbtnSurveyRadarZoneRemove);
            this.gbSurveyRouteRadarZones.Controls.Add(this.btnSurveyRadarZonesSave);
            this.gbSurveyRouteRadarZones.Controls.Add(this.lvSurveyRadarZones);
            this.gbSurveyRouteRadarZones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSurveyRouteRadarZones.Location = new System.Drawing.Point(0, 0);
            this.gbSurveyRouteRadarZones.Name = "gbSurveyRouteRadarZones";
            this.controlRenderer1.SetRenderMode(this.gbSurveyRouteRadarZones, CynoTro.Windows.Forms.ControlRenderMode.Office2007);
            this.gbSurveyRouteRadarZones.Size = new System.Drawing.Size(354, 337);
            this.gbSurveyRouteRadarZones.TabIndex = 0;
            this.gbSurveyRouteRadarZones.TabStop = false;
            this.gbSurveyRouteRadarZones.Text = "Zonas de Radar";
            // 
            // btnSurveyRadarZonesPreview
            // 
            this.btnSurveyRadarZonesPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSurveyRadarZonesPreview.Location = new System.Drawing.Point(157, 308);
            this.btnSurveyRadarZonesPreview.Name = "btnSurveyRadarZonesPreview";
            this.btnSurveyRadarZonesPreview.Size = new System.Drawing.Size(110, 23);
            this.btnSurveyRadarZonesPreview.TabIndex = 7;
            this.btnSurveyRadarZonesPreview.Text = "Pré-&Visualizar";
            this.btnSurveyRadarZonesPreview.UseVisualStyleBackColor = true;
            this.btnSurveyRadarZonesPreview.Click += new System.EventHandler(this.btnSurveyRadarZonesPreview_Click);
            // 
            // sbtnSurveyRadarZoneRemove
            // 
            this.sbtnSurveyRadarZoneRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnSurveyRadarZoneRemove.ContextMenuStrip = this.cmsSurveyRadarZoneRemove;
            this.sbtnSurveyRadarZoneRemove.LayoutContextMenu = true;
            this.sbtnSurveyRadarZoneRemove.Location = new System.Drawing.Point(61, 308);
            this.sbtnSurveyRadarZoneRemove.Name = "sbtnSurveyRadarZoneRemove";
            this.sbtnSurveyRadarZoneRemove.Size = new System.Drawing.Size(90, 23);
            this.sbtnSurveyRadarZoneRemove.TabIndex = 4;
            this.sbtnSurveyRadarZoneRemove.Text = "<< &Remover";
            this.sbtnSurveyRadarZoneRemove.UseVisualStyleBackColor = true;
            this.sbtnSurveyRadarZoneRemove.Click += new System.EventHandler(this.sbtnSurveyRadarZoneRemove_Click);
            // 
            // cmsSurveyRadarZoneRemove
            // 
            this.cmsSurveyRadarZoneRemove.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSurveyRadarZoneRemoveAll});
            this.cmsSurveyRadarZoneRemove.Name = "cmsSurveyRemove";
            this.cmsSurveyRadarZoneRemove.Size = new System.Drawing.Size(169, 26);
            // 
            // tsmiSurveyRadarZoneRemoveAll
            // 
            this.tsmiSurveyRadarZoneRemoveAll.Name = "tsmiSurveyRadarZoneRemoveAll";
            this.tsmiSurveyRadarZoneRemoveAll.Size = new System.Drawing.Size(168, 22);
            this.tsmiSurveyRadarZoneRemoveAll.Text = "<< Remover &Todos";
            this.tsmiSurveyRadarZoneRemoveAll.Click += new System.EventHandler(this.tsmiSurveyRadarZoneRemoveAll_Click);
            // 
            // btnSurveyRadarZonesSave
            // 
            this.btnSurveyRadarZonesSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSurveyRadarZonesSave.Location = new System.Drawing.Point(273, 308);
            this.btnSurveyRadarZonesSave.Name = "btnSurveyRadarZonesSave";
            this.btnSurveyRadarZonesSave.Size = new System.Drawing.Size(75, 23);
            this.btnSurveyRadarZonesSave.TabIndex = 6;
            this.btnSurveyRadarZonesSave.Text = "&Guardar";
            this.btnSurveyRadarZonesSave.UseVisualStyleBackColor = true;
            this.btnSurveyRadarZonesSave.Click += new System.EventHandler(this.btnSurveyRadarZonesSave_Click);
            // 
            // lvSurveyRadarZones
            // 
            this.lvSurveyRadarZones.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvSurveyRadarZones.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chSurveyRadarZoneFrom,
            this.chSurveyRadarZoneTo,
            this.chSurveyRadarZoneName,
            this.chSurveyRadarZoneMaxVelocity});
            this.lvSurveyRadarZones.ContextMenuStrip = this.cmsSurVeyRadarZones;
            this.lvSurveyRadarZones.FullRowSelect = true;
            this.lvSurveyRadarZones.GridLines = true;
            this.lvSurveyRadarZones.HideSelection = false;
            this.lvSurveyRadarZones.Location = new System.Drawing.Point(6, 19);
            this.lvSurveyRadarZones.Name = "lvSurveyRadarZones";
            this.lvSurveyRadarZones.Size = new System.Drawing.Size(342, 283);
            this.lvSurveyRadarZones.TabIndex = 1;
            this.lvSurveyRadarZones.UseCompatibleStateImageBehavior = false;
            this.lvSurveyRadarZones.View = System.Windows.Forms.View.Details;
            // 
            // chSurveyRadarZoneFrom
            // 
            this.chSurveyRadarZoneFrom.Text = "De";
            // 
            // chSurveyRadarZoneTo
            // 
            this.chSurveyRadarZoneTo.Text = "Até";
            // 
            // chSurveyRadarZoneName
            // 
            this.chSurveyRadarZoneName.Text = "Nome";
            this.chSurveyRadarZoneName.Width = 200;
            // 
            // chSurveyRadarZoneMaxVelocity
            // 
            this.chSurveyRadarZoneMaxVelocity.Text = "Velocidade Máxima";
            // 
            // cmsSurVeyRadarZones
            // 
            this.cmsSurVeyRadarZones.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSurveyRadarZonesModify,
            this.tsmiSurveyRadarZonesRemove,
            this.tsmiSurveyRadarZonesRemoveAll});
            this.cmsSurVeyRadarZones.Name = "cmsSurVeyRadarZones";
            this.cmsSurVeyRadarZones.Size = new System.Drawing.Size(150, 70);
            // 
            // tsmiSurveyRadarZonesModify
            // 
            this.tsmiSurveyRadarZonesModify.Name = "tsmiSurveyRadarZonesModify";
            this.tsmiSurveyRadarZonesModify.Size = new System.Drawing.Size(149, 22);
            this.tsmiSurveyRadarZonesModify.Text = "&Modificar";
            this.tsmiSurveyRadarZonesModify.Click += new System.EventHandler(this.tsmiSurveyRadarZonesModify_Click);
            // 
            // tsmiSurveyRadarZonesRemove
            // 
            this.tsmiSurveyRadarZonesRemove.Name = "tsmiSurveyRadarZonesRemove";
            this.tsmiSurveyRadarZonesRemove.Size = new System.Drawing.Size(149, 22);
            this.tsmiSurveyRadarZonesRemove.Text = "&Remover";
            this.tsmiSurveyRadarZonesRemove.Click += new System.EventHandler(this.sbtnSurveyRadarZoneRemove_Click);
            // 
            // tsmiSurveyRadarZonesRemoveAll
            // 
            this.tsmiSurveyRadarZonesRemoveAll.Name = "tsmiSurveyRadarZonesRemoveAll";
            this.tsmiSurveyRadarZonesRemoveAll.Size = new System.Drawing.Size(149, 22);
            this.tsmiSurveyRadarZonesRemoveAll.Text = "Remover &Todas";
            this.tsmiSurveyRadarZonesRemoveAll.Click += new System.EventHandler(this.tsmiSurveyRadarZoneRemoveAll_Click);
            // 
            // gbSurveyRouteData
            // 
            this.gbSurveyRouteData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSurveyRouteData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.gbSurveyRouteData.Controls.Add(this.cbSurveyStage);
            this.gbSurveyRouteData.Controls.Add(this.lblSurveyStage);
            this.gbSurveyRouteData.Controls.Add(this.cbSurveyRace);
            this.gbSurveyRouteData.Controls.Add(this.lblSurveyRace);
            this.gbSurveyRouteData.Location = new System.Drawing.Point(12, 12);
            this.gbSurveyRouteData.Name = "gbSurveyRouteData";
            this.controlRenderer1.SetRenderMode(this.gbSurveyRouteData, CynoTro.Windows.Forms.ControlRenderMode.Office2007);
            this.gbSurveyRouteData.Size = new System.Drawing.Size(608, 79);
            this.gbSurveyRouteData.TabIndex = 2;
            this.gbSurveyRouteData.TabStop = false;
            this.gbSurveyRouteData.Text = "Prova/Etapa do Levantamento";
            // 
            // cbSurveyStage
            // 
            this.cbSurveyStage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbSurveyStage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSurveyStage.FormattingEnabled = true;
            this.cbSurveyStage.Location = new System.Drawing.Point(50, 46);
            this.cbSurveyStage.Name = "cbSurveyStage";
            this.cbSurveyStage.Size = new System.Drawing.Size(552, 21);
            this.cbSurveyStage.TabIndex = 4;
            this.cbSurveyStage.SelectionChangeCommitted += new System.EventHandler(this.cbSurveyStage_SelectionChangeCommitted);
            this.cbSurveyStage.DropDown += new System.EventHandler(this.cbSurvey_DropDown);
            // 
            // lblSurveyStage
            // 
            this.lblSurveyStage.AutoSize = true;
            this.lblSurveyStage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblSurveyStage.Location = new System.Drawing.Point(6, 49);
            this.lblSurveyStage.Name = "lblSurveyStage";
            this.controlRenderer1.SetRenderMode(this.lblSurveyStage, CynoTro.Windows.Forms.ControlRenderMode.Office2007);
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
            this.cbSurveyRace.Size = new System.Drawing.Size(552, 21);
            this.cbSurveyRace.TabIndex = 1;
            this.cbSurveyRace.SelectionChangeCommitted += new System.EventHandler(this.cbSurveyRace_SelectionChangeCommitted);
            this.cbSurveyRace.DropDown += new System.EventHandler(this.cbSurvey_DropDown);
            // 
            // lblSurveyRace
            // 
            this.lblSurveyRace.AutoSize = true;
            this.lblSurveyRace.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblSurveyRace.Location = new System.Drawing.Point(6, 22);
            this.lblSurveyRace.Name = "lblSurveyRace";
            this.controlRenderer1.SetRenderMode(this.lblSurveyRace, CynoTro.Windows.Forms.ControlRenderMode.Office2007);
            this.lblSurveyRace.Size = new System.Drawing.Size(38, 13);
            this.lblSurveyRace.TabIndex = 0;
            this.lblSurveyRace.Text = "&Prova:";
            // 
            // bwSurveyFillData
            // 
            this.bwSurveyFillData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwSurveyFillData_DoWork);
            this.bwSurveyFillData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwSurvey_RunWorkerCompleted);
            // 
            // bwSurveyRouteFilter
            // 
            this.bwSurveyRouteFilter.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwSurveyRouteFilter_DoWork);
            this.bwSurveyRouteFilter.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwSurvey_RunWorkerCompleted);
            // 
            // bwSaveSurvey
            // 
            this.bwSaveSurvey.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwSaveSurvey_DoWork);
            this.bwSaveSurvey.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwSurvey_RunWorkerCompleted);
            // 
            // bwSurveyRemove
            // 
            this.bwSurveyRemove.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwSurveyRemove_DoWork);
            this.bwSurveyRemove.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwSurvey_RunWorkerCompleted);
            // 
            // SRRaceSurveyRadarZonesManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(632, 446);
            this.Controls.Add(this.tcRadarZones);
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "SRRaceSurveyRadarZonesManager";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Office2007);
            this.SingletonBehavior = true;
            this.Text = "Gestor de Zonas de Radar";
            this.Load += new System.EventHandler(this.SRRaceSurveyRadarZonesManager_Load);
            this.tcRadarZones.ContentPanel.ResumeLayout(false);
            this.tcRadarZones.ResumeLayout(false);
            this.tcRadarZones.PerformLayout();
            this.scSurveyRadarZones.Panel1.ResumeLayout(false);
            this.scSurveyRadarZones.Panel2.ResumeLayout(false);
            this.scSurveyRadarZones.ResumeLayout(false);
            this.gbSurveyRoute.ResumeLayout(false);
            this.gbSurveyRoute.PerformLayout();
            this.cmsSurveyRouteFilter.ResumeLayout(false);
            this.cmsSurveyAdd.ResumeLayout(false);
            this.cmsSurveyRoute.ResumeLayout(false);
            this.gbSurveyRouteRadarZones.ResumeLayout(false);
            this.cmsSurveyRadarZoneRemove.ResumeLayout(false);
            this.cmsSurVeyRadarZones.ResumeLayout(false);
            this.gbSurveyRouteData.ResumeLayout(false);
            this.gbSurveyRouteData.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ToolStripContainer tcRadarZones;
        private System.Windows.Forms.SplitContainer scSurveyRadarZones;
        private System.Windows.Forms.GroupBox gbSurveyRouteData;
        private System.Windows.Forms.ComboBox cbSurveyStage;
        private System.Windows.Forms.Label lblSurveyStage;
        private System.Windows.Forms.ComboBox cbSurveyRace;
        private System.Windows.Forms.Label lblSurveyRace;
        private System.Windows.Forms.GroupBox gbSurveyRoute;
        private System.Windows.Forms.ListView lvSurveyRoute;
        private System.Windows.Forms.GroupBox gbSurveyRouteRadarZones;
        private System.Windows.Forms.ColumnHeader chSurveyRouteID;
        private System.Windows.Forms.ColumnHeader chSurveyRouteDate;
        private System.Windows.Forms.ColumnHeader chSurveyRouteLongitude;
        private System.Windows.Forms.ColumnHeader chSurveyRouteLatitude;
        private System.Windows.Forms.ColumnHeader chSurveyRouteVelocity;
        private System.Windows.Forms.ColumnHeader chSurveyRouteDirection;
        private System.Windows.Forms.ColumnHeader chSurveyRouteSensor;
        private System.Windows.Forms.ListView lvSurveyRadarZones;
        private System.Windows.Forms.ColumnHeader chSurveyRadarZoneFrom;
        private System.Windows.Forms.ColumnHeader chSurveyRadarZoneTo;
        private System.Windows.Forms.ColumnHeader chSurveyRadarZoneName;
        private System.Windows.Forms.ColumnHeader chSurveyRadarZoneMaxVelocity;
        private System.Windows.Forms.Button btnSurveyRoutePreview;
        private CynoTro.Windows.Forms.SplitButton sbtnSurveyCreateRadarZone;
        private CynoTro.Windows.Forms.SplitButton sbtnSurveyRadarZoneRemove;
        private System.Windows.Forms.Button btnSurveyRadarZonesSave;
        private System.Windows.Forms.Button btnSurveyRadarZonesPreview;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.Windows.Forms.ContextMenuStrip cmsSurVeyRadarZones;
        private System.Windows.Forms.ContextMenuStrip cmsSurveyRadarZoneRemove;
        private System.Windows.Forms.ToolStripMenuItem tsmiSurveyRadarZoneRemoveAll;
        private System.Windows.Forms.ToolStripMenuItem tsmiSurveyRadarZonesModify;
        private System.Windows.Forms.ToolStripMenuItem tsmiSurveyRadarZonesRemove;
        private System.Windows.Forms.ToolStripMenuItem tsmiSurveyRadarZonesRemoveAll;
        private System.ComponentModel.BackgroundWorker bwSurveyFillData;
        private System.ComponentModel.BackgroundWorker bwSurveyRouteFilter;
        private CynoTro.Windows.Forms.SplitButton sbtnSurveyRouteFilter;
        private System.Windows.Forms.Label lblSurveyRouteFilter;
        private System.Windows.Forms.ContextMenuStrip cmsSurveyRouteFilter;
        private System.Windows.Forms.ToolStripMenuItem tsmiSurveyRawRouteFilterFilterByIDs;
        private System.Windows.Forms.ToolStripMenuItem tsmiSurveyRawRouteFilterFilterByDates;
        private System.Windows.Forms.ToolStripMenuItem tsmiSurveyRawRouteFilterFilterByVelocity;
        private System.Windows.Forms.ToolStripMenuItem tsmiSurveyRawRouteFilterFilterBySensor;
        private System.Windows.Forms.ContextMenuStrip cmsSurveyRoute;
        private System.Windows.Forms.ToolStripMenuItem tsmiSurveyRouteFilter;
        private System.Windows.Forms.ToolStripMenuItem tsmiSurveyRouteFilterShowAll;
        private System.Windows.Forms.ToolStripSeparator tsmiSurveyRouteFilterSep1;
        private System.Windows.Forms.ToolStripMenuItem tsmiSurveyRouteFilterByIDs;
        private System.Windows.Forms.ToolStripMenuItem tsmiSurveyRouteFilterByDates;
        private System.Windows.Forms.ToolStripMenuItem tsmiSurveyRouteFilterByVelocity;
        private System.Windows.Forms.ToolStripMenuItem tsmiSurveyRouteFilterBySensors;
        private System.Windows.Forms.ToolStripSeparator tsmiSurveyRouteSep1;
        private System.Windows.Forms.ToolStripMenuItem tsmiSurveyRouteAdd;
        private System.Windows.Forms.ContextMenuStrip cmsSurveyAdd;
        private System.Windows.Forms.ToolStripMenuItem tsmiSurveyRadarZoneAddAll;
        private System.Windows.Forms.ToolStripMenuItem tsmiSurveyRouteAddAll;
        private System.ComponentModel.BackgroundWorker bwSaveSurvey;
        private System.ComponentModel.BackgroundWorker bwSurveyRemove;
    }
}
