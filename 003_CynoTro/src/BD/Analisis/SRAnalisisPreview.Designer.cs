namespace CynoTro.BD.Analisis
{
    partial class SRAnalisisPreview
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SRAnalisisPreview));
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
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.LeftToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.gbPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbPreviewPoints)).BeginInit();
            this.tsMap.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.BottomToolStripPanelVisible = false;
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.gbPreview);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.mcPreview);
            this.controlRenderer1.SetRenderMode(this.toolStripContainer1.ContentPanel, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(595, 446);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // toolStripContainer1.LeftToolStripPanel
            // 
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
            this.gbPreview.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
            this.gbPreview.Controls.Add(this.tbPreviewPoints);
            this.gbPreview.Location = new System.Drawing.Point(12, 360);
            this.gbPreview.Name = "gbPreview";
            this.controlRenderer1.SetRenderMode(this.gbPreview, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.gbPreview.Size = new System.Drawing.Size(571, 74);
            this.gbPreview.TabIndex = 5;
            this.gbPreview.TabStop = false;
            this.gbPreview.Text = "Pré-Visualizar (Visivel até ao ponto ID: 0)";
            // 
            // tbPreviewPoints
            // 
            this.tbPreviewPoints.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPreviewPoints.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
            this.tbPreviewPoints.Location = new System.Drawing.Point(6, 19);
            this.tbPreviewPoints.Name = "tbPreviewPoints";
            this.controlRenderer1.SetRenderMode(this.tbPreviewPoints, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.tbPreviewPoints.Size = new System.Drawing.Size(559, 45);
            this.tbPreviewPoints.TabIndex = 0;
            this.tbPreviewPoints.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.tbPreviewPoints.MouseCaptureChanged += new System.EventHandler(this.tbPreviewPoints_MouseCaptureChanged);
            this.tbPreviewPoints.ValueChanged += new System.EventHandler(this.tbPreviewPoints_ValueChanged);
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
            this.mcPreview.PaintLayerName = "AnalisisPreviewLayer";
            this.mcPreview.ShowPropertiesMenu = false;
            this.mcPreview.Size = new System.Drawing.Size(595, 354);
            this.mcPreview.TabIndex = 4;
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
            this.sfdExport.Filter = "Bitmap (*.bmp)|*.bmp|EMF (*.emf)|*.emf|Gif (*.gif)|*.gif|Jpeg (*.jpeg)|*.jpeg|SVG (*.svg)|*.svg|WMF (*.wmf)|*.wmf";
            this.sfdExport.FilterIndex = 4;
            this.sfdExport.SupportMultiDottedExtensions = true;
            this.sfdExport.Title = "Exportar Imagem... ";
            // 
            // SRAnalisisPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(632, 446);
            this.Controls.Add(this.toolStripContainer1);
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "SRAnalisisPreview";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pré-Visualização";
            this.Load += new System.EventHandler(this.SRAnalisisPreview_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SRAnalisisPreview_FormClosing);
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
            this.ResumeLayout(false);

        }

        #endregion

        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.ComponentModel.BackgroundWorker bwShowData;
        private System.ComponentModel.BackgroundWorker bwLoadData;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.GroupBox gbPreview;
        private System.Windows.Forms.TrackBar tbPreviewPoints;
        private CynoTro.Map.MapControl mcPreview;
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
        private System.Windows.Forms.SaveFileDialog sfdExport;
    }
}
