/*
 * Draws a survey route on a map control and lets the user step through its points with a track
 * bar. One of three public constructors picks raw points, a processed route with landmarks, or a
 * route with radar zones, and all of them feed a private constructor that stores the caller's
 * dictionaries and the mode. On load the form checks the configured map and vehicle image files,
 * sets up the map and one vehicle, then runs bwLoadData to turn the dictionaries into map
 * positions and landmarks and to size the track bar. Letting go of the track bar, or releasing an
 * arrow key on it, runs bwShowData, which shows or hides the points between the last shown index
 * and the new one. With landmark editing on, right-click menus insert, modify or remove landmarks
 * in the caller's dictionary, rebuild them on the map through bwLoadData and make the dialog
 * return OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.IO;

// Logger
using CynoTro.Logger;

// Maps
using CynoTro.Map;

// Windows Forms
using CynoTro.Windows.Forms;

namespace CynoTro.Races.Survey
{
    /// <summary>
    /// Inherits ShowLoadingForm, CloseLoadingForm and RunOnFormThread from LoadForm. Each
    /// background run here opens the loading form right after it starts, and bw_RunWorkerCompleted
    /// closes it.
    /// </summary>
    public class SRRaceSurveyPreview : LoadForm
    {
        #region Members

        // Designer components
        private System.ComponentModel.IContainer components = null;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        /// <summary>
        /// Moves the visible part of the route to the track bar value. It is started only from
        /// ChangeVisibleData.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bwShowData;
        /// <summary>
        /// Fills the map from the dictionaries for the PreviewMode passed as its argument, and is
        /// started only from FillPreviewData. Both workers end in bw_RunWorkerCompleted.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bwLoadData;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.GroupBox gbPreview;
        private System.Windows.Forms.TrackBar tbPreviewPoints;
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
        /// <summary>
        /// The filter lists six formats, and FilterIndex 4 preselects Jpeg because the index is
        /// one-based. tsbtnMapScreenshot_Click maps the chosen file's extension back to an
        /// ExportFormat.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog sfdExport;
        private System.Windows.Forms.ContextMenuStrip cmsMap;
        private System.Windows.Forms.ToolStripMenuItem tsmiMapLandmarkInsert;
        private System.Windows.Forms.ContextMenuStrip cmsLandmark;
        private System.Windows.Forms.ToolStripMenuItem tsmiLandmarkModify;
        private System.Windows.Forms.ToolStripMenuItem tsmiLandmarkRemove;

        // Logger
        private ISRLog log = SRLogManager.GetCommonLogger();
        // Preview mode
        private enum PreviewMode
        {
            /// <summary>
            /// Raw draws IRotaRaw points only, and no landmarks are added in that mode.
            /// </summary>
            Raw,
            Route,
            Radars,
            /// <summary>
            /// The constructors store only Raw, Route or Radars in mode. RefreshLandmarks is passed
            /// to FillPreviewData only as a worker argument after a landmark edit.
            /// </summary>
            RefreshLandmarks
        }
        // The dialog result to return
        private DialogResult retValue;
        // The preview Map
        private CynoTro.Map.MapControl mcPreview;
        // Raw Route List
        private Dictionary<string, SRODL.ClassDefinition.Rotas.IRotaRaw> dicRawRoute;

        /// <summary>
        /// Processed route points, used in Route and Radars modes. It is null in Raw mode, where
        /// dicRawRoute is read instead, and tbPreviewPoints_ValueChanged picks between the two by
        /// mode.
        /// </summary>
        private Dictionary<string, SRODL.ClassDefinition.Rotas.IRota> dicRoute;
        /// <summary>
        /// Keys must equal MarcoID.ToString(), because loading names each map landmark by MarcoID
        /// and modify and remove look landmarks up by that name. The constructor stores the
        /// caller's object, so inserts, edits and removals change the caller's dictionary.
        /// </summary>
        private Dictionary<string, SRODL.ClassDefinition.Rotas.IMarco> dicLandmarks;
        /// <summary>
        /// Keyed by GrupoImagemID, and the Caminho of each entry is the image file loaded for
        /// landmarks of that group. A RefreshLandmarks run adds or replaces entries here.
        /// </summary>
        private Dictionary<int, SRODL.ClassDefinition.Rotas.IGrupoImagem> dicImageGroup;
        /// <summary>
        /// Read only in Radars mode, and null in the other modes.
        /// </summary>
        private Dictionary<string, SRODL.ClassDefinition.Rotas.IZonaRadar> dicRadarZones;
        // The preview mode to use
        private SRRaceSurveyPreview.PreviewMode mode;
        // Shows/Hides the Coverage Info
        private bool bShowCoverageInfo; 
        // Used to edit the landmarks
        private bool bEditLandmarks;
        // Where the right-click was done on the map to add a landmark
        private Point landmarkInsertPoint;
        // Which landmarks the user right-clicked to change
        private CynoTro.Map.Collections.LandmarkCollection clickedLandmarks; 

        /// <summary>
        /// Guards the compare-and-start step in ChangeVisibleData.
        /// </summary>
        private object oLock;
        /// <summary>
        /// Track bar index the map was last brought up to. It stays -1 until bwShowData first runs,
        /// which then treats it as index 0.
        /// </summary>
        private int iLastIndexShown;

        #region Vehicle var
        /// <summary>
        /// The four vehicle images are loaded from the configured files in the Load handler and
        /// handed to the single vehicle.
        /// </summary>
        private System.Drawing.Image StoppedNorthImage;
        private System.Drawing.Image StoppedNorthEastImage;
        private System.Drawing.Image NorthImage;
        private System.Drawing.Image NorthEastImage;
        #endregion

        #endregion

        #region Properties
        #endregion

        #region Static Methods
        #endregion

        #region (De)Constructors

        /// <summary>
        /// Disposes the designer container, together with the renderer and the context menus
        /// created with it, and then the base form.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SRRaceSurveyPreview));
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.gbPreview = new System.Windows.Forms.GroupBox();
            this.tbPreviewPoints = new System.Windows.Forms.TrackBar();
            this.mcPreview = new CynoTro.Map.MapControl();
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
            this.bwShowData = new System.ComponentModel.BackgroundWorker();
            this.bwLoadData = new System.ComponentModel.BackgroundWorker();
            this.sfdExport = new System.Windows.Forms.SaveFileDialog();
            this.cmsMap = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiMapLandmarkInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsLandmark = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiLandmarkModify = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLandmarkRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.LeftToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.gbPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbPreviewPoints)).BeginInit();
            this.tsMap.SuspendLayout();
            this.cmsMap.SuspendLayout();
            this.cmsLandmark.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.BottomToolStripPanelVisible = false;
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.toolStripContainer1.ContentPanel.Controls.Add(this.gbPreview);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.mcPreview);
            this.controlRenderer1.SetRenderMode(this.toolStripContainer1.ContentPanel, CynoTro.Windows.Forms.ControlRenderMode.InheritedColors);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(595, 446);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.LeftToolStripPanel.Controls.Add(this.tsMap);
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.RightToolStripPanelVisible = false;
            this.toolStripContainer1.Size = new System.Drawing.Size(632, 446);
            this.toolStripContainer1.TabIndex = 0;
            this.toolStripContainer1.Text = "toolStripContainer1";
            this.toolStripContainer1.TopToolStripPanelVisible = false;
            // 
            // gbPreview
            // 
            this.gbPreview.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.gbPreview.Controls.Add(this.tbPreviewPoints);
            this.gbPreview.Location = new System.Drawing.Point(12, 360);
            this.gbPreview.Name = "gbPreview";
            this.controlRenderer1.SetRenderMode(this.gbPreview, CynoTro.Windows.Forms.ControlRenderMode.InheritedColors);
            this.gbPreview.Size = new System.Drawing.Size(571, 74);
            this.gbPreview.TabIndex = 5;
            this.gbPreview.TabStop = false;
            this.gbPreview.Text = "Pré-Visualizar (Visivel até ao ponto ID: 0)";
            // 
            // tbPreviewPoints
            // 
            this.tbPreviewPoints.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPreviewPoints.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.tbPreviewPoints.Location = new System.Drawing.Point(6, 19);
            this.tbPreviewPoints.Name = "tbPreviewPoints";
            this.controlRenderer1.SetRenderMode(this.tbPreviewPoints, CynoTro.Windows.Forms.ControlRenderMode.InheritedColors);
            this.tbPreviewPoints.Size = new System.Drawing.Size(559, 45);
            this.tbPreviewPoints.TabIndex = 0;
            this.tbPreviewPoints.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.tbPreviewPoints.ValueChanged += new System.EventHandler(this.tbPreviewPoints_ValueChanged);
            this.tbPreviewPoints.MouseCaptureChanged += new System.EventHandler(this.tbPreviewPoints_MouseCaptureChanged);
            this.tbPreviewPoints.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbPreviewPoints_KeyUp);
            // 
            // mcPreview
            // 
            this.mcPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mcPreview.CenterX = 1109092;
            this.mcPreview.CenterY = 7081361;
            this.mcPreview.EnablePaint = true;
            this.mcPreview.FollowVehicle = null;
            this.mcPreview.Location = new System.Drawing.Point(0, 0);
            this.mcPreview.Name = "mcPreview";
            this.mcPreview.PaintLayerName = "PreviewLayer";
            this.mcPreview.ShowPropertiesMenu = false;
            this.mcPreview.Size = new System.Drawing.Size(595, 354);
            this.mcPreview.TabIndex = 4;
            this.mcPreview.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mcPreview_MouseClick);
            this.mcPreview.LandmarkMouseClick += new CynoTro.Map.MapControl.LandmarkMouseClickHandler(this.mcPreview_LandmarkMouseClick);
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
            this.tsbtnMapScreenshot});
            this.tsMap.Location = new System.Drawing.Point(0, 3);
            this.tsMap.Name = "tsMap";
            this.tsMap.Size = new System.Drawing.Size(37, 302);
            this.tsMap.TabIndex = 1;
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
            this.tsbtnMapShowHideLandmarks.Checked = true;
            this.tsbtnMapShowHideLandmarks.CheckOnClick = true;
            this.tsbtnMapShowHideLandmarks.CheckState = System.Windows.Forms.CheckState.Checked;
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
            // bwShowData
            // 
            this.bwShowData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwShowData_DoWork);
            this.bwShowData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // bwLoadData
            // 
            this.bwLoadData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwLoadData_DoWork);
            this.bwLoadData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // sfdExport
            // 
            this.sfdExport.Filter = "Bitmap (*.bmp)|*.bmp|EMF (*.emf)|*.emf|Gif (*.gif)|*.gif|Jpeg (*.jpeg)|*.jpeg|SVG" +
                " (*.svg)|*.svg|WMF (*.wmf)|*.wmf";
            this.sfdExport.FilterIndex = 4;
            this.sfdExport.SupportMultiDottedExtensions = true;
            this.sfdExport.Title = "Exportar Imagem... ";
            // 
            // cmsMap
            // 
            this.cmsMap.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiMapLandmarkInsert});
            this.cmsMap.Name = "cmsMap";
            this.cmsMap.Size = new System.Drawing.Size(138, 26);
            // 
            // tsmiMapLandmarkInsert
            // 
            this.tsmiMapLandmarkInsert.Name = "tsmiMapLandmarkInsert";
            this.tsmiMapLandmarkInsert.Size = new System.Drawing.Size(137, 22);
            this.tsmiMapLandmarkInsert.Text = "&Inserir Marco";
            this.tsmiMapLandmarkInsert.Click += new System.EventHandler(this.tsmiMapLandmarkInsert_Click);
            // 
            // cmsLandmark
            // 
            this.cmsLandmark.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiLandmarkModify,
            this.tsmiLandmarkRemove});
            this.cmsLandmark.Name = "cmsLandmark";
            this.cmsLandmark.Size = new System.Drawing.Size(150, 48);
            // 
            // tsmiLandmarkModify
            // 
            this.tsmiLandmarkModify.Name = "tsmiLandmarkModify";
            this.tsmiLandmarkModify.Size = new System.Drawing.Size(149, 22);
            this.tsmiLandmarkModify.Text = "&Modificar Marco";
            this.tsmiLandmarkModify.Click += new System.EventHandler(this.tsmiLandmarkModify_Click);
            // 
            // tsmiLandmarkRemove
            // 
            this.tsmiLandmarkRemove.Name = "tsmiLandmarkRemove";
            this.tsmiLandmarkRemove.Size = new System.Drawing.Size(149, 22);
            this.tsmiLandmarkRemove.Text = "&Remover Marco";
            this.tsmiLandmarkRemove.Click += new System.EventHandler(this.tsmiLandmarkRemove_Click);
            // 
            // SRRaceSurveyPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(632, 446);
            this.Controls.Add(this.toolStripContainer1);
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "SRRaceSurveyPreview";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.InheritedColors);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pré-Visualização";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SRRaceSurveyPreview_FormClosing);
            this.Load += new System.EventHandler(this.SRRaceSurveyPreview_Load);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.LeftToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.LeftToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.gbPreview.ResumeLayout(false);
            this.gbPreview.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbPreviewPoints)).EndInit();
            this.tsMap.ResumeLayout(false);
            this.tsMap.PerformLayout();
            this.cmsMap.ResumeLayout(false);
            this.cmsLandmark.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Shows the Raw Route 
        /// </summary>
        /// <param name="showCoverage">Shows the coverage info</param>
        /// <param name="RawRoute">The Raw route</param>
        public SRRaceSurveyPreview(bool showCoverage,
            Dictionary<string, SRODL.ClassDefinition.Rotas.IRotaRaw> RawRoute)
            : this(showCoverage, false, PreviewMode.Raw, RawRoute, null, null, null, null)
        {
        }

        /// <summary>
        /// Route preview with landmarks and image groups. editLandmarks turns on the right-click
        /// landmark menus.
        /// </summary>
        public SRRaceSurveyPreview(bool showCoverage,
            bool editLandmarks,
            Dictionary<string, SRODL.ClassDefinition.Rotas.IRota> route,
            Dictionary<string, SRODL.ClassDefinition.Rotas.IMarco> landmarks,
            Dictionary<int, SRODL.ClassDefinition.Rotas.IGrupoImagem> imageGroups)
            : this(showCoverage, editLandmarks, PreviewMode.Route, null, route, landmarks, imageGroups, null)
        {

        }

        /// <summary>
        /// Radar preview, with coverage display and landmark editing both off. radarZones are added
        /// to the map and passed to Utils.GetRadarZoneID for each route point.
        /// </summary>
        public SRRaceSurveyPreview(Dictionary<string, SRODL.ClassDefinition.Rotas.IRota> route,
            Dictionary<string, SRODL.ClassDefinition.Rotas.IMarco> landmarks,
            Dictionary<int, SRODL.ClassDefinition.Rotas.IGrupoImagem> imageGroups,
            Dictionary<string, SRODL.ClassDefinition.Rotas.IZonaRadar> radarZones)
            : this(false, false, PreviewMode.Radars, null, route, landmarks, imageGroups, radarZones)
        {

        }

        private SRRaceSurveyPreview(bool showCoverage, 
            bool editLandmarks,
            PreviewMode mode,
            Dictionary<string, SRODL.ClassDefinition.Rotas.IRotaRaw> RawRoute,
            Dictionary<string, SRODL.ClassDefinition.Rotas.IRota> route,
            Dictionary<string, SRODL.ClassDefinition.Rotas.IMarco> landmarks,
            Dictionary<int, SRODL.ClassDefinition.Rotas.IGrupoImagem> imageGroups,
            Dictionary<string, SRODL.ClassDefinition.Rotas.IZonaRadar> radarZones)
        {
            InitializeComponent();

            // Stays Cancel unless a landmark insert, modify or remove succeeds.
            this.retValue = DialogResult.Cancel;
            this.dicRawRoute = RawRoute;
            this.dicRoute = route;
            this.dicLandmarks = landmarks;
            this.dicImageGroup = imageGroups;
            this.dicRadarZones = radarZones;
            this.mode = mode;
            this.bShowCoverageInfo = showCoverage;
            this.bEditLandmarks = editLandmarks;
            this.oLock = new object();
            // -1 means no index has been shown yet.
            this.iLastIndexShown = -1;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Starts bwLoadData with the mode as its argument and then shows the loading form, with a
        /// different message for a landmark refresh. bw_RunWorkerCompleted closes that form.
        /// </summary>
        private void FillPreviewData(PreviewMode fillType)
        {
            log.DebugFormat("fillType = {0}", Enum.GetName(fillType.GetType(), fillType));
            this.bwLoadData.RunWorkerAsync(fillType);

            base.ShowLoadingForm(fillType == PreviewMode.RefreshLandmarks ? "A actualizar o(s) marco(s)..." : "A carregar os dados para o mapa...");
        }
        #endregion

        #region EventHandlers

        /// <summary>
        /// All five configured files must exist before anything is set up. If any is missing, the
        /// user is told; if setup throws, the error is logged. In both cases the form closes.
        /// </summary>
        private void SRRaceSurveyPreview_Load(object sender, EventArgs e)
        {
            bool bContinue = true;

            if (!File.Exists(Properties.Settings.Default.MapPath)
                || !File.Exists(Properties.Settings.Default.MapStoppedVehicleFNImage)
                || !File.Exists(Properties.Settings.Default.MapStoppedVehicleFNEImage)
                || !File.Exists(Properties.Settings.Default.MapVehicleFNImage)
                || !File.Exists(Properties.Settings.Default.MapVehicleFNEImage))
            {
                bContinue = false;
                MessageBox.Show("As configurações do mapa não são válidas, verifique as configurações.",
                    this.Text,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1);
            }

            if (bContinue)
            {
                try
                {
                    #region mcPreview (CynoTro.Map.MapControl)
                    mcPreview.MapPath = Properties.Settings.Default.MapPath;

                    // Route
                    mcPreview.BaseRoute.DrawMode = RouteDrawMode.Normal;
                    mcPreview.BaseRoute.LineColor = Properties.Settings.Default.SurveyVisualizerRouteColor;
                    mcPreview.BaseRoute.LineWidth = 3;
                    mcPreview.BaseRoute.NoCoverageLineColor = Properties.Settings.Default.SurveyVisualizerRouteNoCoverageColor;
                    mcPreview.BaseRoute.PointColor = Color.Green;

                    // Landmark
                    mcPreview.LandmarkLabelColorInit = Color.Azure;
                    mcPreview.LandmarkLabelColorEnd = Color.Coral;
                    mcPreview.LandmarkLabelLayout = LabelLayout.Single;
                    #endregion

                    #region Vehicle
                    // Image.FromFile throws on a missing or unreadable file, and the catch below
                    // logs that and closes the form.
                    StoppedNorthImage = System.Drawing.Image.FromFile(Properties.Settings.Default.MapStoppedVehicleFNImage);
                    StoppedNorthEastImage = System.Drawing.Image.FromFile(Properties.Settings.Default.MapStoppedVehicleFNEImage);
                    NorthImage = System.Drawing.Image.FromFile(Properties.Settings.Default.MapVehicleFNImage);
                    NorthEastImage = System.Drawing.Image.FromFile(Properties.Settings.Default.MapVehicleFNEImage);

                    mcPreview.VehicleLabelColorInit = Properties.Settings.Default.SurveyVisualizerVehicleLabelStartColor;
                    mcPreview.VehicleLabelColorEnd = Properties.Settings.Default.SurveyVisualizerVehicleLabelEndColor;

                    // Only this one vehicle is added, and both this handler and bwShowData_DoWork
                    // address it as Vehicles[0].
                    Vehicle vehicle = new Vehicle()
                    {
                        DrawMode = VehicleDrawMode.Automatic,
                        ID = "0",
                        IsLabelVisible = false,
                        IsDateVisible = true,
                        IsHeadingVisible = false,
                        IsSatelitesCountVisible = true,
                        ImageAlign = ImageAlignType.Center,
                        IsSpeedVisible = true,
                        IsTimeVisible = false,
                        Label = "",
                        StoppedNorthImage = StoppedNorthImage,
                        StoppedNorthEastImage = StoppedNorthEastImage,
                        NorthImage = NorthImage,
                        NorthEastImage = NorthEastImage,
                        Visible = true
                    };
                    mcPreview.Vehicles.Add(vehicle);
                    #endregion

                    this.FillPreviewData(this.mode);
                    if (mcPreview.BaseRoute.Positions.Count > 0)
                    {
                        // Places the vehicle on the first route point.
                        mcPreview.Vehicles[0].CurrentPosition = mcPreview.BaseRoute.Positions[0];
                    }
                    // Raw mode adds no landmarks, so the show/hide button is unchecked and
                    // disabled.
                    this.tsbtnMapShowHideLandmarks.Checked = (this.mode != PreviewMode.Raw);
                    this.tsbtnMapShowHideLandmarks.Enabled = (this.mode != PreviewMode.Raw);
                    // Sets the group box caption for the track bar's starting value.
                    this.tbPreviewPoints_ValueChanged(sender, e);
                }
                catch (Exception exc)
                {
                    bContinue = false;
                    log.Error("Error loading data.", exc);
                }
            }

            // Closing from Load ends the dialog with retValue, which is still Cancel at this
            // point.
            if (!bContinue) this.Close();
        }

        /// <summary>
        /// Only a modal dialog reports retValue. A caller using ShowDialog gets OK after any
        /// landmark change and Cancel otherwise.
        /// </summary>
        private void SRRaceSurveyPreview_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.Modal)
            {
                this.DialogResult = this.retValue;
            }
        }

        /// <summary>
        /// Updates only the caption. It counts the track bar value down while stepping through the
        /// keys in enumeration order, which is the order bwLoadData_DoWork used to add the map
        /// positions. For example, value 2 over keys A, B, C stops at C and shows C's PosicaoID. A
        /// value past the last key leaves the caption at 0.
        /// </summary>
        private void tbPreviewPoints_ValueChanged(object sender, EventArgs e)
        {
            int iTemp = 0;
            int i = tbPreviewPoints.Value;
            if (this.mode == PreviewMode.Raw)
            {
                foreach (string sKey in this.dicRawRoute.Keys)
                {
                    if (i == 0)
                    {
                        iTemp = this.dicRawRoute[sKey].PosicaoID;
                        break;
                    }
                    i--;
                }
            }
            else
            {
                foreach (string sKey in this.dicRoute.Keys)
                {
                    if (i == 0)
                    {
                        iTemp = this.dicRoute[sKey].PosicaoID;
                        break;
                    }
                    i--;
                }
            }
            gbPreview.Text = string.Format("Pré-Visualizar (Visivel até ao ponto ID: {0})", iTemp);
        }

        /// <summary>
        /// Only arrow-key releases redraw. Other keys change Value without updating the map until
        /// the next release, and ChangeVisibleData then catches up from iLastIndexShown.
        /// </summary>
        private void tbPreviewPoints_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Left
                || e.KeyData == Keys.Down
                || e.KeyData == Keys.Right
                || e.KeyData == Keys.Up)
            {
                ChangeVisibleData();
            }
        }

        /// <summary>
        /// Runs whenever the track bar gains or loses mouse capture. Checking that no button is
        /// down limits the redraw to the moment the thumb is released.
        /// </summary>
        private void tbPreviewPoints_MouseCaptureChanged(object sender, EventArgs e)
        {
            if (MouseButtons == MouseButtons.None)
            {
                ChangeVisibleData();
            }
        }

        /// <summary>
        /// Does nothing while the track bar is still at iLastIndexShown, so a release at the same
        /// spot starts no work.
        /// </summary>
        private void ChangeVisibleData()
        {
            lock (oLock)
            {
                if (tbPreviewPoints.Value != iLastIndexShown)
                {
                    // bwShowData reads tbPreviewPoints.Value itself, so it uses whatever value is
                    // current when it runs.
                    this.bwShowData.RunWorkerAsync();
                    base.ShowLoadingForm("A processar o pedido...");
                }
            }
        }

        private void tsbtnMapZoomIn_Click(object sender, EventArgs e)
        {
            this.mcPreview.ZoomIn();
        }

        private void tsbtnMapZoomOut_Click(object sender, EventArgs e)
        {
            this.mcPreview.ZoomOut();
        }

        private void tsbtnMapZoomTotal_Click(object sender, EventArgs e)
        {
            this.mcPreview.ZoomTotal();
        }

        private void tsbtnMapHistoryBack_Click(object sender, EventArgs e)
        {
            this.mcPreview.History(-1);
        }

        private void tsbtnMapHistoryNext_Click(object sender, EventArgs e)
        {
            this.mcPreview.History(1);
        }

        /// <summary>
        /// With CheckOnClick, Checked has already been toggled by the time Click is raised, so
        /// every landmark takes the new state.
        /// </summary>
        private void tsbtnMapShowHideLandmarks_Click(object sender, EventArgs e)
        {
            foreach (Landmark landmark in mcPreview.Landmarks)
            {
                landmark.Visible = tsbtnMapShowHideLandmarks.Checked;
            }
        }

        /// <summary>
        /// The file extension decides the format, not the chosen filter. Any extension outside the
        /// six listed, including .jpg, is refused with a warning and nothing is exported.
        /// </summary>
        private void tsbtnMapScreenshot_Click(object sender, EventArgs e)
        {
            if (sfdExport.ShowDialog(this) == DialogResult.OK)
            {
                ExportFormat format = ExportFormat.JPEG;
                switch (Path.GetExtension(sfdExport.FileName).ToLower())
                {
                    case ".bmp":
                        format = ExportFormat.BMP;
                        break;
                    case ".emf":
                        format = ExportFormat.EMF;
                        break;
                    case ".gif":
                        format = ExportFormat.GIF;
                        break;
                    case ".jpeg":
                        format = ExportFormat.JPEG;
                        break;
                    case ".svg":
                        format = ExportFormat.SVG;
                        break;
                    case ".wmf":
                        format = ExportFormat.WMF;
                        break;
                    default:
                        MessageBox.Show(this, "Formato invalido, escolha um dos disponiveis.",
                            this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                }
                mcPreview.Export(sfdExport.FileName, format);
            }
        }

        /// <summary>
        /// Stores the control coordinates of the right-click so the insert item can convert them to
        /// a map position later.
        /// </summary>
        private void mcPreview_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.bEditLandmarks && e.Button == MouseButtons.Right)
            {
                this.landmarkInsertPoint = e.Location;
                cmsMap.Show(mcPreview, e.Location);
            }
        }

        /// <summary>
        /// e.Landmarks holds every landmark under the click, and both modify and remove act on all
        /// of them.
        /// </summary>
        private void mcPreview_LandmarkMouseClick(object sender, MapControl.LandmarkMouseClickArgs e)
        {
            if (this.bEditLandmarks && e.Button == MouseButtons.Right)
            {
                cmsLandmark.Show(mcPreview, e.Location);
                this.clickedLandmarks = e.Landmarks;
            }
        }

        private void tsmiMapLandmarkInsert_Click(object sender, EventArgs e)
        {
            Position pos;
            // Converts the stored click point to geographic coordinates. If the transform fails,
            // no dialog opens.
            if (!this.mcPreview.Transform(TransformType.ControlToGeos, new Position(this.landmarkInsertPoint.X,
                this.landmarkInsertPoint.Y, 0), TransformType.SurfaceToControl, out pos))
            {
                return;
            }

            using (Landmarks.SRLandmark frmLandmark = new Landmarks.SRLandmark(null, null, pos, false))
            {
                if (frmLandmark.ShowDialog(this) == DialogResult.OK)
                {
                    // Only the first landmark the dialog returns is added.
                    if (frmLandmark.SurveyLandmarks.Count > 0)
                    {
                        SRODL.ClassDefinition.Rotas.IMarco newLandmark = (SRODL.ClassDefinition.Rotas.IMarco)frmLandmark.SurveyLandmarks[0];
                        // The new ID starts at count + 1 and climbs past any used key. For
                        // example, with keys 1, 2 and 4, count 3 gives 4, which is taken, so the
                        // ID becomes 5.
                        int iNewID = this.dicLandmarks.Count + 1;
                        while (this.dicLandmarks.ContainsKey(iNewID.ToString()))
                        {
                            iNewID++;
                        }
                        newLandmark.MarcoID = iNewID;
                        // The key and MarcoID come from the same number, which keeps the key rule
                        // on dicLandmarks.
                        this.dicLandmarks.Add(iNewID.ToString(), newLandmark);
                        this.retValue = DialogResult.OK;

                        // Rebuilds every map landmark from dicLandmarks.
                        this.FillPreviewData(PreviewMode.RefreshLandmarks);
                    }
                }
            }
        }

        private void tsmiLandmarkModify_Click(object sender, EventArgs e)
        {
            // Each clicked landmark's ID must be a key of dicLandmarks, or the indexer throws
            // KeyNotFoundException.
            SRODL.ClassDefinition.Rotas.IMarco[] selectedLandmarks = new SRODL.ClassDefinition.Rotas.IMarco[this.clickedLandmarks.Count];
            int i = 0;
            foreach (Landmark landmark in this.clickedLandmarks)
            {
                selectedLandmarks[i++] = dicLandmarks[landmark.ID];
            }

            // More than one selected landmark opens the dialog in MultipleLandmarks mode.
            using (Landmarks.SRLandmark frmLandmark =
                new Landmarks.SRLandmark(null, null, false, selectedLandmarks,
                    (selectedLandmarks.Length > 1 ? CynoTro.Races.Survey.Landmarks.SRLandmark.LandmarkFormOpenType.MultipleLandmarks : CynoTro.Races.Survey.Landmarks.SRLandmark.LandmarkFormOpenType.SingleLandmark)))
            {
                if (frmLandmark.ShowDialog(this) == DialogResult.OK)
                {
                    foreach (SRODL.ClassDefinition.Rotas.IMarco modLandmark in frmLandmark.SurveyLandmarks)
                    {
                        // Each returned landmark overwrites the entry under its MarcoID, or adds a
                        // new one if that ID is not yet a key.
                        this.dicLandmarks[modLandmark.MarcoID.ToString()] = modLandmark;
                    }
                    this.retValue = DialogResult.OK;

                    this.FillPreviewData(PreviewMode.RefreshLandmarks);
                }
            }

        }

        private void tsmiLandmarkRemove_Click(object sender, EventArgs e)
        {
            // The box offers only Yes and No, so anything but No goes on to remove.
            if (MessageBox.Show("Tem a certeza que deseja remover o(s) marco(s)?", this.Text,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            foreach (Landmark landmark in this.clickedLandmarks)
            {
                // Dictionary.Remove returns false for a missing key instead of throwing, so an ID
                // that is already gone is skipped.
                this.dicLandmarks.Remove(landmark.ID);
            }

            this.retValue = DialogResult.OK;

            this.FillPreviewData(PreviewMode.RefreshLandmarks);
        }

        /// <summary>
        /// The switch reads the worker argument, but the radar branch tests this.mode. Route and
        /// Radars therefore share one case.
        /// </summary>
        private void bwLoadData_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // When RunOnFormThread returns true, this call ends at once. The body runs only on a
            // call where it returns false.
            if (RunOnFormThread(bwLoadData_DoWork, sender, e)) return;
            BackgroundWorker worker = sender as BackgroundWorker;

            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            PreviewMode fillType = (PreviewMode)e.Argument;
            switch (fillType)
            {
                case PreviewMode.Raw:
                    foreach (KeyValuePair<string, SRODL.ClassDefinition.Rotas.IRotaRaw> genRota in this.dicRawRoute)
                    {
                        // With bShowCoverageInfo false, true is passed in place of each point's
                        // Cobertura value.
                        mcPreview.BaseRoute.Positions.Add(new MapPosition(genRota.Value.Data, genRota.Value.Longitude, genRota.Value.Latitude, 0,
                            genRota.Value.Rumo, genRota.Value.VelocidadeLevantamento, genRota.Value.Sensores,
                            this.bShowCoverageInfo ? genRota.Value.Cobertura : true));
                    }
                    break;
                case PreviewMode.Route:
                case PreviewMode.Radars:
                    // Collects the IZonaRadar values for Utils.GetRadarZoneID. It stays empty
                    // outside Radars mode, where each position gets -1 instead.
                    System.Collections.ArrayList radarZones = new System.Collections.ArrayList();
                    if (this.mode == PreviewMode.Radars)
                    {
                        foreach (KeyValuePair<string, SRODL.ClassDefinition.Rotas.IZonaRadar> genRadarZone in this.dicRadarZones)
                        {
                            mcPreview.BaseRoute.RadarZones.Add(new RadarZone(genRadarZone.Value.ZonaID, Properties.Settings.Default.SurveyVisualizerRouteRadarZoneColor));
                            radarZones.Add(genRadarZone.Value);
                        }
                    }
                    foreach (KeyValuePair<string, SRODL.ClassDefinition.Rotas.IRota> genRota in this.dicRoute)
                    {
                        mcPreview.BaseRoute.Positions.Add(new MapPosition(genRota.Value.Data, genRota.Value.Longitude, genRota.Value.Latitude, 0,
                            genRota.Value.Rumo, genRota.Value.VelocidadeLevantamento, genRota.Value.Sensores,
                            this.bShowCoverageInfo ? genRota.Value.Cobertura : true,
                            (this.mode == PreviewMode.Radars ? Utilities.Utils.GetRadarZoneID(radarZones, genRota.Value) : -1)));
                    }

                    foreach (KeyValuePair<string, SRODL.ClassDefinition.Rotas.IMarco> genMarco in this.dicLandmarks)
                    {
                        Image landmarkImage = null;
                        try
                        {
                            // A missing group key or an unreadable file is logged, and the
                            // landmark is still added with a null image.
                            landmarkImage = Image.FromFile(this.dicImageGroup[genMarco.Value.GrupoImagemID].Caminho);
                        }
                        catch (Exception exc)
                        {
                            log.Error("Error getting image.", exc);
                        }
                        mcPreview.Landmarks.Add(new Landmark(genMarco.Value.MarcoID.ToString(),
                            new Position(genMarco.Value.Longitude, genMarco.Value.Latitude, 0),
                            landmarkImage, genMarco.Value.Label));
                    }
                    break;
                case PreviewMode.RefreshLandmarks:
                    // Leaves the route points alone and rebuilds only the landmarks. Each group is
                    // fetched again through BLGrupoImagem, so dicImageGroup gains groups it did
                    // not hold before.
                    SRODL.Interfaces.Rotas.IBLGrupoImagem blGroupImage = new SRBL.Rotas.BLGrupoImagem();

                    mcPreview.Landmarks.Clear();

                    foreach (KeyValuePair<string, SRODL.ClassDefinition.Rotas.IMarco> genMarco in this.dicLandmarks)
                    {
                        try
                        {
                            // A failed lookup is logged, and the image load below then uses
                            // whatever dicImageGroup already holds for that ID.
                            SRODL.ClassDefinition.Rotas.IGrupoImagem landmarkImageGroup = blGroupImage.GetGrupoImagemByID(genMarco.Value.GrupoImagemID);

                            if (!this.dicImageGroup.ContainsKey(genMarco.Value.GrupoImagemID))
                            {
                                this.dicImageGroup.Add(genMarco.Value.GrupoImagemID, landmarkImageGroup);
                            }
                            else
                            {
                                this.dicImageGroup[genMarco.Value.GrupoImagemID] = landmarkImageGroup;
                            }
                        }
                        catch (Exception exc)
                        {
                            log.Error("Unable to update/add landmark images", exc);
                        }

                        Image landmarkImage = null;
                        try
                        {
                            landmarkImage = Image.FromFile(this.dicImageGroup[genMarco.Value.GrupoImagemID].Caminho);
                        }
                        catch (Exception exc)
                        {
                            log.Error("Error getting image.", exc);
                        }

                        mcPreview.Landmarks.Add(new Landmark(genMarco.Value.MarcoID.ToString(),
                            new Position(genMarco.Value.Longitude, genMarco.Value.Latitude, 0),
                            landmarkImage, genMarco.Value.Label));
                    }
                    this.mcPreview.Refresh();
                    break;
                default:
                    break;
            }
            // One track bar index per map position, so 10 positions give a range of 0 to 9. A
            // landmark refresh adds no positions, so the range stays the same.
            this.tbPreviewPoints.Minimum = 0;
            this.tbPreviewPoints.Maximum = mcPreview.BaseRoute.Positions.Count - 1;
        }

        private void bwShowData_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (RunOnFormThread(bwShowData_DoWork, sender, e)) return;
            BackgroundWorker worker = sender as BackgroundWorker;

            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            // Until something has been shown, the range starts at index 0.
            int iFirstIndex = this.iLastIndexShown < 0 ? 0 : this.iLastIndexShown;
            int iLastIndex = tbPreviewPoints.Value;
            bool bReverter = false;

            // Moving back swaps the ends, so that iFirstIndex holds the new, lower value.
            if (iFirstIndex > iLastIndex)
            {
                bReverter = true;
                int temp = iFirstIndex;
                iFirstIndex = iLastIndex;
                iLastIndex = temp;
            }

            mcPreview.EnablePaint = false;
            if (!bReverter)
            {
                // Moving forward calls Show from the last shown index to the new one. For example,
                // going from 4 to 10 calls Show(4, 10).
                mcPreview.BaseRoute.Show(iFirstIndex, iLastIndex);
            }
            else
            {
                // Hiding starts one past the new value so that point stays visible. For example,
                // going from 10 back to 4 calls Hide(5, 10).
                mcPreview.BaseRoute.Hide(iFirstIndex + 1, iLastIndex);
            }
            mcPreview.EnablePaint = true;
            // In either direction the new track bar value becomes iLastIndexShown, and the vehicle
            // moves to that point.
            this.iLastIndexShown = bReverter ? iFirstIndex : iLastIndex;
            if (mcPreview.Vehicles.Count > 0)
            {
                mcPreview.Vehicles[0].CurrentPosition = mcPreview.BaseRoute.Positions[bReverter ? iFirstIndex : iLastIndex];
            }
        }

        /// <summary>
        /// Shared by both workers. A worker exception is logged rather than shown, and the loading
        /// form is closed whether the work failed or not.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                log.Error("Error in background work.", e.Error);
            }
            base.CloseLoadingForm();
        }
        #endregion
    }
}
