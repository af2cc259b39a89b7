/*
 * Lists landmarks in a four-column list view with a filter bar, a toolbar and a context menu, and
 * runs the loading and removal work on two background workers. The constructor builds the
 * controls, creates empty lookup dictionaries, stores the race and stage it is given, and assigns
 * one sorter type per column. On Load the filter combo is filled from the column headers, a full
 * fill is started with a loading form shown, and the list is sorted by its first column. Both
 * workers share one completion handler that closes the loading form. When the form is shown
 * modally, closing it reports retValue as the dialog result.
 */
namespace CynoTro.Races.Survey.Landmarks
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;

  using log4net;
  using log4net.Config;


  using CynoTro.Base;
  using CynoTro.Logger;
  using CynoTro.Windows.Forms;
  using CynoTro.Windows.Forms.ListViews.Sorter;
  using CynoTro.Windows.Forms.ListViews.Sorter.Sorters;

  using SRAnalysis;



  using SRODL;
  using SRODL.ClassDefinition.Provas;
  using SRODL.ClassDefinition.Rotas;


  /// <summary>
  /// Summary description for SRLandmarkManager.
  /// </summary>
  public class SRLandmarkManager : SRBaseForm
  {
    #region Components Design
    /// <summary>
    /// Owns the renderer, the context menu and the sort manager built in InitializeComponent, so
    /// Dispose frees them together.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.ToolStripContainer tscLandmark;
    private System.Windows.Forms.ToolStrip tsLandmark;
    private System.Windows.Forms.ToolStripButton tsbtnRemoveLandmark;
    private System.Windows.Forms.ToolStripSeparator tsLandmarkSep1;
    private System.Windows.Forms.ToolStripButton tsbtnHelp;
    private System.Windows.Forms.ToolStripSplitButton tssbtnInsertLandmark;
    private System.Windows.Forms.ToolStripMenuItem tsmisbtnInsertLandmark;
    private System.Windows.Forms.ToolStripMenuItem tsmisbtnInsertLandmarkMap;
    private System.Windows.Forms.ToolStripSplitButton tssbtnModifyLandmark;
    private System.Windows.Forms.ToolStripMenuItem tsmisbtnModifyLandmark;
    private System.Windows.Forms.ToolStripMenuItem tsmisbtnModifyLandmarkMap;
    private System.Windows.Forms.GroupBox gbLandmarks;
    private System.Windows.Forms.ListView lvLandmarks;
    private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
    private System.Windows.Forms.ColumnHeader chLandmarkName;
    private System.Windows.Forms.ColumnHeader chLandmarkImageGroup;
    private System.Windows.Forms.ColumnHeader chLandmarkLongitude;
    private System.Windows.Forms.ColumnHeader chLandmarkLatitude;
    private System.Windows.Forms.ToolStrip tsFilter;
    private System.Windows.Forms.ToolStripTextBox tstxtFilter;
    private System.Windows.Forms.ToolStripLabel tslblFilterBy;
    private System.Windows.Forms.ToolStripComboBox tscbFilterBy;
    private System.Windows.Forms.ToolStripSeparator tsFilterSep1;
    private System.Windows.Forms.ToolStripButton tsbtnFilter;
    private System.Windows.Forms.ToolStripButton tsbtnClearFilter;
    private System.Windows.Forms.ContextMenuStrip cmsLandmark;
    private System.Windows.Forms.ToolStripMenuItem tsmiInsertLandmark;
    private System.Windows.Forms.ToolStripMenuItem tsmiInsertLandmarkForm;
    private System.Windows.Forms.ToolStripMenuItem tsmiInsertLandmarkMap;
    private System.Windows.Forms.ToolStripMenuItem tsmiModifyLandmark;
    private System.Windows.Forms.ToolStripMenuItem tsmiRemoveLandmark;
    private System.Windows.Forms.ToolStripMenuItem tsmiModifyLandmarkForm;
    private System.Windows.Forms.ToolStripMenuItem tsmiModifyLandmarkMap;
    /// <summary>
    /// The bool passed to RunWorkerAsync is true for a full fill and false for a filter pass;
    /// FillLandmarksData chooses the loading message from the same value.
    /// </summary>
    private System.ComponentModel.BackgroundWorker bwFillData;
    private System.ComponentModel.BackgroundWorker bwRemoveData;
    private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager1;
    #endregion Components Design

    #region Private Vars
    /// <summary>
    /// Copied into DialogResult while the form closes, but only when it is modal; starts as Cancel.
    /// </summary>
    private DialogResult retValue;
    /// <summary>
    /// Written on the UI thread just before bwFillData starts, so the worker reads the column that
    /// was chosen for that run.
    /// </summary>
    private int iFilterColumn;
    IProva pRace;
    IEtapa pStage;
    /// <summary>
    /// All four dictionaries are created empty in the constructor.
    /// </summary>
    Dictionary<string, IMarco> dicLandmarks;
    Dictionary<int, IGrupoImagem> dicLandmarkGroups;
    Dictionary<int, IProva> dicRaces;
    Dictionary<int, IEtapa> dicStages; 
    #endregion Private Vars

    #region Windows Form Designer generated code
    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Components are freed only when disposing is true; the finalizer path goes straight to the
      // base class.
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SRLandmarkManager));
      this.tscLandmark = new System.Windows.Forms.ToolStripContainer();
      this.gbLandmarks = new System.Windows.Forms.GroupBox();
      this.lvLandmarks = new System.Windows.Forms.ListView();
      this.chLandmarkName = new System.Windows.Forms.ColumnHeader();
      this.chLandmarkImageGroup = new System.Windows.Forms.ColumnHeader();
      this.chLandmarkLongitude = new System.Windows.Forms.ColumnHeader();
      this.chLandmarkLatitude = new System.Windows.Forms.ColumnHeader();
      this.tsLandmark = new System.Windows.Forms.ToolStrip();
      this.tssbtnInsertLandmark = new System.Windows.Forms.ToolStripSplitButton();
      this.tsmisbtnInsertLandmark = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmisbtnInsertLandmarkMap = new System.Windows.Forms.ToolStripMenuItem();
      this.tssbtnModifyLandmark = new System.Windows.Forms.ToolStripSplitButton();
      this.tsmisbtnModifyLandmark = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmisbtnModifyLandmarkMap = new System.Windows.Forms.ToolStripMenuItem();
      this.tsbtnRemoveLandmark = new System.Windows.Forms.ToolStripButton();
      this.tsLandmarkSep1 = new System.Windows.Forms.ToolStripSeparator();
      this.tsbtnHelp = new System.Windows.Forms.ToolStripButton();
      this.tsFilter = new System.Windows.Forms.ToolStrip();
      this.tstxtFilter = new System.Windows.Forms.ToolStripTextBox();
      this.tslblFilterBy = new System.Windows.Forms.ToolStripLabel();
      this.tscbFilterBy = new System.Windows.Forms.ToolStripComboBox();
      this.tsFilterSep1 = new System.Windows.Forms.ToolStripSeparator();
      this.tsbtnFilter = new System.Windows.Forms.ToolStripButton();
      this.tsbtnClearFilter = new System.Windows.Forms.ToolStripButton();
      this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
      this.cmsLandmark = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.tsmiInsertLandmark = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmiInsertLandmarkForm = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmiInsertLandmarkMap = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmiModifyLandmark = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmiModifyLandmarkForm = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmiModifyLandmarkMap = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmiRemoveLandmark = new System.Windows.Forms.ToolStripMenuItem();
      this.bwFillData = new System.ComponentModel.BackgroundWorker();
      this.bwRemoveData = new System.ComponentModel.BackgroundWorker();
      this.listViewSortManager1 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
      this.tscLandmark.ContentPanel.SuspendLayout();
      this.tscLandmark.TopToolStripPanel.SuspendLayout();
      this.tscLandmark.SuspendLayout();
      this.gbLandmarks.SuspendLayout();
      this.tsLandmark.SuspendLayout();
      this.tsFilter.SuspendLayout();
      this.cmsLandmark.SuspendLayout();
      this.SuspendLayout();
      // 
      // tscLandmark
      // 
      this.tscLandmark.BottomToolStripPanelVisible = false;
      // 
      // tscLandmark.ContentPanel
      // 
      this.tscLandmark.ContentPanel.Controls.Add(this.gbLandmarks);
      this.tscLandmark.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
      this.tscLandmark.ContentPanel.Size = new System.Drawing.Size(492, 302);
      this.tscLandmark.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tscLandmark.LeftToolStripPanelVisible = false;
      this.tscLandmark.Location = new System.Drawing.Point(0, 0);
      this.tscLandmark.Name = "tscLandmark";
      this.tscLandmark.RightToolStripPanelVisible = false;
      this.tscLandmark.Size = new System.Drawing.Size(492, 366);
      this.tscLandmark.TabIndex = 0;
      this.tscLandmark.Text = "toolStripContainer1";
      // 
      // tscLandmark.TopToolStripPanel
      // 
      this.tscLandmark.TopToolStripPanel.Controls.Add(this.tsLandmark);
      this.tscLandmark.TopToolStripPanel.Controls.Add(this.tsFilter);
      // 
      // gbLandmarks
      // 
      this.gbLandmarks.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.gbLandmarks.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
      this.gbLandmarks.Controls.Add(this.lvLandmarks);
      this.gbLandmarks.Location = new System.Drawing.Point(12, 7);
      this.gbLandmarks.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
      this.gbLandmarks.Name = "gbLandmarks";
      this.controlRenderer1.SetRenderMode(this.gbLandmarks, CynoTro.Windows.Forms.ControlRenderMode.RenderWithExplorerBar);
      this.gbLandmarks.Size = new System.Drawing.Size(468, 283);
      this.gbLandmarks.TabIndex = 0;
      this.gbLandmarks.TabStop = false;
      this.gbLandmarks.Text = "Lista de Marcos";
      // 
      // lvLandmarks
      // 
      this.lvLandmarks.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.lvLandmarks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chLandmarkName,
            this.chLandmarkImageGroup,
            this.chLandmarkLongitude,
            this.chLandmarkLatitude});
      this.lvLandmarks.FullRowSelect = true;
      this.lvLandmarks.GridLines = true;
      this.lvLandmarks.Location = new System.Drawing.Point(6, 19);
      this.lvLandmarks.Name = "lvLandmarks";
      this.lvLandmarks.Size = new System.Drawing.Size(456, 258);
      this.lvLandmarks.TabIndex = 0;
      this.lvLandmarks.UseCompatibleStateImageBehavior = false;
      this.lvLandmarks.View = System.Windows.Forms.View.Details;
      // 
      // chLandmarkName
      // 
      this.chLandmarkName.Text = "Nome";
      this.chLandmarkName.Width = 200;
      // 
      // chLandmarkImageGroup
      // 
      this.chLandmarkImageGroup.Text = "Grupo";
      this.chLandmarkImageGroup.Width = 100;
      // 
      // chLandmarkLongitude
      // 
      this.chLandmarkLongitude.Text = "Longitude";
      this.chLandmarkLongitude.Width = 100;
      // 
      // chLandmarkLatitude
      // 
      this.chLandmarkLatitude.Text = "Latitude";
      this.chLandmarkLatitude.Width = 100;
      // 
      // tsLandmark
      // 
      this.tsLandmark.Dock = System.Windows.Forms.DockStyle.None;
      this.tsLandmark.ImageScalingSize = new System.Drawing.Size(32, 32);
      this.tsLandmark.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssbtnInsertLandmark,
            this.tssbtnModifyLandmark,
            this.tsbtnRemoveLandmark,
            this.tsLandmarkSep1,
            this.tsbtnHelp});
      this.tsLandmark.Location = new System.Drawing.Point(3, 0);
      this.tsLandmark.Name = "tsLandmark";
      this.tsLandmark.Size = new System.Drawing.Size(375, 39);
      this.tsLandmark.TabIndex = 0;
      // 
      // tssbtnInsertLandmark
      // 
      this.tssbtnInsertLandmark.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmisbtnInsertLandmark,
            this.tsmisbtnInsertLandmarkMap});
      this.tssbtnInsertLandmark.Image = ((System.Drawing.Image)(resources.GetObject("tssbtnInsertLandmark.Image")));
      this.tssbtnInsertLandmark.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tssbtnInsertLandmark.Name = "tssbtnInsertLandmark";
      this.tssbtnInsertLandmark.Size = new System.Drawing.Size(87, 36);
      this.tssbtnInsertLandmark.Text = "&Inserir";
      // 
      // tsmisbtnInsertLandmark
      // 
      this.tsmisbtnInsertLandmark.Name = "tsmisbtnInsertLandmark";
      this.tsmisbtnInsertLandmark.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
      this.tsmisbtnInsertLandmark.Size = new System.Drawing.Size(245, 22);
      this.tsmisbtnInsertLandmark.Text = "&Inserir";
      // 
      // tsmisbtnInsertLandmarkMap
      // 
      this.tsmisbtnInsertLandmarkMap.Name = "tsmisbtnInsertLandmarkMap";
      this.tsmisbtnInsertLandmarkMap.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.I)));
      this.tsmisbtnInsertLandmarkMap.Size = new System.Drawing.Size(245, 22);
      this.tsmisbtnInsertLandmarkMap.Text = "Inserir com o &Mapa";
      // 
      // tssbtnModifyLandmark
      // 
      this.tssbtnModifyLandmark.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmisbtnModifyLandmark,
            this.tsmisbtnModifyLandmarkMap});
      this.tssbtnModifyLandmark.Image = ((System.Drawing.Image)(resources.GetObject("tssbtnModifyLandmark.Image")));
      this.tssbtnModifyLandmark.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tssbtnModifyLandmark.Name = "tssbtnModifyLandmark";
      this.tssbtnModifyLandmark.Size = new System.Drawing.Size(106, 36);
      this.tssbtnModifyLandmark.Text = "&Modificar";
      // 
      // tsmisbtnModifyLandmark
      // 
      this.tsmisbtnModifyLandmark.Name = "tsmisbtnModifyLandmark";
      this.tsmisbtnModifyLandmark.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
      this.tsmisbtnModifyLandmark.Size = new System.Drawing.Size(272, 22);
      this.tsmisbtnModifyLandmark.Text = "&Modificar";
      // 
      // tsmisbtnModifyLandmarkMap
      // 
      this.tsmisbtnModifyLandmarkMap.Name = "tsmisbtnModifyLandmarkMap";
      this.tsmisbtnModifyLandmarkMap.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.M)));
      this.tsmisbtnModifyLandmarkMap.Size = new System.Drawing.Size(272, 22);
      this.tsmisbtnModifyLandmarkMap.Text = "Modificar com o &Mapa";
      // 
      // tsbtnRemoveLandmark
      // 
      this.tsbtnRemoveLandmark.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnRemoveLandmark.Image")));
      this.tsbtnRemoveLandmark.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbtnRemoveLandmark.Name = "tsbtnRemoveLandmark";
      this.tsbtnRemoveLandmark.Size = new System.Drawing.Size(90, 36);
      this.tsbtnRemoveLandmark.Text = "&Remover";
      // 
      // tsLandmarkSep1
      // 
      this.tsLandmarkSep1.Name = "tsLandmarkSep1";
      this.tsLandmarkSep1.Size = new System.Drawing.Size(6, 39);
      // 
      // tsbtnHelp
      // 
      this.tsbtnHelp.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnHelp.Image")));
      this.tsbtnHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbtnHelp.Name = "tsbtnHelp";
      this.tsbtnHelp.Size = new System.Drawing.Size(74, 36);
      this.tsbtnHelp.Text = "&Ajuda";
      // 
      // tsFilter
      // 
      this.tsFilter.Dock = System.Windows.Forms.DockStyle.None;
      this.tsFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tstxtFilter,
            this.tslblFilterBy,
            this.tscbFilterBy,
            this.tsFilterSep1,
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
      // 
      // tslblFilterBy
      // 
      this.tslblFilterBy.Name = "tslblFilterBy";
      this.tslblFilterBy.Size = new System.Drawing.Size(61, 22);
      this.tslblFilterBy.Text = "&Filtrar Por:";
      // 
      // tscbFilterBy
      // 
      this.tscbFilterBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.tscbFilterBy.Name = "tscbFilterBy";
      this.tscbFilterBy.Size = new System.Drawing.Size(121, 25);
      // 
      // tsFilterSep1
      // 
      this.tsFilterSep1.Name = "tsFilterSep1";
      this.tsFilterSep1.Size = new System.Drawing.Size(6, 25);
      // 
      // tsbtnFilter
      // 
      this.tsbtnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.tsbtnFilter.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnFilter.Image")));
      this.tsbtnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbtnFilter.Name = "tsbtnFilter";
      this.tsbtnFilter.Size = new System.Drawing.Size(41, 22);
      this.tsbtnFilter.Text = "&Filtrar";
      // 
      // tsbtnClearFilter
      // 
      this.tsbtnClearFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.tsbtnClearFilter.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnClearFilter.Image")));
      this.tsbtnClearFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbtnClearFilter.Name = "tsbtnClearFilter";
      this.tsbtnClearFilter.Size = new System.Drawing.Size(48, 22);
      this.tsbtnClearFilter.Text = "&Limpar";
      // 
      // cmsLandmark
      // 
      this.cmsLandmark.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiInsertLandmark,
            this.tsmiModifyLandmark,
            this.tsmiRemoveLandmark});
      this.cmsLandmark.Name = "cmsLandmark";
      this.cmsLandmark.Size = new System.Drawing.Size(165, 70);
      // 
      // tsmiInsertLandmark
      // 
      this.tsmiInsertLandmark.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiInsertLandmarkForm,
            this.tsmiInsertLandmarkMap});
      this.tsmiInsertLandmark.Name = "tsmiInsertLandmark";
      this.tsmiInsertLandmark.Size = new System.Drawing.Size(164, 22);
      this.tsmiInsertLandmark.Text = "&Inserir";
      // 
      // tsmiInsertLandmarkForm
      // 
      this.tsmiInsertLandmarkForm.Name = "tsmiInsertLandmarkForm";
      this.tsmiInsertLandmarkForm.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
      this.tsmiInsertLandmarkForm.Size = new System.Drawing.Size(245, 22);
      this.tsmiInsertLandmarkForm.Text = "&Inserir";
      // 
      // tsmiInsertLandmarkMap
      // 
      this.tsmiInsertLandmarkMap.Name = "tsmiInsertLandmarkMap";
      this.tsmiInsertLandmarkMap.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.I)));
      this.tsmiInsertLandmarkMap.Size = new System.Drawing.Size(245, 22);
      this.tsmiInsertLandmarkMap.Text = "Inserir com o &Mapa";
      // 
      // tsmiModifyLandmark
      // 
      this.tsmiModifyLandmark.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiModifyLandmarkForm,
            this.tsmiModifyLandmarkMap});
      this.tsmiModifyLandmark.Name = "tsmiModifyLandmark";
      this.tsmiModifyLandmark.Size = new System.Drawing.Size(164, 22);
      this.tsmiModifyLandmark.Text = "&Modificar";
      // 
      // tsmiModifyLandmarkForm
      // 
      this.tsmiModifyLandmarkForm.Name = "tsmiModifyLandmarkForm";
      this.tsmiModifyLandmarkForm.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
      this.tsmiModifyLandmarkForm.Size = new System.Drawing.Size(272, 22);
      this.tsmiModifyLandmarkForm.Text = "&Modificar";
      // 
      // tsmiModifyLandmarkMap
      // 
      this.tsmiModifyLandmarkMap.Name = "tsmiModifyLandmarkMap";
      this.tsmiModifyLandmarkMap.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.M)));
      this.tsmiModifyLandmarkMap.Size = new System.Drawing.Size(272, 22);
      this.tsmiModifyLandmarkMap.Text = "Modificar com o &Mapa";
      // 
      // tsmiRemoveLandmark
      // 
      this.tsmiRemoveLandmark.Name = "tsmiRemoveLandmark";
      this.tsmiRemoveLandmark.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete)));
      this.tsmiRemoveLandmark.Size = new System.Drawing.Size(164, 22);
      this.tsmiRemoveLandmark.Text = "&Remover";
      // 
      // bwFillData
      // 
      this.bwFillData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillData_DoWork);
      this.bwFillData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
      // 
      // bwRemoveData
      // 
      this.bwRemoveData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwRemoveData_DoWork);
      this.bwRemoveData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
      // 
      // listViewSortManager1
      // 
      this.listViewSortManager1.ListView = this.lvLandmarks;
      // 
      // SRLandmarkManager
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.ClientSize = new System.Drawing.Size(492, 366);
      this.Controls.Add(this.tscLandmark);
      this.MinimumSize = new System.Drawing.Size(500, 400);
      this.Name = "SRLandmarkManager";
      this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.RenderWithExplorerBar);
      this.Text = "Gestor de Marcos";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SRLandmarkManager_FormClosing);
      this.Load += new System.EventHandler(this.SRLandmarkManager_Load);
      this.tscLandmark.ContentPanel.ResumeLayout(false);
      this.tscLandmark.TopToolStripPanel.ResumeLayout(false);
      this.tscLandmark.TopToolStripPanel.PerformLayout();
      this.tscLandmark.ResumeLayout(false);
      this.tscLandmark.PerformLayout();
      this.gbLandmarks.ResumeLayout(false);
      this.tsLandmark.ResumeLayout(false);
      this.tsLandmark.PerformLayout();
      this.tsFilter.ResumeLayout(false);
      this.tsFilter.PerformLayout();
      this.cmsLandmark.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion Windows Form Designer generated code
    
    #region Constructors & Destructors
    /// <summary>
    /// Field initializers run before any constructor body, so the logger exists before
    /// InitializeComponent and before the parameterless constructor chains on.
    /// </summary>
    private ISRLog log = SRLogManager.GetCommonLogger();
    
    /// <summary>
    /// Initializes a new instance of the <see cref="SRLandmarkManager"/> class.
    /// </summary>
    public SRLandmarkManager()
      : this(null, null)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SRLandmarkManager"/> class.
    /// </summary>
    /// <param name="race">The race.</param>
    /// <param name="stage">The stage.</param>
    public SRLandmarkManager(IProva race, IEtapa stage)
		{
      InitializeComponent();
      dicLandmarks = new Dictionary<string, IMarco>();
      dicLandmarkGroups = new Dictionary<int, IGrupoImagem>();
      dicRaces = new Dictionary<int, IProva>();
      dicStages = new Dictionary<int, IEtapa>();
      // Stored as given with no null check; the parameterless constructor passes null for both.
      pRace = race;
      pStage = stage;
      // Cancel is the default, so a modal form closed without setting retValue returns Cancel. The
      // sorter array below is indexed by column: the two text columns use a logical string sort
      // and longitude and latitude use a double sort.
      this.retValue = DialogResult.Cancel;
      // new Sorter Manager
      listViewSortManager1.Sorters = new Type[]{
                        typeof(ListViewStringLogicalSort),
                        typeof(ListViewStringLogicalSort),
                        typeof(ListViewDoubleSort),
                        typeof(ListViewDoubleSort),
                       };
    }
    #endregion Constructors & Destructors
    
    #region FillLandmarksData
    /// <summary>
    /// RunWorkerAsync throws InvalidOperationException if bwFillData is still busy, so calls must
    /// not overlap. The worker starts before the loading form is shown, and bw_RunWorkerCompleted
    /// closes it. For example, (0, true) shows "A preencher a lista de marcos...".
    /// </summary>
    private void FillLandmarksData(int filterColumn, bool fillBoth)
    {
      log.DebugFormat("filterColumn={0} & fillBoth={1}", filterColumn, fillBoth);
      iFilterColumn = filterColumn;
      bwFillData.RunWorkerAsync(fillBoth);
      this.ShowLoadingForm(fillBoth ? "A preencher a lista de marcos..." : "A filtrar a lista de marcos...");
    } 
    #endregion FillLandmarksData

    /// <summary>
    /// Runs after SRBaseForm's singleton check, so a form closed by that check never gets here and
    /// starts no worker.
    /// </summary>
    private void SRLandmarkManager_Load(object sender, EventArgs e)
    {
      log.Info("Calling SRLandmarkManager.");
      foreach (ColumnHeader colHeader in this.lvLandmarks.Columns)
      {
        this.tscbFilterBy.Items.Add(colHeader.Text);
      }
      // Combo items follow column order, so index 0 is the name column; this needs at least one
      // column to exist.
      tscbFilterBy.SelectedIndex = 0;
      this.FillLandmarksData(0, true);
      // Sorts by column 0 using the first registered sorter, the logical string sort.
      this.listViewSortManager1.Sort(0);
    }

    private void SRLandmarkManager_FormClosing(object sender, FormClosingEventArgs e)
    {
      if (this.Modal)
        this.DialogResult = this.retValue;
    }

    #region [BW] Worker Methods

    #region [BW] bwFillData
    private void bwFillData_DoWork(object sender, DoWorkEventArgs e)
    {
    }
    #endregion [BW] bwFillData

    #region [BW] bwRemoveData
    private void bwRemoveData_DoWork(object sender, DoWorkEventArgs e)
    {
    }
    #endregion [BW] bwRemoveData

    #region [BW] bw_RunWorkerCompleted
    /// <summary>
    /// Shared by both workers and run on the UI thread; it closes the loading form without looking
    /// at e.Error or e.Cancelled.
    /// </summary>
    private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      this.CloseLoadingForm();
    }
    #endregion [BW] bw_RunWorkerCompleted 
    
    #endregion [BW] Worker Methods
	}
}
