namespace CynoTro.Races.Visualizer
{
    partial class SRRaceVisualizer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SaveFileDialog sfdExport;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.Windows.Forms.MenuStrip mapMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmiMap;
        private System.Windows.Forms.ToolStripMenuItem tsmiZoomIn;
        private System.Windows.Forms.ToolStripMenuItem tsmiZoomOut;
        private System.Windows.Forms.ToolStripMenuItem tsmiZoomTotal;
        private System.Windows.Forms.ToolStripSeparator tsMapMenuSep1;
        private System.Windows.Forms.ToolStripMenuItem tsmiHistoryBack;
        private System.Windows.Forms.ToolStripMenuItem tsmiHistoryNext;
        private System.Windows.Forms.ToolStripSeparator tsMapMenuSep2;
        private System.Windows.Forms.ToolStripMenuItem tsmiExport;
        private System.Windows.Forms.ToolStripMenuItem tsmiSetMap;
        private System.Windows.Forms.ToolStripSeparator tsMapMenuSep3;
        private System.Windows.Forms.FolderBrowserDialog fbdSelectMap;
        private System.Windows.Forms.ToolStripContainer tscRV;
        private System.Windows.Forms.ToolStrip tsMap;
        private System.Windows.Forms.ToolStrip tsCommands;
        private System.Windows.Forms.ToolStripButton tsbtnZoomIn;
        private System.Windows.Forms.ToolStripButton tsbtnZoomOut;
        private System.Windows.Forms.ToolStripButton tsbtnZoomTotal;
        private System.Windows.Forms.ToolStripSeparator tsMapSep1;
        private System.Windows.Forms.ToolStripButton tsbtnHistoryBack;
        private System.Windows.Forms.ToolStripButton tsbtnHistoryNext;
        private System.Windows.Forms.ToolStripSeparator tsMapSep2;
        private System.Windows.Forms.ToolStrip tsRaceController;
        private System.Windows.Forms.ToolStripButton tsbtnExport;
        private CynoTro.Map.MapControl mcMap;
        private System.Windows.Forms.ToolStripButton tsbtnStartRS;
        private System.Windows.Forms.ToolStripButton tsbtnEndRS;
        private System.Windows.Forms.ToolStripSeparator tsSep1;
        private System.Windows.Forms.ToolStripButton tsbtnRSObserver;
        private System.ComponentModel.BackgroundWorker bwFetchData;
        private System.Windows.Forms.ToolStripButton tsbtnGetPosition;
        private System.Windows.Forms.ToolStripButton tsbtnExtractRoute;
        private System.Windows.Forms.ToolStripButton tsbtnOtherCMD;
        private System.Windows.Forms.ToolStripButton tsbtnCenterParticipant;
        private System.Windows.Forms.ToolStripSeparator tsMapSep3;
        private System.Windows.Forms.ToolStripButton tsbtnVisibleParticipants;
        private System.Windows.Forms.ToolStripButton tsbtnVisibleLandmarks;
        private System.Windows.Forms.ContextMenuStrip cmsVehicle;
        private System.Windows.Forms.ToolStripMenuItem tsmiVehicleCenter;
        private System.Windows.Forms.ToolStripSeparator tsVehicleSep1;
        private System.ComponentModel.BackgroundWorker bwEvents;
        private System.Windows.Forms.ToolStripMenuItem tsmiVehicleGetPosition;
        private System.Windows.Forms.ToolStripMenuItem tsmiVehicleExtractRoute;
        private System.Windows.Forms.ToolStripMenuItem tsmiVehicleOtherCMD;
        private System.Windows.Forms.ToolStripButton tsbtnCMDSendModeSMS;
        private System.Windows.Forms.ToolStripButton tsbtnCMDSendModeDATA;
        private System.Windows.Forms.ToolStripSeparator tsCMDSep1;
        private System.Windows.Forms.StatusStrip ssVisualizer;
        private System.Windows.Forms.ToolStripButton tsbtnMakeVoiceCall;
        private System.Windows.Forms.ToolStripMenuItem tsmiMakeVoiceCall;
        private System.Windows.Forms.ContextMenuStrip cmsLandmark;
        private System.Windows.Forms.ContextMenuStrip cmsMap;
        private System.Windows.Forms.ToolStripMenuItem tsmiMapLandmarks;
        private System.Windows.Forms.ToolStripMenuItem tsmiLandmarkCenter;
        private System.Windows.Forms.ToolStripSeparator tsmiLandmarkSep1;
        private System.Windows.Forms.ToolStripMenuItem tsmiLandmarkModify;
        private System.Windows.Forms.ToolStripMenuItem tsmiLandmarkRemove;
        private System.Windows.Forms.ToolStripMenuItem tsmiMapLandmarkInsert;
        private System.Windows.Forms.ToolStripButton tsbtnGetPositionFromAll;
        private System.Windows.Forms.ToolStripStatusLabel tsslblAlert;
        private System.Windows.Forms.ToolStripStatusLabel tsslblStopedCarsCount;
        private System.Windows.Forms.ToolStripStatusLabel tsslblNoResponceCarsCount;
        private System.Windows.Forms.ToolStripStatusLabel tsslblOutputComsCount;
        private System.Windows.Forms.ToolStripStatusLabel tsslblOutputVoiceComsCount;
        private System.Windows.Forms.ToolStripButton tsbtnCenterLandmark;
        private System.Windows.Forms.ToolStripSeparator tsMapSep4;
        private System.Windows.Forms.ToolStripStatusLabel tsslbOutputExtractCount;
        private System.Windows.Forms.ToolStripButton tsbtnCMDSendModeGPRS;
        private System.Windows.Forms.ToolStripStatusLabel tsslbOutputGPRSCount;
        private System.Windows.Forms.ToolStripButton tsbtnFollowVehicle;
        private System.Windows.Forms.ToolStripSeparator tsMapSep5;
        private System.Windows.Forms.ToolStripMenuItem tsmiFollowVehicle;
        private System.Windows.Forms.ToolStripSeparator tsVehicleSep2;
        private System.Windows.Forms.ToolStripStatusLabel tsslblGPSPos;
        private System.Windows.Forms.ToolStripStatusLabel tsslblSep1;
        private System.Windows.Forms.ToolStripMenuItem tsmiMapGPSPos;
        private System.Windows.Forms.ToolStripSeparator tssMapSep1;
        private System.Windows.Forms.ContextMenuStrip cmsGPSLoc;
        private System.Windows.Forms.ToolStripMenuItem tsmiGPSLocCopy;
        private System.Windows.Forms.ToolStripButton tsbtnCMDSendModeGPRSExternal;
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SRRaceVisualizer));
            this.sfdExport = new System.Windows.Forms.SaveFileDialog();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.mapMenu = new System.Windows.Forms.MenuStrip();
            this.tsmiMap = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSetMap = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMapMenuSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiZoomIn = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiZoomOut = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiZoomTotal = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMapMenuSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiHistoryBack = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHistoryNext = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMapMenuSep3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiExport = new System.Windows.Forms.ToolStripMenuItem();
            this.fbdSelectMap = new System.Windows.Forms.FolderBrowserDialog();
            this.tscRV = new System.Windows.Forms.ToolStripContainer();
            this.mcMap = new CynoTro.Map.MapControl();
            this.tsMap = new System.Windows.Forms.ToolStrip();
            this.tsbtnZoomIn = new System.Windows.Forms.ToolStripButton();
            this.tsbtnZoomOut = new System.Windows.Forms.ToolStripButton();
            this.tsbtnZoomTotal = new System.Windows.Forms.ToolStripButton();
            this.tsMapSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnHistoryBack = new System.Windows.Forms.ToolStripButton();
            this.tsbtnHistoryNext = new System.Windows.Forms.ToolStripButton();
            this.tsMapSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnFollowVehicle = new System.Windows.Forms.ToolStripButton();
            this.tsMapSep3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnCenterParticipant = new System.Windows.Forms.ToolStripButton();
            this.tsbtnCenterLandmark = new System.Windows.Forms.ToolStripButton();
            this.tsMapSep4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnVisibleParticipants = new System.Windows.Forms.ToolStripButton();
            this.tsbtnVisibleLandmarks = new System.Windows.Forms.ToolStripButton();
            this.tsMapSep5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnExport = new System.Windows.Forms.ToolStripButton();
            this.tsCommands = new System.Windows.Forms.ToolStrip();
            this.tsbtnCMDSendModeSMS = new System.Windows.Forms.ToolStripButton();
            this.tsbtnCMDSendModeDATA = new System.Windows.Forms.ToolStripButton();
            this.tsbtnCMDSendModeGPRS = new System.Windows.Forms.ToolStripButton();
            this.tsbtnCMDSendModeGPRSExternal = new System.Windows.Forms.ToolStripButton();
            this.tsCMDSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnGetPosition = new System.Windows.Forms.ToolStripButton();
            this.tsbtnGetPositionFromAll = new System.Windows.Forms.ToolStripButton();
            this.tsbtnOtherCMD = new System.Windows.Forms.ToolStripButton();
            this.tsbtnMakeVoiceCall = new System.Windows.Forms.ToolStripButton();
            this.tsbtnExtractRoute = new System.Windows.Forms.ToolStripButton();
            this.tsRaceController = new System.Windows.Forms.ToolStrip();
            this.tsbtnStartRS = new System.Windows.Forms.ToolStripButton();
            this.tsbtnEndRS = new System.Windows.Forms.ToolStripButton();
            this.tsSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnRSObserver = new System.Windows.Forms.ToolStripButton();
            this.bwFetchData = new System.ComponentModel.BackgroundWorker();
            this.cmsVehicle = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiFollowVehicle = new System.Windows.Forms.ToolStripMenuItem();
            this.tsVehicleSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiVehicleCenter = new System.Windows.Forms.ToolStripMenuItem();
            this.tsVehicleSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiVehicleGetPosition = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMakeVoiceCall = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiVehicleExtractRoute = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiVehicleOtherCMD = new System.Windows.Forms.ToolStripMenuItem();
            this.bwEvents = new System.ComponentModel.BackgroundWorker();
            this.ssVisualizer = new System.Windows.Forms.StatusStrip();
            this.tsslblAlert = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslblGPSPos = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslblSep1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslblStopedCarsCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslblNoResponceCarsCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslblOutputVoiceComsCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslblOutputComsCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslbOutputExtractCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslbOutputGPRSCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.cmsLandmark = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiLandmarkCenter = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLandmarkSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiLandmarkModify = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLandmarkRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMap = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiMapGPSPos = new System.Windows.Forms.ToolStripMenuItem();
            this.tssMapSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiMapLandmarks = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMapLandmarkInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsGPSLoc = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiGPSLocCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.mapMenu.SuspendLayout();
            this.tscRV.ContentPanel.SuspendLayout();
            this.tscRV.LeftToolStripPanel.SuspendLayout();
            this.tscRV.RightToolStripPanel.SuspendLayout();
            this.tscRV.TopToolStripPanel.SuspendLayout();
            this.tscRV.SuspendLayout();
            this.tsMap.SuspendLayout();
            this.tsCommands.SuspendLayout();
            this.tsRaceController.SuspendLayout();
            this.cmsVehicle.SuspendLayout();
            this.ssVisualizer.SuspendLayout();
            this.cmsLandmark.SuspendLayout();
            this.cmsMap.SuspendLayout();
            this.cmsGPSLoc.SuspendLayout();
            this.SuspendLayout();
            // 
            // sfdExport
            // 
            this.sfdExport.Filter = "Bitmap (*.bmp)|*.bmp|EMF (*.emf)|*.emf|Gif (*.gif)|*.gif|Jpeg (*.jpeg)|*.jpeg|SVG" +
                " (*.svg)|*.svg|WMF (*.wmf)|*.wmf";
            this.sfdExport.FilterIndex = 4;
            this.sfdExport.SupportMultiDottedExtensions = true;
            this.sfdExport.Title = "Exportar Imagem... ";
            // 
            // mapMenu
            // 
            this.mapMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiMap});
            this.mapMenu.Location = new System.Drawing.Point(0, 0);
            this.mapMenu.Name = "mapMenu";
            this.mapMenu.Size = new System.Drawing.Size(632, 24);
            this.mapMenu.TabIndex = 0;
            this.mapMenu.Text = "menuStrip1";
            // 
            // tsmiMap
            // 
            this.tsmiMap.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSetMap,
            this.tsMapMenuSep1,
            this.tsmiZoomIn,
            this.tsmiZoomOut,
            this.tsmiZoomTotal,
            this.tsMapMenuSep2,
            this.tsmiHistoryBack,
            this.tsmiHistoryNext,
            this.tsMapMenuSep3,
            this.tsmiExport});
            this.tsmiMap.Name = "tsmiMap";
            this.tsmiMap.Size = new System.Drawing.Size(49, 20);
            this.tsmiMap.Text = "&Mapa";
            // 
            // tsmiSetMap
            // 
            this.tsmiSetMap.Name = "tsmiSetMap";
            this.tsmiSetMap.Size = new System.Drawing.Size(142, 22);
            this.tsmiSetMap.Text = "&Definir Mapa";
            this.tsmiSetMap.Click += new System.EventHandler(this.tsmiSetMap_Click);
            // 
            // tsMapMenuSep1
            // 
            this.tsMapMenuSep1.Name = "tsMapMenuSep1";
            this.tsMapMenuSep1.Size = new System.Drawing.Size(139, 6);
            // 
            // tsmiZoomIn
            // 
            this.tsmiZoomIn.Image = global::CynoTro.Properties.Resources.zoomInNew32;
            this.tsmiZoomIn.Name = "tsmiZoomIn";
            this.tsmiZoomIn.Size = new System.Drawing.Size(142, 22);
            this.tsmiZoomIn.Text = "Zoom &In";
            this.tsmiZoomIn.Click += new System.EventHandler(this.tsbtnZoomIn_Click);
            // 
            // tsmiZoomOut
            // 
            this.tsmiZoomOut.Image = global::CynoTro.Properties.Resources.zoomOutNew32;
            this.tsmiZoomOut.Name = "tsmiZoomOut";
            this.tsmiZoomOut.Size = new System.Drawing.Size(142, 22);
            this.tsmiZoomOut.Text = "Zoom &Out";
            this.tsmiZoomOut.Click += new System.EventHandler(this.tsbtnZoomOut_Click);
            // 
            // tsmiZoomTotal
            // 
            this.tsmiZoomTotal.Image = global::CynoTro.Properties.Resources.zoomExtentsNew32;
            this.tsmiZoomTotal.Name = "tsmiZoomTotal";
            this.tsmiZoomTotal.Size = new System.Drawing.Size(142, 22);
            this.tsmiZoomTotal.Text = "Zoom &Total";
            this.tsmiZoomTotal.Click += new System.EventHandler(this.tsbtnZoomTotal_Click);
            // 
            // tsMapMenuSep2
            // 
            this.tsMapMenuSep2.Name = "tsMapMenuSep2";
            this.tsMapMenuSep2.Size = new System.Drawing.Size(139, 6);
            // 
            // tsmiHistoryBack
            // 
            this.tsmiHistoryBack.Image = global::CynoTro.Properties.Resources.undoNew32;
            this.tsmiHistoryBack.Name = "tsmiHistoryBack";
            this.tsmiHistoryBack.Size = new System.Drawing.Size(142, 22);
            this.tsmiHistoryBack.Text = "&Anterior";
            this.tsmiHistoryBack.Click += new System.EventHandler(this.tsbtnHistoryBack_Click);
            // 
            // tsmiHistoryNext
            // 
            this.tsmiHistoryNext.Image = global::CynoTro.Properties.Resources.redoNew32;
            this.tsmiHistoryNext.Name = "tsmiHistoryNext";
            this.tsmiHistoryNext.Size = new System.Drawing.Size(142, 22);
            this.tsmiHistoryNext.Text = "&Seguinte";
            this.tsmiHistoryNext.Click += new System.EventHandler(this.tsbtnHistoryNext_Click);
            // 
            // tsMapMenuSep3
            // 
            this.tsMapMenuSep3.Name = "tsMapMenuSep3";
            this.tsMapMenuSep3.Size = new System.Drawing.Size(139, 6);
            // 
            // tsmiExport
            // 
            this.tsmiExport.Image = global::CynoTro.Properties.Resources.exportNew32;
            this.tsmiExport.Name = "tsmiExport";
            this.tsmiExport.Size = new System.Drawing.Size(142, 22);
            this.tsmiExport.Text = "&Exportar";
            this.tsmiExport.Click += new System.EventHandler(this.tsbtnExport_Click);
            // 
            // fbdSelectMap
            // 
            this.fbdSelectMap.Description = "Selecione a pasta com o mapa a ser usado.";
            this.fbdSelectMap.ShowNewFolderButton = false;
            // 
            // tscRV
            // 
            this.tscRV.BottomToolStripPanelVisible = false;
            // 
            // tscRV.ContentPanel
            // 
            this.tscRV.ContentPanel.Controls.Add(this.mcMap);
            this.tscRV.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.tscRV.ContentPanel.Size = new System.Drawing.Size(558, 400);
            this.tscRV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tscRV.LeftToolStripPanel.Controls.Add(this.tsMap);
            this.tscRV.Location = new System.Drawing.Point(0, 24);
            this.tscRV.Name = "tscRV";
            this.tscRV.RightToolStripPanel.Controls.Add(this.tsCommands);
            this.tscRV.Size = new System.Drawing.Size(632, 400);
            this.tscRV.TabIndex = 1;
            this.tscRV.Text = "toolStripContainer1";
            this.tscRV.TopToolStripPanel.Controls.Add(this.tsRaceController);
            // 
            // mcMap
            // 
            this.mcMap.CenterX = 1109092;
            this.mcMap.CenterY = 7081361;
            this.mcMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mcMap.EnablePaint = true;
            this.mcMap.FollowVehicle = null;
            this.mcMap.Location = new System.Drawing.Point(0, 0);
            this.mcMap.Name = "mcMap";
            this.mcMap.PaintLayerName = "RaceVisualyzerLayer";
            this.mcMap.ShowPropertiesMenu = false;
            this.mcMap.Size = new System.Drawing.Size(558, 400);
            this.mcMap.TabIndex = 0;
            this.mcMap.VehicleMouseClick += new CynoTro.Map.MapControl.VehicleMouseClickHandler(this.mcMap_VehicleMouseClick);
            this.mcMap.LandmarkMouseClick += new CynoTro.Map.MapControl.LandmarkMouseClickHandler(this.mcMap_LandmarkMouseClick);
            this.mcMap.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mcMap_MouseClick);
            // 
            // tsMap
            // 
            this.tsMap.Dock = System.Windows.Forms.DockStyle.None;
            this.tsMap.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.tsMap.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMap.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsMap.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnZoomIn,
            this.tsbtnZoomOut,
            this.tsbtnZoomTotal,
            this.tsMapSep1,
            this.tsbtnHistoryBack,
            this.tsbtnHistoryNext,
            this.tsMapSep2,
            this.tsbtnFollowVehicle,
            this.tsMapSep3,
            this.tsbtnCenterParticipant,
            this.tsbtnCenterLandmark,
            this.tsMapSep4,
            this.tsbtnVisibleParticipants,
            this.tsbtnVisibleLandmarks,
            this.tsMapSep5,
            this.tsbtnExport});
            this.tsMap.Location = new System.Drawing.Point(0, 3);
            this.tsMap.Name = "tsMap";
            this.tsMap.Size = new System.Drawing.Size(37, 397);
            this.tsMap.TabIndex = 0;
            // 
            // tsbtnZoomIn
            // 
            this.tsbtnZoomIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnZoomIn.Image = global::CynoTro.Properties.Resources.zoomInNew32;
            this.tsbtnZoomIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnZoomIn.Name = "tsbtnZoomIn";
            this.tsbtnZoomIn.Size = new System.Drawing.Size(35, 36);
            this.tsbtnZoomIn.Text = "Zoom In";
            this.tsbtnZoomIn.Click += new System.EventHandler(this.tsbtnZoomIn_Click);
            // 
            // tsbtnZoomOut
            // 
            this.tsbtnZoomOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnZoomOut.Image = global::CynoTro.Properties.Resources.zoomOutNew32;
            this.tsbtnZoomOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnZoomOut.Name = "tsbtnZoomOut";
            this.tsbtnZoomOut.Size = new System.Drawing.Size(35, 36);
            this.tsbtnZoomOut.Text = "Zoom Out";
            this.tsbtnZoomOut.Click += new System.EventHandler(this.tsbtnZoomOut_Click);
            // 
            // tsbtnZoomTotal
            // 
            this.tsbtnZoomTotal.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnZoomTotal.Image = global::CynoTro.Properties.Resources.zoomExtentsNew32;
            this.tsbtnZoomTotal.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnZoomTotal.Name = "tsbtnZoomTotal";
            this.tsbtnZoomTotal.Size = new System.Drawing.Size(35, 36);
            this.tsbtnZoomTotal.Text = "Zoom Total";
            this.tsbtnZoomTotal.Click += new System.EventHandler(this.tsbtnZoomTotal_Click);
            // 
            // tsMapSep1
            // 
            this.tsMapSep1.Name = "tsMapSep1";
            this.tsMapSep1.Size = new System.Drawing.Size(35, 6);
            // 
            // tsbtnHistoryBack
            // 
            this.tsbtnHistoryBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnHistoryBack.Image = global::CynoTro.Properties.Resources.undoNew32;
            this.tsbtnHistoryBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnHistoryBack.Name = "tsbtnHistoryBack";
            this.tsbtnHistoryBack.Size = new System.Drawing.Size(35, 36);
            this.tsbtnHistoryBack.Text = "Anterior";
            this.tsbtnHistoryBack.Click += new System.EventHandler(this.tsbtnHistoryBack_Click);
            // 
            // tsbtnHistoryNext
            // 
            this.tsbtnHistoryNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnHistoryNext.Image = global::CynoTro.Properties.Resources.redoNew32;
            this.tsbtnHistoryNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnHistoryNext.Name = "tsbtnHistoryNext";
            this.tsbtnHistoryNext.Size = new System.Drawing.Size(35, 36);
            this.tsbtnHistoryNext.Text = "Seguinte";
            this.tsbtnHistoryNext.Click += new System.EventHandler(this.tsbtnHistoryNext_Click);
            // 
            // tsMapSep2
            // 
            this.tsMapSep2.Name = "tsMapSep2";
            this.tsMapSep2.Size = new System.Drawing.Size(35, 6);
            // 
            // tsbtnFollowVehicle
            // 
            this.tsbtnFollowVehicle.CheckOnClick = true;
            this.tsbtnFollowVehicle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnFollowVehicle.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnFollowVehicle.Image")));
            this.tsbtnFollowVehicle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnFollowVehicle.Name = "tsbtnFollowVehicle";
            this.tsbtnFollowVehicle.Size = new System.Drawing.Size(35, 36);
            this.tsbtnFollowVehicle.Text = "Seguir Veículo";
            this.tsbtnFollowVehicle.Click += new System.EventHandler(this.tsbtnFollowVehicle_Click);
            // 
            // tsMapSep3
            // 
            this.tsMapSep3.Name = "tsMapSep3";
            this.tsMapSep3.Size = new System.Drawing.Size(35, 6);
            // 
            // tsbtnCenterParticipant
            // 
            this.tsbtnCenterParticipant.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnCenterParticipant.Image = global::CynoTro.Properties.Resources.CentrarVeiculo;
            this.tsbtnCenterParticipant.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnCenterParticipant.Name = "tsbtnCenterParticipant";
            this.tsbtnCenterParticipant.Size = new System.Drawing.Size(35, 36);
            this.tsbtnCenterParticipant.Text = "Centrar Participante";
            this.tsbtnCenterParticipant.Click += new System.EventHandler(this.tsbtnCenterParticipant_Click);
            // 
            // tsbtnCenterLandmark
            // 
            this.tsbtnCenterLandmark.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnCenterLandmark.Image = global::CynoTro.Properties.Resources.CentrarMarco;
            this.tsbtnCenterLandmark.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnCenterLandmark.Name = "tsbtnCenterLandmark";
            this.tsbtnCenterLandmark.Size = new System.Drawing.Size(35, 36);
            this.tsbtnCenterLandmark.Text = "Centrar Marco";
            this.tsbtnCenterLandmark.Click += new System.EventHandler(this.tsbtnCenterLandmark_Click);
            // 
            // tsMapSep4
            // 
            this.tsMapSep4.Name = "tsMapSep4";
            this.tsMapSep4.Size = new System.Drawing.Size(35, 6);
            // 
            // tsbtnVisibleParticipants
            // 
            this.tsbtnVisibleParticipants.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnVisibleParticipants.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnVisibleParticipants.Image")));
            this.tsbtnVisibleParticipants.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnVisibleParticipants.Name = "tsbtnVisibleParticipants";
            this.tsbtnVisibleParticipants.Size = new System.Drawing.Size(35, 36);
            this.tsbtnVisibleParticipants.Text = "Participantes Visiveis";
            this.tsbtnVisibleParticipants.Click += new System.EventHandler(this.tsbtnVisibleParticipants_Click);
            // 
            // tsbtnVisibleLandmarks
            // 
            this.tsbtnVisibleLandmarks.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnVisibleLandmarks.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnVisibleLandmarks.Image")));
            this.tsbtnVisibleLandmarks.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnVisibleLandmarks.Name = "tsbtnVisibleLandmarks";
            this.tsbtnVisibleLandmarks.Size = new System.Drawing.Size(36, 36);
            this.tsbtnVisibleLandmarks.Text = "Marcos Visiveis";
            this.tsbtnVisibleLandmarks.Click += new System.EventHandler(this.tsbtnVisibleLandmarks_Click);
            // 
            // tsMapSep5
            // 
            this.tsMapSep5.Name = "tsMapSep5";
            this.tsMapSep5.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnExport
            // 
            this.tsbtnExport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnExport.Image = global::CynoTro.Properties.Resources.exportNew32;
            this.tsbtnExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnExport.Name = "tsbtnExport";
            this.tsbtnExport.Size = new System.Drawing.Size(36, 36);
            this.tsbtnExport.Text = "Exportar";
            this.tsbtnExport.Click += new System.EventHandler(this.tsbtnExport_Click);
            // 
            // tsCommands
            // 
            this.tsCommands.Dock = System.Windows.Forms.DockStyle.None;
            this.tsCommands.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.tsCommands.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsCommands.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsCommands.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnCMDSendModeSMS,
            this.tsbtnCMDSendModeDATA,
            this.tsbtnCMDSendModeGPRS,
            this.tsbtnCMDSendModeGPRSExternal,
            this.tsCMDSep1,
            this.tsbtnGetPosition,
            this.tsbtnGetPositionFromAll,
            this.tsbtnOtherCMD,
            this.tsbtnMakeVoiceCall,
            this.tsbtnExtractRoute});
            this.tsCommands.Location = new System.Drawing.Point(0, 3);
            this.tsCommands.Name = "tsCommands";
            this.tsCommands.Size = new System.Drawing.Size(37, 320);
            this.tsCommands.TabIndex = 0;
            // 
            // tsbtnCMDSendModeSMS
            // 
            this.tsbtnCMDSendModeSMS.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnCMDSendModeSMS.Image = global::CynoTro.Properties.Resources.SMS;
            this.tsbtnCMDSendModeSMS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnCMDSendModeSMS.Name = "tsbtnCMDSendModeSMS";
            this.tsbtnCMDSendModeSMS.Size = new System.Drawing.Size(35, 36);
            this.tsbtnCMDSendModeSMS.Text = "SMS";
            this.tsbtnCMDSendModeSMS.Click += new System.EventHandler(this.tsbtnCMDSendModeSMS_Click);
            // 
            // tsbtnCMDSendModeDATA
            // 
            this.tsbtnCMDSendModeDATA.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnCMDSendModeDATA.Image = global::CynoTro.Properties.Resources.Dados;
            this.tsbtnCMDSendModeDATA.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnCMDSendModeDATA.Name = "tsbtnCMDSendModeDATA";
            this.tsbtnCMDSendModeDATA.Size = new System.Drawing.Size(35, 36);
            this.tsbtnCMDSendModeDATA.Text = "Dados";
            this.tsbtnCMDSendModeDATA.Click += new System.EventHandler(this.tsbtnCMDSendModeDATA_Click);
            // 
            // tsbtnCMDSendModeGPRS
            // 
            this.tsbtnCMDSendModeGPRS.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnCMDSendModeGPRS.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnCMDSendModeGPRS.Image")));
            this.tsbtnCMDSendModeGPRS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnCMDSendModeGPRS.Name = "tsbtnCMDSendModeGPRS";
            this.tsbtnCMDSendModeGPRS.Size = new System.Drawing.Size(35, 36);
            this.tsbtnCMDSendModeGPRS.Text = "GPRS";
            this.tsbtnCMDSendModeGPRS.Click += new System.EventHandler(this.tsbtnCMDSendModeGPRS_Click);
            // 
            // tsbtnCMDSendModeGPRSExternal
            // 
            this.tsbtnCMDSendModeGPRSExternal.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnCMDSendModeGPRSExternal.Image = global::CynoTro.Properties.Resources.GPRS_EXT;
            this.tsbtnCMDSendModeGPRSExternal.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnCMDSendModeGPRSExternal.Name = "tsbtnCMDSendModeGPRSExternal";
            this.tsbtnCMDSendModeGPRSExternal.Size = new System.Drawing.Size(35, 36);
            this.tsbtnCMDSendModeGPRSExternal.Text = "GPRS Externo";
            this.tsbtnCMDSendModeGPRSExternal.Click += new System.EventHandler(this.tsbtnCMDSendModeGPRSExternal_Click);
            // 
            // tsCMDSep1
            // 
            this.tsCMDSep1.Name = "tsCMDSep1";
            this.tsCMDSep1.Size = new System.Drawing.Size(35, 6);
            // 
            // tsbtnGetPosition
            // 
            this.tsbtnGetPosition.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnGetPosition.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnGetPosition.Image")));
            this.tsbtnGetPosition.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnGetPosition.Name = "tsbtnGetPosition";
            this.tsbtnGetPosition.Size = new System.Drawing.Size(35, 36);
            this.tsbtnGetPosition.Text = "Obter Posição";
            this.tsbtnGetPosition.Click += new System.EventHandler(this.tsbtnGetPosition_Click);
            // 
            // tsbtnGetPositionFromAll
            // 
            this.tsbtnGetPositionFromAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnGetPositionFromAll.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnGetPositionFromAll.Image")));
            this.tsbtnGetPositionFromAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnGetPositionFromAll.Name = "tsbtnGetPositionFromAll";
            this.tsbtnGetPositionFromAll.Size = new System.Drawing.Size(35, 36);
            this.tsbtnGetPositionFromAll.Text = "Obter Posições de Todos";
            this.tsbtnGetPositionFromAll.Click += new System.EventHandler(this.tsbtnGetPositionFromAll_Click);
            // 
            // tsbtnOtherCMD
            // 
            this.tsbtnOtherCMD.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnOtherCMD.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnOtherCMD.Image")));
            this.tsbtnOtherCMD.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnOtherCMD.Name = "tsbtnOtherCMD";
            this.tsbtnOtherCMD.Size = new System.Drawing.Size(35, 36);
            this.tsbtnOtherCMD.Text = "Outro Comando";
            this.tsbtnOtherCMD.Click += new System.EventHandler(this.tsbtnOtherCMD_Click);
            // 
            // tsbtnMakeVoiceCall
            // 
            this.tsbtnMakeVoiceCall.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnMakeVoiceCall.Image = global::CynoTro.Properties.Resources.ChamadaVoz;
            this.tsbtnMakeVoiceCall.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnMakeVoiceCall.Name = "tsbtnMakeVoiceCall";
            this.tsbtnMakeVoiceCall.Size = new System.Drawing.Size(35, 36);
            this.tsbtnMakeVoiceCall.Text = "Chamada de Voz";
            this.tsbtnMakeVoiceCall.Click += new System.EventHandler(this.tsbtnMakeVoiceCall_Click);
            // 
            // tsbtnExtractRoute
            // 
            this.tsbtnExtractRoute.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnExtractRoute.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnExtractRoute.Image")));
            this.tsbtnExtractRoute.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnExtractRoute.Name = "tsbtnExtractRoute";
            this.tsbtnExtractRoute.Size = new System.Drawing.Size(35, 36);
            this.tsbtnExtractRoute.Text = "Extrair Rota";
            this.tsbtnExtractRoute.Visible = false;
            this.tsbtnExtractRoute.Click += new System.EventHandler(this.tsbtnExtractRoute_Click);
            // 
            // tsRaceController
            // 
            this.tsRaceController.Dock = System.Windows.Forms.DockStyle.None;
            this.tsRaceController.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsRaceController.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsRaceController.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnStartRS,
            this.tsbtnEndRS,
            this.tsSep1,
            this.tsbtnRSObserver});
            this.tsRaceController.Location = new System.Drawing.Point(3, 0);
            this.tsRaceController.Name = "tsRaceController";
            this.tsRaceController.Size = new System.Drawing.Size(467, 39);
            this.tsRaceController.TabIndex = 0;
            this.tsRaceController.Visible = false;
            // 
            // tsbtnStartRS
            // 
            this.tsbtnStartRS.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnStartRS.Image")));
            this.tsbtnStartRS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnStartRS.Name = "tsbtnStartRS";
            this.tsbtnStartRS.Size = new System.Drawing.Size(142, 36);
            this.tsbtnStartRS.Text = "Iniciar Prova/Etapa";
            this.tsbtnStartRS.Click += new System.EventHandler(this.tsbtnStartRS_Click);
            // 
            // tsbtnEndRS
            // 
            this.tsbtnEndRS.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnEndRS.Image")));
            this.tsbtnEndRS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnEndRS.Name = "tsbtnEndRS";
            this.tsbtnEndRS.Size = new System.Drawing.Size(177, 36);
            this.tsbtnEndRS.Text = "Pausar/Parar Prova/Etapa";
            this.tsbtnEndRS.Click += new System.EventHandler(this.tsbtnEndRS_Click);
            // 
            // tsSep1
            // 
            this.tsSep1.Name = "tsSep1";
            this.tsSep1.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnRSObserver
            // 
            this.tsbtnRSObserver.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnRSObserver.Image")));
            this.tsbtnRSObserver.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnRSObserver.Name = "tsbtnRSObserver";
            this.tsbtnRSObserver.Size = new System.Drawing.Size(139, 36);
            this.tsbtnRSObserver.Text = "Modo Observador";
            this.tsbtnRSObserver.Click += new System.EventHandler(this.tsbtnRSObserver_Click);
            // 
            // bwFetchData
            // 
            this.bwFetchData.WorkerSupportsCancellation = true;
            this.bwFetchData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFetchData_DoWork);
            // 
            // cmsVehicle
            // 
            this.cmsVehicle.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFollowVehicle,
            this.tsVehicleSep1,
            this.tsmiVehicleCenter,
            this.tsVehicleSep2,
            this.tsmiVehicleGetPosition,
            this.tsmiMakeVoiceCall,
            this.tsmiVehicleExtractRoute,
            this.tsmiVehicleOtherCMD});
            this.cmsVehicle.Name = "cmsVehicle";
            this.cmsVehicle.Size = new System.Drawing.Size(164, 148);
            // 
            // tsmiFollowVehicle
            // 
            this.tsmiFollowVehicle.Name = "tsmiFollowVehicle";
            this.tsmiFollowVehicle.Size = new System.Drawing.Size(163, 22);
            this.tsmiFollowVehicle.Text = "&Seguir Veículo";
            this.tsmiFollowVehicle.Click += new System.EventHandler(this.tsmiFollowVehicle_Click);
            // 
            // tsVehicleSep1
            // 
            this.tsVehicleSep1.Name = "tsVehicleSep1";
            this.tsVehicleSep1.Size = new System.Drawing.Size(160, 6);
            // 
            // tsmiVehicleCenter
            // 
            this.tsmiVehicleCenter.Name = "tsmiVehicleCenter";
            this.tsmiVehicleCenter.Size = new System.Drawing.Size(163, 22);
            this.tsmiVehicleCenter.Text = "&Centrar";
            this.tsmiVehicleCenter.Click += new System.EventHandler(this.tsmiVehicleCenter_Click);
            // 
            // tsVehicleSep2
            // 
            this.tsVehicleSep2.Name = "tsVehicleSep2";
            this.tsVehicleSep2.Size = new System.Drawing.Size(160, 6);
            // 
            // tsmiVehicleGetPosition
            // 
            this.tsmiVehicleGetPosition.Name = "tsmiVehicleGetPosition";
            this.tsmiVehicleGetPosition.Size = new System.Drawing.Size(163, 22);
            this.tsmiVehicleGetPosition.Text = "Obter Posição";
            this.tsmiVehicleGetPosition.Click += new System.EventHandler(this.tsmiVehicleGetPosition_Click);
            // 
            // tsmiMakeVoiceCall
            // 
            this.tsmiMakeVoiceCall.Name = "tsmiMakeVoiceCall";
            this.tsmiMakeVoiceCall.Size = new System.Drawing.Size(163, 22);
            this.tsmiMakeVoiceCall.Text = "Chamada de Voz";
            this.tsmiMakeVoiceCall.Click += new System.EventHandler(this.tsmiMakeVoiceCall_Click);
            // 
            // tsmiVehicleExtractRoute
            // 
            this.tsmiVehicleExtractRoute.Name = "tsmiVehicleExtractRoute";
            this.tsmiVehicleExtractRoute.Size = new System.Drawing.Size(163, 22);
            this.tsmiVehicleExtractRoute.Text = "Extrair Rota";
            this.tsmiVehicleExtractRoute.Visible = false;
            this.tsmiVehicleExtractRoute.Click += new System.EventHandler(this.tsmiVehicleExtractRoute_Click);
            // 
            // tsmiVehicleOtherCMD
            // 
            this.tsmiVehicleOtherCMD.Name = "tsmiVehicleOtherCMD";
            this.tsmiVehicleOtherCMD.Size = new System.Drawing.Size(163, 22);
            this.tsmiVehicleOtherCMD.Text = "Outro Comando";
            this.tsmiVehicleOtherCMD.Click += new System.EventHandler(this.tsmiVehicleOtherCMD_Click);
            // 
            // bwEvents
            // 
            this.bwEvents.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwEvents_DoWork);
            this.bwEvents.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwEvents_RunWorkerCompleted);
            // 
            // ssVisualizer
            // 
            this.ssVisualizer.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.ssVisualizer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslblAlert,
            this.tsslblGPSPos,
            this.tsslblSep1,
            this.tsslblStopedCarsCount,
            this.tsslblNoResponceCarsCount,
            this.tsslblOutputVoiceComsCount,
            this.tsslblOutputComsCount,
            this.tsslbOutputExtractCount,
            this.tsslbOutputGPRSCount});
            this.ssVisualizer.Location = new System.Drawing.Point(0, 424);
            this.ssVisualizer.Name = "ssVisualizer";
            this.ssVisualizer.ShowItemToolTips = true;
            this.ssVisualizer.Size = new System.Drawing.Size(632, 22);
            this.ssVisualizer.TabIndex = 2;
            this.ssVisualizer.Text = "statusStrip1";
            // 
            // tsslblAlert
            // 
            this.tsslblAlert.LinkVisited = true;
            this.tsslblAlert.Name = "tsslblAlert";
            this.tsslblAlert.Size = new System.Drawing.Size(411, 17);
            this.tsslblAlert.Spring = true;
            this.tsslblAlert.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsslblAlert.Click += new System.EventHandler(this.tsslblAlert_Click);
            // 
            // tsslblGPSPos
            // 
            this.tsslblGPSPos.Name = "tsslblGPSPos";
            this.tsslblGPSPos.Size = new System.Drawing.Size(97, 17);
            this.tsslblGPSPos.Text = "GPS: Lon: 0 Lat: 0";
            this.tsslblGPSPos.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tsslblGPSPos_MouseDown);
            // 
            // tsslblSep1
            // 
            this.tsslblSep1.Name = "tsslblSep1";
            this.tsslblSep1.Size = new System.Drawing.Size(31, 17);
            this.tsslblSep1.Text = "        ";
            // 
            // tsslblStopedCarsCount
            // 
            this.tsslblStopedCarsCount.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.tsslblStopedCarsCount.Name = "tsslblStopedCarsCount";
            this.tsslblStopedCarsCount.Size = new System.Drawing.Size(13, 17);
            this.tsslblStopedCarsCount.Text = "0";
            this.tsslblStopedCarsCount.ToolTipText = "Veículos Parados";
            // 
            // tsslblNoResponceCarsCount
            // 
            this.tsslblNoResponceCarsCount.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.tsslblNoResponceCarsCount.Name = "tsslblNoResponceCarsCount";
            this.tsslblNoResponceCarsCount.Size = new System.Drawing.Size(13, 17);
            this.tsslblNoResponceCarsCount.Text = "0";
            this.tsslblNoResponceCarsCount.ToolTipText = "Veículos Sem Resposta";
            // 
            // tsslblOutputVoiceComsCount
            // 
            this.tsslblOutputVoiceComsCount.Name = "tsslblOutputVoiceComsCount";
            this.tsslblOutputVoiceComsCount.Size = new System.Drawing.Size(13, 17);
            this.tsslblOutputVoiceComsCount.Text = "0";
            this.tsslblOutputVoiceComsCount.ToolTipText = "Comunicações Pendentes de Voz";
            this.tsslblOutputVoiceComsCount.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tsslblOutputVoiceComsCount_MouseUp);
            // 
            // tsslblOutputComsCount
            // 
            this.tsslblOutputComsCount.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.tsslblOutputComsCount.Name = "tsslblOutputComsCount";
            this.tsslblOutputComsCount.Size = new System.Drawing.Size(13, 17);
            this.tsslblOutputComsCount.Text = "0";
            this.tsslblOutputComsCount.ToolTipText = "Comunicações Pendentes";
            this.tsslblOutputComsCount.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tsslblOutputComsCount_MouseUp);
            // 
            // tsslbOutputExtractCount
            // 
            this.tsslbOutputExtractCount.Name = "tsslbOutputExtractCount";
            this.tsslbOutputExtractCount.Size = new System.Drawing.Size(13, 17);
            this.tsslbOutputExtractCount.Text = "0";
            this.tsslbOutputExtractCount.ToolTipText = "Comunicações Pendentes de Extracção de Rotas";
            this.tsslbOutputExtractCount.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tsslbOutputExtractCount_MouseUp);
            // 
            // tsslbOutputGPRSCount
            // 
            this.tsslbOutputGPRSCount.Name = "tsslbOutputGPRSCount";
            this.tsslbOutputGPRSCount.Size = new System.Drawing.Size(13, 17);
            this.tsslbOutputGPRSCount.Text = "0";
            this.tsslbOutputGPRSCount.ToolTipText = "Comunicações Pendentes de GPRS";
            this.tsslbOutputGPRSCount.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tsslbOutputGPRSCount_MouseUp);
            // 
            // cmsLandmark
            // 
            this.cmsLandmark.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiLandmarkCenter,
            this.tsmiLandmarkSep1,
            this.tsmiLandmarkModify,
            this.tsmiLandmarkRemove});
            this.cmsLandmark.Name = "cmsLandmark";
            this.cmsLandmark.Size = new System.Drawing.Size(126, 76);
            // 
            // tsmiLandmarkCenter
            // 
            this.tsmiLandmarkCenter.Name = "tsmiLandmarkCenter";
            this.tsmiLandmarkCenter.Size = new System.Drawing.Size(125, 22);
            this.tsmiLandmarkCenter.Text = "&Centrar";
            this.tsmiLandmarkCenter.Click += new System.EventHandler(this.tsmiLandmarkCenter_Click);
            // 
            // tsmiLandmarkSep1
            // 
            this.tsmiLandmarkSep1.Name = "tsmiLandmarkSep1";
            this.tsmiLandmarkSep1.Size = new System.Drawing.Size(122, 6);
            // 
            // tsmiLandmarkModify
            // 
            this.tsmiLandmarkModify.Name = "tsmiLandmarkModify";
            this.tsmiLandmarkModify.Size = new System.Drawing.Size(125, 22);
            this.tsmiLandmarkModify.Text = "&Modificar";
            this.tsmiLandmarkModify.Click += new System.EventHandler(this.tsmiLandmarkModify_Click);
            // 
            // tsmiLandmarkRemove
            // 
            this.tsmiLandmarkRemove.Name = "tsmiLandmarkRemove";
            this.tsmiLandmarkRemove.Size = new System.Drawing.Size(125, 22);
            this.tsmiLandmarkRemove.Text = "&Remover";
            this.tsmiLandmarkRemove.Click += new System.EventHandler(this.tsmiLandmarkRemove_Click);
            // 
            // cmsMap
            // 
            this.cmsMap.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiMapGPSPos,
            this.tssMapSep1,
            this.tsmiMapLandmarks});
            this.cmsMap.Name = "cmsMap";
            this.cmsMap.Size = new System.Drawing.Size(140, 54);
            // 
            // tsmiMapGPSPos
            // 
            this.tsmiMapGPSPos.Name = "tsmiMapGPSPos";
            this.tsmiMapGPSPos.Size = new System.Drawing.Size(139, 22);
            this.tsmiMapGPSPos.Text = "Posição &GPS";
            this.tsmiMapGPSPos.Click += new System.EventHandler(this.tsmiMapGPSPos_Click);
            // 
            // tssMapSep1
            // 
            this.tssMapSep1.Name = "tssMapSep1";
            this.tssMapSep1.Size = new System.Drawing.Size(136, 6);
            // 
            // tsmiMapLandmarks
            // 
            this.tsmiMapLandmarks.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiMapLandmarkInsert});
            this.tsmiMapLandmarks.Name = "tsmiMapLandmarks";
            this.tsmiMapLandmarks.Size = new System.Drawing.Size(139, 22);
            this.tsmiMapLandmarks.Text = "Mar&cos";
            // 
            // tsmiMapLandmarkInsert
            // 
            this.tsmiMapLandmarkInsert.Name = "tsmiMapLandmarkInsert";
            this.tsmiMapLandmarkInsert.Size = new System.Drawing.Size(106, 22);
            this.tsmiMapLandmarkInsert.Text = "&Inserir";
            this.tsmiMapLandmarkInsert.Click += new System.EventHandler(this.tsmiMapLandmarkInsert_Click);
            // 
            // cmsGPSLoc
            // 
            this.cmsGPSLoc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiGPSLocCopy});
            this.cmsGPSLoc.Name = "cmsGPSLoc";
            this.cmsGPSLoc.Size = new System.Drawing.Size(110, 26);
            // 
            // tsmiGPSLocCopy
            // 
            this.tsmiGPSLocCopy.Name = "tsmiGPSLocCopy";
            this.tsmiGPSLocCopy.Size = new System.Drawing.Size(109, 22);
            this.tsmiGPSLocCopy.Text = "&Copiar";
            this.tsmiGPSLocCopy.Click += new System.EventHandler(this.tsmiGPSLocCopy_Click);
            // 
            // SRRaceVisualizer
            // 
            this.Action = CynoTro.Base.SRBaseForm.SRSingletonAction.CloseNewOpenGiveFocus;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(632, 446);
            this.Controls.Add(this.tscRV);
            this.Controls.Add(this.mapMenu);
            this.Controls.Add(this.ssVisualizer);
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "SRRaceVisualizer";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.ActiveDocument);
            this.SingletonBehavior = true;
            this.Text = "Visualizador da Prova/Etapa";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SRRaceVisualizer_FormClosing);
            this.Load += new System.EventHandler(this.SRRaceVisualizer_Load);
            this.mapMenu.ResumeLayout(false);
            this.mapMenu.PerformLayout();
            this.tscRV.ContentPanel.ResumeLayout(false);
            this.tscRV.LeftToolStripPanel.ResumeLayout(false);
            this.tscRV.LeftToolStripPanel.PerformLayout();
            this.tscRV.RightToolStripPanel.ResumeLayout(false);
            this.tscRV.RightToolStripPanel.PerformLayout();
            this.tscRV.TopToolStripPanel.ResumeLayout(false);
            this.tscRV.TopToolStripPanel.PerformLayout();
            this.tscRV.ResumeLayout(false);
            this.tscRV.PerformLayout();
            this.tsMap.ResumeLayout(false);
            this.tsMap.PerformLayout();
            this.tsCommands.ResumeLayout(false);
            this.tsCommands.PerformLayout();
            this.tsRaceController.ResumeLayout(false);
            this.tsRaceController.PerformLayout();
            this.cmsVehicle.ResumeLayout(false);
            this.ssVisualizer.ResumeLayout(false);
            this.ssVisualizer.PerformLayout();
            this.cmsLandmark.ResumeLayout(false);
            this.cmsMap.ResumeLayout(false);
            this.cmsGPSLoc.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
