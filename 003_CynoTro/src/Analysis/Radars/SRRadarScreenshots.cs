/*
 * Windows form that loads a race stage's radar zones, the route through the selected zone, the
 * participants for that zone and a participant's infractions, then plots the checked infractions
 * on a map that can be exported as an image. Every load goes through FillData, which gives a
 * RadarScreenshotsDataFillType to the single BackgroundWorker and opens the loading form.
 * bwFillData_DoWork then runs the branches that match that type, and RunWorkerCompleted closes the
 * loading form. The steps build on each other in order: Load fills the zones, committing a zone
 * fills the route and participants, committing a participant fills the infraction list, and Show
 * (F8) plots the checked infractions. pRace and pStage supply the race and stage keys to every
 * query.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using CynoTro.Logger;
using CynoTro.Map;
using CynoTro.Utilities;
using CynoTro.Windows.Forms;
using CynoTro.Windows.Forms.Sorters;

using SRBL.Provas;
using SRBL.Rotas;

using SRODL.ClassDefinition.Provas;
using SRODL.ClassDefinition.Rotas;
using SRODL.Enums;
using SRODL.Exceptions.DAL;

using SRODL.Interfaces.Provas;
using SRODL.Interfaces.Rotas;


namespace CynoTro.Analysis.Radars
{
    /// <summary>
    /// Derives from LoadForm, whose ShowLoadingForm and CloseLoadingForm bracket each background
    /// fill started by FillData.
    /// </summary>
    public class SRRadarScreenshots : LoadForm
    {
        #region Designer
        /// <summary>
        /// Owns the components created with it, such as controlRenderer1, and they are released in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip tsRadarZoneScreenshots;
        private System.Windows.Forms.ToolStripButton tsbtnZoomIn;
        private System.Windows.Forms.ToolStripButton tsbtnZoomOut;
        private System.Windows.Forms.ToolStripButton tsbtnZoomTotal;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbtnHistoryBack;
        private System.Windows.Forms.ToolStripButton tsbtnHistoryNext;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbtnExport;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Bound to a ParticipantComboBoxHelper with ID as the value. The Infractions fill reads
        /// VeiculoID from its selected ParticipantDisplayHelper.
        /// </summary>
        private System.Windows.Forms.ComboBox cbParticipants;
        private System.Windows.Forms.Label lblParticipants;
        /// <summary>
        /// Bound to the sorted zone rows in the RadarZones fill, with ZonaID as the value. A user
        /// commit here starts the route-and-participants fill.
        /// </summary>
        private System.Windows.Forms.ComboBox cbRadarZone;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// The extension of the chosen file name selects the export format in tsbtnExport_Click.
        /// The designer's FilterIndex 4 is 1-based, so Jpeg is preselected.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveDlg;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private CynoTro.Map.MapControl mapControl1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnShow;
        /// <summary>
        /// Each item's Name is the InfraccaoID string used as the key into dicInfractions. Only
        /// checked items are plotted by ShowInfractions.
        /// </summary>
        private System.Windows.Forms.ListView lvInfractions;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        /// <summary>
        /// The one worker behind every fill. FillData starts it with the fill type as its argument.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bwFillData;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// CheckOnClick makes its Checked state the visibility flag applied to every landmark, both
        /// when toggled and when landmarks are rebuilt.
        /// </summary>
        private System.Windows.Forms.ToolStripButton tsbtnShowLandmarks;

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. Besides placing controls, it wires every click, selection,
        /// resize, load and key handler used below.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SRRadarScreenshots));
            this.tsRadarZoneScreenshots = new System.Windows.Forms.ToolStrip();
            this.tsbtnZoomIn = new System.Windows.Forms.ToolStripButton();
            this.tsbtnZoomOut = new System.Windows.Forms.ToolStripButton();
            this.tsbtnZoomTotal = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnHistoryBack = new System.Windows.Forms.ToolStripButton();
            this.tsbtnHistoryNext = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnExport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnShowLandmarks = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbParticipants = new System.Windows.Forms.ComboBox();
            this.lblParticipants = new System.Windows.Forms.Label();
            this.cbRadarZone = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.saveDlg = new System.Windows.Forms.SaveFileDialog();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnShow = new System.Windows.Forms.Button();
            this.lvInfractions = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.mapControl1 = new CynoTro.Map.MapControl();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.bwFillData = new System.ComponentModel.BackgroundWorker();
            this.tsRadarZoneScreenshots.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsRadarZoneScreenshots
            // 
            this.tsRadarZoneScreenshots.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsRadarZoneScreenshots.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsRadarZoneScreenshots.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnZoomIn,
            this.tsbtnZoomOut,
            this.tsbtnZoomTotal,
            this.toolStripSeparator1,
            this.tsbtnHistoryBack,
            this.tsbtnHistoryNext,
            this.toolStripSeparator2,
            this.tsbtnExport,
            this.toolStripSeparator3,
            this.tsbtnShowLandmarks});
            this.tsRadarZoneScreenshots.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.tsRadarZoneScreenshots.Location = new System.Drawing.Point(0, 0);
            this.tsRadarZoneScreenshots.Name = "tsRadarZoneScreenshots";
            this.tsRadarZoneScreenshots.Size = new System.Drawing.Size(709, 39);
            this.tsRadarZoneScreenshots.TabIndex = 0;
            // 
            // tsbtnZoomIn
            // 
            this.tsbtnZoomIn.Image = global::CynoTro.Properties.Resources.zoomInNew32;
            this.tsbtnZoomIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnZoomIn.Name = "tsbtnZoomIn";
            this.tsbtnZoomIn.Size = new System.Drawing.Size(107, 36);
            this.tsbtnZoomIn.Text = "Zoom In (+)";
            this.tsbtnZoomIn.Click += new System.EventHandler(this.tsbtnZoomIn_Click);
            // 
            // tsbtnZoomOut
            // 
            this.tsbtnZoomOut.Image = global::CynoTro.Properties.Resources.zoomOutNew32;
            this.tsbtnZoomOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnZoomOut.Name = "tsbtnZoomOut";
            this.tsbtnZoomOut.Size = new System.Drawing.Size(114, 36);
            this.tsbtnZoomOut.Text = "Zoom Out (-)";
            this.tsbtnZoomOut.Click += new System.EventHandler(this.tsbtnZoomOut_Click);
            // 
            // tsbtnZoomTotal
            // 
            this.tsbtnZoomTotal.Image = global::CynoTro.Properties.Resources.zoomExtentsNew32;
            this.tsbtnZoomTotal.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnZoomTotal.Name = "tsbtnZoomTotal";
            this.tsbtnZoomTotal.Size = new System.Drawing.Size(121, 36);
            this.tsbtnZoomTotal.Text = "Zoom Total (*)";
            this.tsbtnZoomTotal.Click += new System.EventHandler(this.tsbtnZoomTotal_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnHistoryBack
            // 
            this.tsbtnHistoryBack.Image = global::CynoTro.Properties.Resources.undoNew32;
            this.tsbtnHistoryBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnHistoryBack.Name = "tsbtnHistoryBack";
            this.tsbtnHistoryBack.Size = new System.Drawing.Size(115, 36);
            this.tsbtnHistoryBack.Text = "Anterior (F11)";
            this.tsbtnHistoryBack.Click += new System.EventHandler(this.tsbtnHistoryBack_Click);
            // 
            // tsbtnHistoryNext
            // 
            this.tsbtnHistoryNext.Image = global::CynoTro.Properties.Resources.redoNew32;
            this.tsbtnHistoryNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnHistoryNext.Name = "tsbtnHistoryNext";
            this.tsbtnHistoryNext.Size = new System.Drawing.Size(118, 36);
            this.tsbtnHistoryNext.Text = "Seguinte (F12)";
            this.tsbtnHistoryNext.Click += new System.EventHandler(this.tsbtnHistoryNext_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnExport
            // 
            this.tsbtnExport.Image = global::CynoTro.Properties.Resources.exportNew32;
            this.tsbtnExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnExport.Name = "tsbtnExport";
            this.tsbtnExport.Size = new System.Drawing.Size(121, 36);
            this.tsbtnExport.Text = "Fotografar (F6)";
            this.tsbtnExport.Click += new System.EventHandler(this.tsbtnExport_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnShowLandmarks
            // 
            this.tsbtnShowLandmarks.CheckOnClick = true;
            this.tsbtnShowLandmarks.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnShowLandmarks.Image")));
            this.tsbtnShowLandmarks.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnShowLandmarks.Name = "tsbtnShowLandmarks";
            this.tsbtnShowLandmarks.Size = new System.Drawing.Size(134, 36);
            this.tsbtnShowLandmarks.Text = "Visualizar Marcos";
            this.tsbtnShowLandmarks.Click += new System.EventHandler(this.tsbtnShowLandmarks_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
            this.groupBox1.Controls.Add(this.cbParticipants);
            this.groupBox1.Controls.Add(this.lblParticipants);
            this.groupBox1.Controls.Add(this.cbRadarZone);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 42);
            this.groupBox1.Name = "groupBox1";
            this.controlRenderer1.SetRenderMode(this.groupBox1, CynoTro.Windows.Forms.ControlRenderMode.Office2007);
            this.groupBox1.Size = new System.Drawing.Size(685, 77);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Dados";
            // 
            // cbParticipants
            // 
            this.cbParticipants.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbParticipants.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbParticipants.FormattingEnabled = true;
            this.cbParticipants.Location = new System.Drawing.Point(83, 46);
            this.cbParticipants.Name = "cbParticipants";
            this.cbParticipants.Size = new System.Drawing.Size(596, 21);
            this.cbParticipants.TabIndex = 3;
            this.cbParticipants.SelectedIndexChanged += new System.EventHandler(this.cbParticipants_SelectedIndexChanged);
            this.cbParticipants.SelectionChangeCommitted += new System.EventHandler(this.cbParticipants_SelectionChangeCommitted);
            // 
            // lblParticipants
            // 
            this.lblParticipants.AutoSize = true;
            this.lblParticipants.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
            this.lblParticipants.Location = new System.Drawing.Point(6, 49);
            this.lblParticipants.Name = "lblParticipants";
            this.controlRenderer1.SetRenderMode(this.lblParticipants, CynoTro.Windows.Forms.ControlRenderMode.Office2007);
            this.lblParticipants.Size = new System.Drawing.Size(66, 13);
            this.lblParticipants.TabIndex = 2;
            this.lblParticipants.Text = "&Participante:";
            // 
            // cbRadarZone
            // 
            this.cbRadarZone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbRadarZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRadarZone.FormattingEnabled = true;
            this.cbRadarZone.Location = new System.Drawing.Point(84, 19);
            this.cbRadarZone.Name = "cbRadarZone";
            this.cbRadarZone.Size = new System.Drawing.Size(595, 21);
            this.cbRadarZone.TabIndex = 1;
            this.cbRadarZone.SelectionChangeCommitted += new System.EventHandler(this.cbRadarZone_SelectionChangeCommitted);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.controlRenderer1.SetRenderMode(this.label1, CynoTro.Windows.Forms.ControlRenderMode.Office2007);
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "&Zona Radar:";
            // 
            // saveDlg
            // 
            this.saveDlg.Filter = "Bitmap (*.bmp)|*.bmp|EMF (*.emf)|*.emf|Gif (*.gif)|*.gif|Jpeg (*.jpeg)|*.jpeg|SVG (*.svg)|*.svg|WMF (*.wmf)|*.wmf";
            this.saveDlg.FilterIndex = 4;
            this.saveDlg.SupportMultiDottedExtensions = true;
            this.saveDlg.Title = "Exportar Imagem... ";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(12, 125);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel1MinSize = 100;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.mapControl1);
            this.splitContainer1.Size = new System.Drawing.Size(685, 309);
            this.splitContainer1.SplitterDistance = 227;
            this.splitContainer1.TabIndex = 2;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
            this.groupBox2.Controls.Add(this.btnShow);
            this.groupBox2.Controls.Add(this.lvInfractions);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.controlRenderer1.SetRenderMode(this.groupBox2, CynoTro.Windows.Forms.ControlRenderMode.Office2007);
            this.groupBox2.Size = new System.Drawing.Size(227, 309);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Infracções";
            // 
            // btnShow
            // 
            this.btnShow.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnShow.Location = new System.Drawing.Point(76, 280);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(75, 23);
            this.btnShow.TabIndex = 6;
            this.btnShow.Text = "Mostrar (F8)";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // lvInfractions
            // 
            this.lvInfractions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvInfractions.CheckBoxes = true;
            this.lvInfractions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.lvInfractions.FullRowSelect = true;
            this.lvInfractions.GridLines = true;
            this.lvInfractions.Location = new System.Drawing.Point(9, 19);
            this.lvInfractions.Name = "lvInfractions";
            this.lvInfractions.Size = new System.Drawing.Size(212, 255);
            this.lvInfractions.TabIndex = 5;
            this.lvInfractions.UseCompatibleStateImageBehavior = false;
            this.lvInfractions.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Infracção";
            this.columnHeader1.Width = 205;
            // 
            // mapControl1
            // 
            this.mapControl1.CenterX = 1109092;
            this.mapControl1.CenterY = 7081361;
            this.mapControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mapControl1.EnablePaint = true;
            this.mapControl1.FollowVehicle = null;
            this.mapControl1.Location = new System.Drawing.Point(0, 0);
            this.mapControl1.Name = "mapControl1";
            this.mapControl1.ShowPropertiesMenu = false;
            this.mapControl1.Size = new System.Drawing.Size(454, 309);
            this.mapControl1.TabIndex = 3;
            this.mapControl1.Resize += new System.EventHandler(this.SRRadarScreenshots_Resize);
            // 
            // bwFillData
            // 
            this.bwFillData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillData_DoWork);
            this.bwFillData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwFillData_RunWorkerCompleted);
            // 
            // SRRadarScreenshots
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(709, 446);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tsRadarZoneScreenshots);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(320, 240);
            this.Name = "SRRadarScreenshots";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Office2007);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Radares: Screenshots";
            this.Load += new System.EventHandler(this.SRRadarScreenshots_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SRRadarScreenshots_KeyDown);
            this.tsRadarZoneScreenshots.ResumeLayout(false);
            this.tsRadarZoneScreenshots.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Attributes
        /// <summary>
        /// Selects which branches bwFillData_DoWork runs. RadarZoneRouteAndParticipants runs both
        /// the route branch and the participants branch in one pass.
        /// </summary>
        private enum RadarScreenshotsDataFillType
        {
            /// <summary>
            /// All and Participantes have no dedicated loading message in FillData and fall to the
            /// generic one.
            /// </summary>
            All = 0,
            RadarZones,
            RadarZoneRoute,
            RadarZoneRouteAndParticipants,
            Participantes,
            Infractions,
            ShowInfractions
        }

        private ISRLog log = SRLogManager.GetCommonLogger();

        private Object zonesLock = new Object();
        private Object infractionsLock = new Object();

        /// <summary>
        /// Its PK_ID, together with pStage's EtapaID, keys every query made in bwFillData_DoWork.
        /// </summary>
        private IProva pRace = null;
        private IEtapa pStage = null;

        /// <summary>
        /// Set in Load. It is true only when all four vehicle image settings are non-empty and
        /// point to existing files, and it picks FullImage or Point drawing for the plotted
        /// vehicle.
        /// </summary>
        private Boolean useImages = false;
        /// <summary>
        /// Loaded once in Load from the settings and handed to each Vehicle built by
        /// ShowInfractions.
        /// </summary>
        private Image StoppedNorthImage = null;
        private Image StoppedNorthEastImage = null;
        private Image NorthImage = null;
        private Image NorthEastImage = null;

        /// <summary>
        /// Caches image groups by GrupoImagemID across route fills, so each group is fetched from
        /// the database once per form. The image file itself is reopened on every fill.
        /// </summary>
        private Dictionary<Int32, IGrupoImagem> dicLandmarkImages = null;
        /// <summary>
        /// Filled by the Infractions branch and read by ShowInfractions. Keys match the list-view
        /// item names. A duplicate InfraccaoID makes Dictionary.Add throw, and the worker's general
        /// catch reports it.
        /// </summary>
        private Dictionary<String, IInfraccao> dicInfractions = null;

        /// <summary>
        /// Switches the window title between the radar and route wording and chooses the incidence
        /// type passed to the infraction query.
        /// </summary>
        private TipoInfraccaoEnum tipoInfraccao;
        #endregion

        #region Constructors
        /// <summary>
        /// Only stores its inputs and prepares the dictionaries. No data is queried until Load runs
        /// FillData.
        /// </summary>
        public SRRadarScreenshots(IProva race, IEtapa stage, TipoInfraccaoEnum tipoInfraccao)
        {
            InitializeComponent();

            // Save variables
            this.pRace = race;
            this.pStage = stage;
            // Initialize objects
            this.dicLandmarkImages = new Dictionary<Int32, IGrupoImagem>();
            this.dicInfractions = new Dictionary<string, IInfraccao>();
            this.tipoInfraccao = tipoInfraccao;
            // The title set here is replaced once Load calls SRRadarScreenshots_Resize, which
            // keeps the route wording but adds the map size.
            if (tipoInfraccao == TipoInfraccaoEnum._Desvios)
            {
                this.InitializeComponentDesvios();
            }
        }
        public void InitializeComponentDesvios()
        {
            this.Text = "Rota: Screenshots";
        }
        #endregion

        #region Fill Methods
        /// <summary>
        /// Starts the worker before opening the loading form, so the form appears while the fill
        /// runs. Calls must not overlap, because BackgroundWorker.RunWorkerAsync throws
        /// InvalidOperationException while a run is still busy.
        /// </summary>
        private void FillData(RadarScreenshotsDataFillType fillType)
        {
            this.log.DebugFormat("fillType = {0}", Enum.GetName(fillType.GetType(), fillType));
            this.bwFillData.RunWorkerAsync(fillType);
            String message;
            switch (fillType)
            {
                case RadarScreenshotsDataFillType.RadarZones:
                    message = "A obter as zonas de radar...";
                    break;
                case RadarScreenshotsDataFillType.RadarZoneRoute:
                    message = "A processar a rota da zona de radar...";
                    break;
                case RadarScreenshotsDataFillType.RadarZoneRouteAndParticipants:
                    message = "A obter os participante e a processar a rota da zona de radar...";
                    break;
                case RadarScreenshotsDataFillType.Infractions:
                    message = "A obter a lista de infracções...";
                    break;
                case RadarScreenshotsDataFillType.ShowInfractions:
                    message = "A processar as infracções no mapa...";
                    break;
                // Covers All and Participantes.
                default:
                    message = "A obter dados...";
                    break;
            }
            // Closed again by bwFillData_RunWorkerCompleted, or earlier in the worker's general
            // exception handler.
            base.ShowLoadingForm(message);
        }
        #endregion

        #region Form Events
        /// <summary>
        /// Checks the map path and vehicle images, configures the map's route colours and widths,
        /// starts the zone fill, and then sets the size-bearing title.
        /// </summary>
        private void SRRadarScreenshots_Load(object sender, EventArgs e)
        {
            // There's no point in the form opening without the mappath
            if (String.IsNullOrEmpty(Properties.Settings.Default.MapPath))
            {
                MessageBox.Show("Caminho invalido do mapa, verifique as configurações.",
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Close();
                return;
            }
            // Starts as true and is cleared only by the existence checks below. A failure while
            // loading the files shows a warning but leaves it unchanged.
            this.useImages = true;
            // Each of the four settings must be non-empty and name an existing file. If any one
            // fails, every vehicle is drawn as a point instead.
            if (String.IsNullOrEmpty(Properties.Settings.Default.MapStoppedVehicleFNImage) ||
                String.IsNullOrEmpty(Properties.Settings.Default.MapStoppedVehicleFNEImage) ||
                String.IsNullOrEmpty(Properties.Settings.Default.MapVehicleFNImage) ||
                String.IsNullOrEmpty(Properties.Settings.Default.MapVehicleFNEImage) ||
                !File.Exists(Properties.Settings.Default.MapStoppedVehicleFNImage) ||
                !File.Exists(Properties.Settings.Default.MapStoppedVehicleFNEImage) ||
                !File.Exists(Properties.Settings.Default.MapVehicleFNImage) ||
                !File.Exists(Properties.Settings.Default.MapVehicleFNEImage))
            {
                MessageBox.Show("Algumas imagens dos participantes não são válida(s), "+
                    "os participantes irão ser exibidos sem imagens ou vá às configurações "+
                    "defini-las.",
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.useImages = false;
            }
            if (this.useImages)
            {
                try
                {
                    this.StoppedNorthImage =
                        global::System.Drawing.Image.FromFile(Properties.Settings.Default.MapStoppedVehicleFNImage);
                    this.StoppedNorthEastImage =
                        global::System.Drawing.Image.FromFile(Properties.Settings.Default.MapStoppedVehicleFNEImage);
                    this.NorthImage =
                        global::System.Drawing.Image.FromFile(Properties.Settings.Default.MapVehicleFNImage);
                    this.NorthEastImage =
                        global::System.Drawing.Image.FromFile(Properties.Settings.Default.MapVehicleFNEImage);
                }
                catch (Exception)
                {
                    MessageBox.Show("Não foi possivel usar as imagens seleccionadas nas "+
                        "configurações, verifique-as nas configurações.",
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            // The map path is known to be non-empty here because of the check at the top of this
            // method.
            this.mapControl1.MapPath = Properties.Settings.Default.MapPath;
            this.mapControl1.VehicleLabelColorInit = Properties.Settings.Default.RadarAnalyserVehicleLabelInitColor;
            this.mapControl1.VehicleLabelColorEnd = Properties.Settings.Default.RadarAnalyserVehicleLabelEndColor;
            this.mapControl1.VehicleLabelTextColor = Color.Black;
            this.mapControl1.BaseRoute.LineColor = Properties.Settings.Default.RadarAnalyserRouteColor;
            this.mapControl1.BaseRoute.LineWidth = 3;
            this.mapControl1.BaseRoute.NoCoverageLineColor = Properties.Settings.Default.RadarAnalyserRouteColor;
            this.mapControl1.BaseRoute.PointColor = Properties.Settings.Default.RadarAnalyserRouteColor;

            // Only zones are loaded at start. The route, participants and infractions wait for the
            // user's selections.
            this.FillData(RadarScreenshotsDataFillType.RadarZones);

            // Called directly so the title shows the map size before any resize happens.
            this.SRRadarScreenshots_Resize(this, e);
        }
        /// <summary>
        /// Hooked to the map control's Resize event, not the form's, so the title reports the map's
        /// own pixel size. With the designer size it reads, for example, "Radares - Screenshots:
        /// 454x309".
        /// </summary>
        private void SRRadarScreenshots_Resize(object sender, EventArgs e)
        {
            if (tipoInfraccao == TipoInfraccaoEnum._Desvios)
            {
                this.Text = String.Format("Rota - Screenshots: {0}x{1}", this.mapControl1.Width, this.mapControl1.Height);
            }
            else
            {
                this.Text = String.Format("Radares - Screenshots: {0}x{1}", this.mapControl1.Width, this.mapControl1.Height);
            }
        }
        /// <summary>
        /// Runs before the focused control sees the key because KeyPreview is set in the designer.
        /// Shortcuts act only when no Alt, Ctrl or Shift is held.
        /// </summary>
        private void SRRadarScreenshots_KeyDown(object sender, KeyEventArgs e)
        {
            if (!e.Alt && !e.Control && !e.Shift)
            {
                switch (e.KeyCode)
                {
                    case Keys.F6:
                        // Leaving SuppressKeyPress false lets the key continue to the focused
                        // control after the shortcut runs.
                        e.SuppressKeyPress = false;
                        this.tsbtnExport_Click(this, e);
                        break;
                    case Keys.F8:
                        e.SuppressKeyPress = false;
                        this.btnShow_Click(sender, e);
                        break;
                    case Keys.Oemplus:
                    case Keys.Add:
                        e.SuppressKeyPress = false;
                        this.tsbtnZoomIn_Click(sender, e);
                        break;
                    case Keys.OemMinus:
                    case Keys.Subtract:
                        e.SuppressKeyPress = false;
                        this.tsbtnZoomOut_Click(sender, e);
                        break;
                    case Keys.Multiply:
                        e.SuppressKeyPress = false;
                        this.tsbtnZoomTotal_Click(sender, e);
                        break;
                    case Keys.F11:
                        e.SuppressKeyPress = false;
                        this.tsbtnHistoryBack_Click(sender, e);
                        break;
                    case Keys.F12:
                        e.SuppressKeyPress = false;
                        this.tsbtnHistoryNext_Click(sender, e);
                        break;
                }
            }
        }
        private void tsbtnZoomIn_Click(object sender, EventArgs e)
        {
            this.mapControl1.ZoomIn();
        }
        private void tsbtnZoomOut_Click(object sender, EventArgs e)
        {
            this.mapControl1.ZoomOut();
        }
        private void tsbtnZoomTotal_Click(object sender, EventArgs e)
        {
            this.mapControl1.ZoomTotal();
        }
        /// <summary>
        /// Steps the map one entry back in its view history. tsbtnHistoryNext_Click passes 1 to
        /// step forward.
        /// </summary>
        private void tsbtnHistoryBack_Click(object sender, EventArgs e)
        {
            this.mapControl1.History(-1);
        }
        private void tsbtnHistoryNext_Click(object sender, EventArgs e)
        {
            this.mapControl1.History(1);
        }
        /// <summary>
        /// Nothing is exported if the dialog is cancelled. Otherwise the format comes from the
        /// chosen file's extension, not from the selected filter.
        /// </summary>
        private void tsbtnExport_Click(object sender, EventArgs e)
        {
            if (this.saveDlg.ShowDialog(this) == DialogResult.OK)
            {
                // Starts as JPG so the ".jpeg" case needs no assignment.
                ExportFormat exportFormat = ExportFormat.JPG;
                // Lower-casing makes the match case-insensitive: "shot.GIF" gives ".gif" and
                // exports as GIF. Any extension not listed, ".jpg" among them, shows the warning
                // and exports nothing.
                switch (Path.GetExtension(this.saveDlg.FileName).ToLower())
                {
                    case ".bmp":
                        exportFormat = ExportFormat.BMP;
                        break;
                    case ".emf":
                        exportFormat = ExportFormat.EMF;
                        break;
                    case ".gif":
                        exportFormat = ExportFormat.GIF;
                        break;
                    case ".svg":
                        exportFormat = ExportFormat.SVG;
                        break;
                    case ".wmf":
                        exportFormat = ExportFormat.WMF;
                        break;
                    case ".jpeg":
                        // JPG is already the default value
                        break;
                    default:
                        MessageBox.Show(this, "Formato invalido, escolha um dos disponiveis.",
                            this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Eventhough this isn't the best of ways, a return in the middle of a method, it's needed since
                        // there's no point in going further if the format isn't valid
                        return;
                }
                this.mapControl1.Export(this.saveDlg.FileName, exportFormat);
            }
        }
        /// <summary>
        /// Applies the toggle to the landmarks currently on the map. Landmarks rebuilt later read
        /// the same Checked state.
        /// </summary>
        private void tsbtnShowLandmarks_Click(object sender, EventArgs e)
        {
            foreach (Landmark l in this.mapControl1.Landmarks)
            {
                l.Visible = this.tsbtnShowLandmarks.Checked;
            }
        }
        /// <summary>
        /// SelectionChangeCommitted fires only on a user choice, so setting SelectedItem in code
        /// during a fill does not start another fill.
        /// </summary>
        private void cbRadarZone_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.FillData(RadarScreenshotsDataFillType.RadarZoneRouteAndParticipants);
        }
        /// <summary>
        /// The Infractions fill casts cbRadarZone.SelectedValue to Int32, so it cannot run without
        /// a zone. Clearing the participant returns the form to a consistent state.
        /// </summary>
        private void cbParticipants_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (this.cbRadarZone.SelectedItem == null)
            {
                MessageBox.Show(this, "Necessita de seleccionar a zona de radar.",
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.cbParticipants.SelectedItem = null;
                return;
            }
            this.FillData(RadarScreenshotsDataFillType.Infractions);
        }
        /// <summary>
        /// Also reached through F8. It plots the list-view items that are checked at the time of
        /// the call.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            this.FillData(RadarScreenshotsDataFillType.ShowInfractions);
        }
        #endregion

        #region Background worker
        /// <summary>
        /// Runs the branches matching the fill type passed to RunWorkerAsync. Each branch replaces
        /// one part of the form's state: zones, route and landmarks, participants, the infraction
        /// list, or the plotted vehicle.
        /// </summary>
        private void bwFillData_DoWork(object sender, DoWorkEventArgs e)
        {
            // When RunOnFormThread returns true this call ends at once. The rest of the body reads
            // and writes the combo boxes, list view and map directly.
            if (RunOnFormThread(bwFillData_DoWork, sender, e)) return;
            BackgroundWorker w = sender as BackgroundWorker;
            // Stops before any query if cancellation was requested, and marks the result as
            // cancelled.
            if (w.CancellationPending)
            {
                e.Cancel = true;
                return;
            }
            // The argument is the enum value FillData passed in. Several of the independent
            // if-blocks below can match one value.
            RadarScreenshotsDataFillType fillType = (RadarScreenshotsDataFillType)e.Argument;
            this.log.Info("Filling RadarAnalyserScreenshots data.");
            try
            {
                if (fillType == RadarScreenshotsDataFillType.RadarZones)
                {
                    // Loads the stage's zones and mirrors them twice: as coloured zones on the
                    // map's base route and as choices in cbRadarZone.
                    IBLZonaRadar bl = new BLZonaRadar();
                    ArrayList rows = bl.GetZonasRadar(this.pRace.PK_ID, this.pStage.EtapaID);
                    #region Update mapcontrol
                    this.mapControl1.BaseRoute.RadarZones.Clear();
                    foreach (IZonaRadar zonaRadar in rows)
                    {
                        this.mapControl1.BaseRoute.RadarZones.Add(new RadarZone(zonaRadar.ZonaID, Properties.Settings.Default.RadarAnalyserRouteRadarZoneColor));
                    }
                    #endregion
                    #region Update table
                    // The binding is removed before Items.Clear, because a ComboBox does not allow
                    // its Items to be modified while a DataSource is set.
                    this.cbRadarZone.DataSource = null;
                    this.cbRadarZone.Items.Clear();
                    if (rows.Count > 0)
                    {
                        // Create a logical sorter
                        rows.Sort(new StringLogicalSorter("ZonaNome", true));
                        // Binding happens only when there are rows. With no rows the combo stays
                        // empty and unbound.
                        this.cbRadarZone.DataSource = rows;
                        this.cbRadarZone.DisplayMember = "ZonaNome";
                        this.cbRadarZone.ValueMember = "ZonaID";
                    }
                    // Leaves no zone selected, so the user has to commit a choice before the route
                    // and participants load.
                    this.cbRadarZone.SelectedItem = null;
                    #endregion
                    this.log.DebugFormat("Added {0} RadarZones filling RadarZonesScreenshots data.", rows.Count);
                }

                // Rebuilds the landmarks and the base route, and zooms the map to the points of
                // the selected zone.
                if (fillType == RadarScreenshotsDataFillType.RadarZoneRoute ||
                    fillType == RadarScreenshotsDataFillType.RadarZoneRouteAndParticipants)
                {
                    // Painting stays off while the route and landmarks are rebuilt. The finally
                    // block turns it back on even when a query throws.
                    this.mapControl1.EnablePaint = false;
                    this.mapControl1.BaseRoute.Hide();
                    this.mapControl1.BaseRoute.Positions.Clear();
                    // Prepare these values
                    IBLRota blro = new BLRota();
                    IBLMarco blma = new BLMarco();
                    IBLGrupoImagem blgi = new BLGrupoImagem();
                    // First create the landmarks, so they are bellow the route line
                    ArrayList marcosRowsStart = blma.GetMarcosByProvaID(this.pRace.PK_ID, this.pStage.EtapaID);
                    // Landmarks are rebuilt from scratch on every route fill.
                    this.mapControl1.Landmarks.Clear();
                    foreach (IMarco rowMarco in marcosRowsStart)
                    {
                        // Fetches each image group only the first time its ID is seen, and then
                        // reuses it from dicLandmarkImages.
                        if (!dicLandmarkImages.ContainsKey(rowMarco.GrupoImagemID))
                        {
                            IGrupoImagem gi = blgi.GetGrupoImagemByID(rowMarco.GrupoImagemID);
                            dicLandmarkImages.Add(rowMarco.GrupoImagemID, gi);
                        }
                        Image landmarkImage = null;
                        // If the image file cannot be opened, the error is logged and the landmark
                        // is still added, with a null image.
                        try
                        {
                            landmarkImage = Image.FromFile(dicLandmarkImages[rowMarco.GrupoImagemID].Caminho);
                        }
                        catch (Exception ex)
                        {
                            this.log.Error("Unable to get image for landmark", ex);
                        }
                        Landmark l = new Landmark(rowMarco.MarcoID.ToString(),
                            new Position(rowMarco.Longitude, rowMarco.Latitude, 0), landmarkImage, rowMarco.Label);
                        // New landmarks follow the current toggle state, so a rebuild does not
                        // undo the user's choice.
                        l.Visible = this.tsbtnShowLandmarks.Checked;
                        this.mapControl1.Landmarks.Add(l);
                    }
                    // Then create the route
                    ArrayList valores = blro.GetRotaMainByProvaID(this.pRace.PK_ID, this.pStage.EtapaID);
                    // The bounds start inverted and grow only from positions inside the zone. If
                    // no position qualifies, they stay at MaxValue and MinValue.
                    Double minX = Double.MaxValue;
                    Double maxX = Double.MinValue;
                    Double minY = Double.MaxValue;
                    Double maxY = Double.MinValue;
                    // Holds at most one entry, the selected zone row. With nothing selected it is
                    // empty and passed to Utils.GetRadarZoneID as is.
                    ArrayList radarZone = new ArrayList();
                    if (this.cbRadarZone.SelectedItem != null)
                    {
                        radarZone.Add(this.cbRadarZone.SelectedItem);
                    }
                    foreach (IRota valor in valores)
                    {
                        // Every route point is added to the base route. Its RadarZoneID comes from
                        // Utils.GetRadarZoneID against the selected zone.
                        MapPosition position = new MapPosition(valor.Data, valor.Longitude, valor.Latitude,
                            0, valor.Rumo, valor.VelocidadeLevantamento, valor.Sensores, true,
                            Utils.GetRadarZoneID(radarZone, valor));
                        this.mapControl1.BaseRoute.Positions.Add(position);
                        // Only points with a zone ID of zero or more widen the zoom box. For
                        // example, zone points at longitudes 10 and 12 give minX 10 and maxX 12.
                        if (position.RadarZoneID >= 0)
                        {
                            if (minX > valor.Longitude) { minX = valor.Longitude; }
                            if (maxX < valor.Longitude) { maxX = valor.Longitude; }
                            if (minY > valor.Latitude) { minY = valor.Latitude; }
                            if (maxY < valor.Latitude) { maxY = valor.Latitude; }
                        }
                    }
                    this.mapControl1.BaseRoute.Show();
                    try
                    {
                        // The catch below handles an ArgumentException from this assignment, such
                        // as when the bounds were never narrowed.
                        this.mapControl1.LogicalRect = new RectangleD(minX, minY, maxX, maxY);
                    }
                    catch (ArgumentException)
                    {
                        MessageBox.Show("Não foi possivel fazer o zoom automatico, "+
                            "necessita de o realizar manualmente.",
                            this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // Steps back until History(-1) returns false, reaching the start of the
                        // view history, and then calls History(2).
                        while (this.mapControl1.History(-1)) { /*It's not meant to do anything*/ }
                        this.mapControl1.History(2);
                    }
                }

                // Loads only the participants that have infractions in the selected zone, sorted
                // by VeiculoID, into cbParticipants.
                if (fillType == RadarScreenshotsDataFillType.Participantes ||
                    fillType == RadarScreenshotsDataFillType.RadarZoneRouteAndParticipants)
                {
                    IBLParticipacaoProva bl = new BLParticipacaoProva();
                    // ComboBoxSelectedValueHelper supplies the zone ID of cbRadarZone's current
                    // selection to the participant query.
                    ArrayList rows = bl.GetParticipacaoProvaWithInfraccoes(this.pRace.PK_ID, this.pStage.EtapaID,
                        ComboBoxSelectedValueHelper.GetSelectedValue(this.cbRadarZone));
                    #region Update table
                    // The binding is cleared before the items, for the same reason as in the zone
                    // combo. No participant is left selected, so the user must commit one.
                    this.cbParticipants.DataSource = null;
                    this.cbParticipants.Items.Clear();
                    if (rows.Count > 0)
                    {
                        // Create a logical sorter
                        rows.Sort(new Int64Sorter("VeiculoID", true));
                        this.cbParticipants.DataSource = new ParticipantComboBoxHelper(rows);
                        this.cbParticipants.DisplayMember = "Display";
                        this.cbParticipants.ValueMember = "ID";
                    }
                    this.cbParticipants.SelectedItem = null;
                    #endregion
                    this.log.DebugFormat("Added {0} Participants filling RadarZonesScreenshots data.", rows.Count);
                }

                // Replaces both the list view and dicInfractions with the infractions of the
                // selected zone and participant. The two are kept in step through the InfraccaoID
                // key.
                if (fillType == RadarScreenshotsDataFillType.Infractions)
                {
                    this.dicInfractions.Clear();
                    IBLInfraccao blin = new BLInfraccao();
                    // Stays -1 for any infraction type other than _Desvios or _Radar.
                    int tipoIncidencia = -1;
                    switch (this.tipoInfraccao)
                    {
                        case TipoInfraccaoEnum._Desvios:
                            tipoIncidencia = 2;
                            break;
                        case TipoInfraccaoEnum._Radar:
                            tipoIncidencia = 1;
                            break;
                    }
                    // Needs both a zone and a participant to be selected. The SelectedValue cast
                    // and the ParticipantDisplayHelper cast rely on both being set.
                    ArrayList incidencias = blin.GetInfraccoesByZonaParticipante(this.pRace.PK_ID,
                        this.pStage.EtapaID, (Int32)this.cbRadarZone.SelectedValue,
                        ((ParticipantComboBoxHelper.ParticipantDisplayHelper)this.cbParticipants.SelectedItem).Value.VeiculoID,
                        tipoIncidencia);
                    // Numbers the labels from 1 in the order the query returns them: the first
                    // infraction is "Infracção #1", the second "#2", and so on.
                    int i = 1;
                    #region Update lv
                    this.lvInfractions.BeginUpdate();
                    this.lvInfractions.Items.Clear();
                    foreach (IInfraccao inf in incidencias)
                    {
                        // The item name below uses the same string, which is how ShowInfractions
                        // gets from a checked item back to its infraction.
                        this.dicInfractions.Add(inf.InfraccaoID.ToString(), inf);
                        ListViewItem item = new ListViewItem(
                            String.Format("Infracção #{0}", i.ToString()));
                        item.Name = inf.InfraccaoID.ToString();
                        // Every new infraction starts checked, so Show plots all of them until the
                        // user unchecks some.
                        item.Checked = true;
                        this.lvInfractions.Items.Add(item);
                        i++;
                    }
                    #endregion
                    this.log.DebugFormat("Added {0} Infractions filling RadarZonesScreenshots data.", incidencias.Count);
                }

                // Plots the checked infractions as a single vehicle, one map position per
                // infraction, and first removes any vehicle shown earlier.
                if (fillType == RadarScreenshotsDataFillType.ShowInfractions)
                {
                    this.mapControl1.Vehicles.Clear();
                    if (this.dicInfractions.Count == 0)
                    {
                        // Shown on the UI thread: under Mono a message box of the worker thread gets no input.
                        this.Invoke((MethodInvoker)delegate { MessageBox.Show(this, "O participante não possui infrcções.",
                            this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); });
                    }
                    else
                    {
                        #region Show infractions
                        // Initialize varaiables
                        Vehicle transport = new Vehicle();
                        // Uses the four loaded images when useImages is true, and a plain point
                        // otherwise.
                        transport.DrawMode = this.useImages ? VehicleDrawMode.FullImage : VehicleDrawMode.Point;
                        if (this.useImages)
                        {
                            transport.StoppedNorthImage = this.StoppedNorthImage;
                            transport.StoppedNorthEastImage = this.StoppedNorthEastImage;
                            transport.NorthImage = this.NorthImage;
                            transport.NorthEastImage = this.NorthEastImage;
                        }
                        transport.IsLabelVisible = true;
                        transport.IsSpeedVisible = true;
                        transport.IsDateVisible = true;
                        // The vehicle's route, line and point are all red to set them apart from
                        // the base route colours from the settings.
                        transport.VehicleRoute.PointColor = transport.VehicleRoute.NoCoverageLineColor = transport.VehicleRoute.LineColor = Color.Red;
                        transport.Label = ((ParticipantComboBoxHelper.ParticipantDisplayHelper)this.cbParticipants.SelectedItem).Value.VeiculoID.ToString();
                        if (this.mapControl1.Vehicles.Count > 0) { this.mapControl1.Vehicles.Clear(); }
                        #region Prepare Vehicle
                        this.mapControl1.Vehicles.Clear();
                        IBLRotaGPS bl = new BLRotaGPS();
                        // Reads only the checked items, each linked through its Name to an
                        // infraction whose RotaID identifies the GPS record.
                        foreach (ListViewItem item in this.lvInfractions.CheckedItems)
                        {
                            // Queries one GPS record per checked infraction. A record returned as
                            // null is skipped, so the vehicle can have fewer positions than
                            // checked items.
                            IRotaGPS rowValor = bl.GetRotaGPSByID(pRace.PK_ID, pStage.EtapaID,
                                this.dicInfractions[item.Name].RotaID);
                            if (rowValor != null)
                            {
                                transport.VehicleRoute.Positions.Add(new MapPosition(
                                     rowValor.Data, rowValor.Longitude, rowValor.Latitude,
                                    0, rowValor.Rumo, rowValor.Velocidade, rowValor.Satelites, true));
                            }
                        }
                        #endregion
                        #region Refresh mapcontrol (with the vehicle)
                        // The vehicle is added even if no positions were found. The forced refresh
                        // then redraws the map with it.
                        this.mapControl1.Vehicles.Add(transport);
                        // Refreash the mapcontrol (with the vehicle)
                        this.mapControl1.Refresh(true);
                        #endregion
                        #endregion
                    }
                    this.log.DebugFormat("Shown {0} Infractions filling RadarZonesScreenshots data.", this.lvInfractions.CheckedItems.Count);
                }
            }
            catch (CannotConnectException ex)
            {
                // A lost database connection is logged and reported to the user. The finally block
                // still restores painting.
                this.log.Error("Unable to connect to the database.", ex);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique "+
                    "se o serviço da base de dados está a funcionar.",
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception ex)
            {
                this.log.Error("Unknown exception caught filling RadarZonesScreenshots data.", ex);
                // Closes the loading form before showing the error dialog. RunWorkerCompleted
                // calls CloseLoadingForm again afterwards.
                this.CloseLoadingForm();
                ExceptionMessageBox.Show(this,
                    "Unknown exception caught filling RadarZonesScreenshots data.", this.Text, ex);
            }
            finally
            {
                // Runs on every exit path. It ends the list-view update and turns map painting
                // back on after the route branch disabled it.
                this.lvInfractions.EndUpdate();
                this.mapControl1.EnablePaint = true;
            }
        }
        /// <summary>
        /// Ends every fill by closing the loading form opened in FillData, whether the run
        /// succeeded, failed or was cancelled.
        /// </summary>
        private void bwFillData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.CloseLoadingForm();
        }
        #endregion

        private void cbParticipants_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
