/*
 * Lists stop reports for a chosen race and stage, filters them by one column with a regular
 * expression, and prints them as a report or as a ticket. Every refresh goes through
 * FillReportsListView, which stores the filter column and fill type in fields and starts
 * bwFillReports. bwFillReports_DoWork reads those fields to load races, stages or reports, and
 * RunWorkerCompleted closes the loading form. Loading the form fills the race combo, closing the
 * race drop-down fills the stage combo, and Mostrar loads that stage's reports into
 * dicStopReports. Filtering and clearing rebuild the list from that cached dictionary without
 * reloading, and each row's Name is its report's PK_ID string, which the print handlers use to
 * find the report again.
 */
namespace CynoTro.Races.Analysis.Reports
{
    using PrinterSupport;
    using CynoTro.Base;
    using CynoTro.Logger;
    using CynoTro.Properties;
    using CynoTro.Utilities;
    using CynoTro.Windows.Forms;
    using CynoTro.Windows.Forms.ListViews.Sorter;
    using CynoTro.Windows.Forms.ListViews.Sorter.Sorters;
    using CynoTro.Windows.Forms.Sorters;
    using SRAnalysis.Reports;
    using SRBL;
    using SRBL.Pilotos;
    using SRBL.Provas;
    using SRODL.ClassDefinition.Anomalias;
    using SRODL.ClassDefinition.Pilotos;
    using SRODL.ClassDefinition.Provas;
    using SRODL.Exceptions.DAL;
    using SRODL.Interfaces;
    using SRODL.Interfaces.Provas;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    public class SRReportsManager : SRBaseForm
    {
        private IContainer components;
        private ControlRenderer controlRenderer1;
        private GroupBox gbReportList;
        private ColumnHeader chReportDate;
        private ColumnHeader chReportLatitude;
        private ColumnHeader chReportLongitude;
        private ColumnHeader chReportObs;
        private ColumnHeader chReportVehicle;
        private ContextMenuStrip cmsReport;
        /// <summary>
        /// Assigned to DialogResult when the form closes modally; the constructor sets it to
        /// Cancel.
        /// </summary>
        private DialogResult retValue;
        /// <summary>
        /// Zero means no filter; 1 to 6 pick the report field matched in bwFillReports_DoWork. It
        /// is kept between refreshes, so Mostrar reapplies the last filter chosen.
        /// </summary>
        private int iFilterColumn;
        /// <summary>
        /// Read by bwFillReports_DoWork to decide whether races, stages or reports are loaded on
        /// this pass.
        /// </summary>
        private ReportsFillType fillType;
        private ISRLog log = SRLogManager.GetCommonLogger();
        /// <summary>
        /// Reports of the current race and stage keyed by PK_ID as a string; the same string is the
        /// Name of each list row, linking rows back to their reports.
        /// </summary>
        private Dictionary<string, IAnomaliaParagem> dicStopReports;
        private Dictionary<int, IEtapa> dicStages;
        private ListView lvReports;
        private EpsonTMT88IV printer = new EpsonTMT88IV();
        private ColumnHeader chReportPrintDate;
        private ToolStripContainer tscRp;
        private ToolStrip tsRp;
        private ToolStripButton tsbtnReportPrint;
        private ToolStripSeparator tsbtnReportSep1;
        private ToolStripButton tsbtnHelp;
        private ToolStrip tsRaceFilter;
        private ToolStrip tsReportFilter;
        private ToolStripComboBox tscbRaceFilter;
        private ToolStripButton tsbtnRaceShow;
        private ToolStripTextBox tstxtFilter;
        private ToolStripLabel tslblFilterBy;
        private ToolStripComboBox tscbFilterBy;
        private ToolStripSeparator tsReportFilterSep1;
        private ToolStripButton tsbtnFilter;
        private ToolStripButton tsbtnClearFilter;
        private ToolStripMenuItem tsmiReportPrint;
        private ListViewSortManager listViewSortManager1;
        private BackgroundWorker bwFillReports;
        private ToolStripComboBox tscbStageFilter;
        private ToolStripMenuItem imprimirTicketToolStripMenuItem;

        public SRReportsManager()
        {
            this.InitializeComponent();
            this.dicStopReports = new Dictionary<string, IAnomaliaParagem>();
            this.dicStages = new Dictionary<int, IEtapa>();
            this.retValue = DialogResult.Cancel;
            // One sorter per list column in display order: vehicle, stop date, longitude,
            // latitude, observations, print date.
            this.listViewSortManager1.Sorters = new Type[] { typeof(ListViewInt64Sorter), typeof(ListViewDataTimeSort), typeof(ListViewDoubleSort), typeof(ListViewDoubleSort), typeof(ListViewStringLogicalSort), typeof(ListViewDataTimeSort) };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// fillBoth becomes the worker argument; when true a Reports fill reloads from the
        /// database, otherwise it only refilters dicStopReports. RunWorkerAsync throws
        /// InvalidOperationException if the worker is still busy, so two refreshes cannot overlap.
        /// </summary>
        private void FillReportsListView(int filterColumn, bool fillBoth, ReportsFillType fillType)
        {
            this.log.DebugFormat("filterColumn={0}, fillBoth={1} and fillType={2}", filterColumn, fillBoth, Enum.GetName(fillType.GetType(), fillType));

            this.iFilterColumn = filterColumn;
            this.fillType = fillType;
            this.bwFillReports.RunWorkerAsync(fillBoth);
            this.ShowLoadingForm(fillBoth ? "A preencher a lista de relatórios..." : "A filtrar a lista de relatórios...");
        }

        /// <summary>
        /// Prints a ticket for the first selected row only; with nothing selected it does nothing.
        /// </summary>
        private void imprimirTicketToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.lvReports.SelectedItems.Count == 0)
                return;
            ListViewItem lvi = this.lvReports.SelectedItems[0];
            IAnomaliaParagem report = dicStopReports[lvi.Name];

            // Always uses the first entry of the TicketPrinters setting.
            this.printer.DevicePrinterName = Settings.Default.TicketPrinters[0];
            string prova = this.tscbRaceFilter.Text;
            // The pilot's name is found through the participation that links the report's race and
            // vehicle.
            IParticipacaoProva part = new BLParticipacaoProva().GetParticipacaoProvaByVeiculoID(report.ProvaID, report.VeiculoID);
            IPiloto pil = new BLPiloto().GetPilotoByID(part.PilotoID);
            this.printer.PrintTicket(Settings.Default.TicketPrinterLogo, prova, report.VeiculoID.ToString(), report.DataParagem.ToString(),
                report.Latitude, report.Longitude, report.Observacoes, report.PK_ID.ToString(), pil.Nome, false, false, false);
        }

        /// <summary>
        /// Builds the list, the three toolbars and the context menu, and wires their events to this
        /// form's handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SRReportsManager));
            this.tscRp = new System.Windows.Forms.ToolStripContainer();
            this.gbReportList = new System.Windows.Forms.GroupBox();
            this.lvReports = new System.Windows.Forms.ListView();
            this.chReportVehicle = new System.Windows.Forms.ColumnHeader();
            this.chReportDate = new System.Windows.Forms.ColumnHeader();
            this.chReportLongitude = new System.Windows.Forms.ColumnHeader();
            this.chReportLatitude = new System.Windows.Forms.ColumnHeader();
            this.chReportObs = new System.Windows.Forms.ColumnHeader();
            this.chReportPrintDate = new System.Windows.Forms.ColumnHeader();
            this.cmsReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiReportPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.imprimirTicketToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsRp = new System.Windows.Forms.ToolStrip();
            this.tsbtnReportPrint = new System.Windows.Forms.ToolStripButton();
            this.tsbtnReportSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnHelp = new System.Windows.Forms.ToolStripButton();
            this.tsRaceFilter = new System.Windows.Forms.ToolStrip();
            this.tscbRaceFilter = new System.Windows.Forms.ToolStripComboBox();
            this.tscbStageFilter = new System.Windows.Forms.ToolStripComboBox();
            this.tsbtnRaceShow = new System.Windows.Forms.ToolStripButton();
            this.tsReportFilter = new System.Windows.Forms.ToolStrip();
            this.tstxtFilter = new System.Windows.Forms.ToolStripTextBox();
            this.tslblFilterBy = new System.Windows.Forms.ToolStripLabel();
            this.tscbFilterBy = new System.Windows.Forms.ToolStripComboBox();
            this.tsReportFilterSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnFilter = new System.Windows.Forms.ToolStripButton();
            this.tsbtnClearFilter = new System.Windows.Forms.ToolStripButton();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.listViewSortManager1 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.bwFillReports = new System.ComponentModel.BackgroundWorker();
            this.tscRp.ContentPanel.SuspendLayout();
            this.tscRp.TopToolStripPanel.SuspendLayout();
            this.tscRp.SuspendLayout();
            this.gbReportList.SuspendLayout();
            this.cmsReport.SuspendLayout();
            this.tsRp.SuspendLayout();
            this.tsRaceFilter.SuspendLayout();
            this.tsReportFilter.SuspendLayout();
            this.SuspendLayout();
            // tscRp
            // tscRp.BottomToolStripPanel
            this.tscRp.BottomToolStripPanelVisible = false;
            // tscRp.ContentPanel
            this.tscRp.ContentPanel.Controls.Add(this.gbReportList);
            this.tscRp.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.tscRp.ContentPanel.Size = new System.Drawing.Size(609, 298);
            this.tscRp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tscRp.LeftToolStripPanelVisible = false;
            this.tscRp.Location = new System.Drawing.Point(0, 0);
            this.tscRp.Name = "tscRp";
            this.tscRp.RightToolStripPanelVisible = false;
            this.tscRp.Size = new System.Drawing.Size(609, 387);
            this.tscRp.TabIndex = 0;
            this.tscRp.Text = "toolStripContainer1";
            // tscRp.TopToolStripPanel
            this.tscRp.TopToolStripPanel.Controls.Add(this.tsRp);
            this.tscRp.TopToolStripPanel.Controls.Add(this.tsReportFilter);
            this.tscRp.TopToolStripPanel.Controls.Add(this.tsRaceFilter);
            // gbReportList
            this.gbReportList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbReportList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.gbReportList.Controls.Add(this.lvReports);
            this.gbReportList.Location = new System.Drawing.Point(12, 7);
            this.gbReportList.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.gbReportList.Name = "gbReportList";
            this.controlRenderer1.SetRenderMode(this.gbReportList, CynoTro.Windows.Forms.ControlRenderMode.Suite);
            this.gbReportList.Size = new System.Drawing.Size(585, 279);
            this.gbReportList.TabIndex = 0;
            this.gbReportList.TabStop = false;
            this.gbReportList.Text = "Lista de Relatórios";
            // lvReports
            this.lvReports.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvReports.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chReportVehicle,
            this.chReportDate,
            this.chReportLongitude,
            this.chReportLatitude,
            this.chReportObs,
            this.chReportPrintDate});
            this.lvReports.ContextMenuStrip = this.cmsReport;
            this.lvReports.FullRowSelect = true;
            this.lvReports.GridLines = true;
            this.lvReports.Location = new System.Drawing.Point(6, 19);
            this.lvReports.Name = "lvReports";
            this.lvReports.Size = new System.Drawing.Size(573, 254);
            this.lvReports.TabIndex = 0;
            this.lvReports.UseCompatibleStateImageBehavior = false;
            this.lvReports.View = System.Windows.Forms.View.Details;
            // chReportVehicle
            this.chReportVehicle.Text = "Veículo";
            // chReportDate
            this.chReportDate.Text = "Data";
            this.chReportDate.Width = 90;
            // chReportLongitude
            this.chReportLongitude.Text = "Longitude";
            this.chReportLongitude.Width = 80;
            // chReportLatitude
            this.chReportLatitude.Text = "Latitude";
            this.chReportLatitude.Width = 80;
            // chReportObs
            this.chReportObs.Text = "Observações";
            this.chReportObs.Width = 200;
            // chReportPrintDate
            this.chReportPrintDate.Text = "Data da Impressões";
            this.chReportPrintDate.Width = 90;
            // cmsReport
            this.cmsReport.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiReportPrint,
            this.imprimirTicketToolStripMenuItem});
            this.cmsReport.Name = "cmsReport";
            this.cmsReport.Size = new System.Drawing.Size(162, 48);
            // tsmiReportPrint
            this.tsmiReportPrint.Name = "tsmiReportPrint";
            this.tsmiReportPrint.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P;
            this.tsmiReportPrint.Size = new System.Drawing.Size(161, 22);
            this.tsmiReportPrint.Text = "&Imprimir";
            this.tsmiReportPrint.Click += new System.EventHandler(this.tsbtnReportPrint_Click);
            // imprimirTicketToolStripMenuItem
            this.imprimirTicketToolStripMenuItem.Name = "imprimirTicketToolStripMenuItem";
            this.imprimirTicketToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.imprimirTicketToolStripMenuItem.Text = "Imprimir ticket";
            this.imprimirTicketToolStripMenuItem.Click += new System.EventHandler(this.imprimirTicketToolStripMenuItem_Click);
            // tsRp
            this.tsRp.Dock = System.Windows.Forms.DockStyle.None;
            this.tsRp.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsRp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnReportPrint,
            this.tsbtnReportSep1,
            this.tsbtnHelp});
            this.tsRp.Location = new System.Drawing.Point(3, 0);
            this.tsRp.Name = "tsRp";
            this.tsRp.Size = new System.Drawing.Size(90, 39);
            this.tsRp.TabIndex = 0;
            // tsbtnReportPrint
            this.tsbtnReportPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnReportPrint.Image = global::CynoTro.Properties.Resources.Imprimir;
            this.tsbtnReportPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnReportPrint.Name = "tsbtnReportPrint";
            this.tsbtnReportPrint.Size = new System.Drawing.Size(36, 36);
            this.tsbtnReportPrint.Text = "&Imprimir";
            this.tsbtnReportPrint.Click += new System.EventHandler(this.tsbtnReportPrint_Click);
            // tsbtnReportSep1
            this.tsbtnReportSep1.Name = "tsbtnReportSep1";
            this.tsbtnReportSep1.Size = new System.Drawing.Size(6, 39);
            // tsbtnHelp
            this.tsbtnHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnHelp.Image = global::CynoTro.Properties.Resources.Ajuda;
            this.tsbtnHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnHelp.Name = "tsbtnHelp";
            this.tsbtnHelp.Size = new System.Drawing.Size(36, 36);
            this.tsbtnHelp.Text = "&Ajuda";
            this.tsbtnHelp.Click += new System.EventHandler(this.tsbtnHelp_Click);
            // tsRaceFilter
            this.tsRaceFilter.Dock = System.Windows.Forms.DockStyle.None;
            this.tsRaceFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tscbRaceFilter,
            this.tscbStageFilter,
            this.tsbtnRaceShow});
            this.tsRaceFilter.Location = new System.Drawing.Point(93, 0);
            this.tsRaceFilter.Name = "tsRaceFilter";
            this.tsRaceFilter.Size = new System.Drawing.Size(568, 25);
            this.tsRaceFilter.TabIndex = 1;
            // tscbRaceFilter
            this.tscbRaceFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscbRaceFilter.Name = "tscbRaceFilter";
            this.tscbRaceFilter.Size = new System.Drawing.Size(250, 25);
            this.tscbRaceFilter.ToolTipText = "Prova";
            this.tscbRaceFilter.DropDownClosed += new System.EventHandler(this.tscbRaceFilter_DropDownClosed);
            // tscbStageFilter
            this.tscbStageFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscbStageFilter.Name = "tscbStageFilter";
            this.tscbStageFilter.Size = new System.Drawing.Size(250, 25);
            this.tscbStageFilter.ToolTipText = "Etapa";
            // tsbtnRaceShow
            this.tsbtnRaceShow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnRaceShow.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnRaceShow.Image")));
            this.tsbtnRaceShow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnRaceShow.Name = "tsbtnRaceShow";
            this.tsbtnRaceShow.Size = new System.Drawing.Size(52, 22);
            this.tsbtnRaceShow.Text = "Mostrar";
            this.tsbtnRaceShow.Click += new System.EventHandler(this.tsbtnRaceShow_Click);
            // tsReportFilter
            this.tsReportFilter.Dock = System.Windows.Forms.DockStyle.None;
            this.tsReportFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tstxtFilter,
            this.tslblFilterBy,
            this.tscbFilterBy,
            this.tsReportFilterSep1,
            this.tsbtnFilter,
            this.tsbtnClearFilter});
            this.tsReportFilter.Location = new System.Drawing.Point(3, 39);
            this.tsReportFilter.Name = "tsReportFilter";
            this.tsReportFilter.Size = new System.Drawing.Size(393, 25);
            this.tsReportFilter.TabIndex = 2;
            // tstxtFilter
            this.tstxtFilter.Name = "tstxtFilter";
            this.tstxtFilter.Size = new System.Drawing.Size(100, 25);
            this.tstxtFilter.Control.MinimumSize = new System.Drawing.Size(100, 0);
            // tslblFilterBy
            this.tslblFilterBy.Name = "tslblFilterBy";
            this.tslblFilterBy.Size = new System.Drawing.Size(61, 22);
            this.tslblFilterBy.Text = "Filtrar Por:";
            // tscbFilterBy
            this.tscbFilterBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscbFilterBy.Name = "tscbFilterBy";
            this.tscbFilterBy.Size = new System.Drawing.Size(121, 25);
            // tsReportFilterSep1
            this.tsReportFilterSep1.Name = "tsReportFilterSep1";
            this.tsReportFilterSep1.Size = new System.Drawing.Size(6, 25);
            // tsbtnFilter
            this.tsbtnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnFilter.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnFilter.Image")));
            this.tsbtnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnFilter.Name = "tsbtnFilter";
            this.tsbtnFilter.Size = new System.Drawing.Size(41, 22);
            this.tsbtnFilter.Text = "Filtrar";
            this.tsbtnFilter.Click += new System.EventHandler(this.tsbtnFilter_Click);
            // tsbtnClearFilter
            this.tsbtnClearFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnClearFilter.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnClearFilter.Image")));
            this.tsbtnClearFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnClearFilter.Name = "tsbtnClearFilter";
            this.tsbtnClearFilter.Size = new System.Drawing.Size(48, 22);
            this.tsbtnClearFilter.Text = "Limpar";
            this.tsbtnClearFilter.Click += new System.EventHandler(this.tsbtnClearFilter_Click);
            // listViewSortManager1
            this.listViewSortManager1.ListView = this.lvReports;
            // bwFillReports
            this.bwFillReports.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillReports_DoWork);
            this.bwFillReports.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwFillReports_RunWorkerCompleted);
            // SRReportsManager
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(609, 387);
            this.Controls.Add(this.tscRp);
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "SRReportsManager";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Suite);
            this.Text = "Gestor de Relatórios de Paragens";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SRReportsManager_FormClosing);
            this.Load += new System.EventHandler(this.SRReportsManager_Load);
            this.tscRp.ContentPanel.ResumeLayout(false);
            this.tscRp.TopToolStripPanel.ResumeLayout(false);
            this.tscRp.TopToolStripPanel.PerformLayout();
            this.tscRp.ResumeLayout(false);
            this.tscRp.PerformLayout();
            this.gbReportList.ResumeLayout(false);
            this.cmsReport.ResumeLayout(false);
            this.tsRp.ResumeLayout(false);
            this.tsRp.PerformLayout();
            this.tsRaceFilter.ResumeLayout(false);
            this.tsRaceFilter.PerformLayout();
            this.tsReportFilter.ResumeLayout(false);
            this.tsReportFilter.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Only a modal form hands back retValue; a modeless close leaves DialogResult untouched.
        /// </summary>
        private void SRReportsManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.Modal)
            {
                this.DialogResult = this.retValue;
            }
        }

        private void SRReportsManager_Load(object sender, EventArgs e)
        {
            this.log.Info("Calling SRReportsManager.");
            // Filter entries mirror the column headers, so entry i names column i;
            // tsbtnFilter_Click adds one to turn that into a filter column.
            foreach (ColumnHeader ch in this.lvReports.Columns)
            {
                this.tscbFilterBy.Items.Add(ch.Text);
            }
            if (this.lvReports.Columns.Count > 0)
            {
                this.tscbFilterBy.SelectedIndex = 0;
            }
            // Only races are loaded here; stages wait until a race is picked and reports until
            // Mostrar is pressed.
            this.FillReportsListView(0, true, ReportsFillType.Races);
            this.listViewSortManager1.Sort(0);
        }

        private void tscbRaceFilter_DropDownClosed(object sender, EventArgs e)
        {
            // Fills the stage combo for the race now selected, keeping the current filter column.
            this.FillReportsListView(iFilterColumn, true, ReportsFillType.Stages);
        }

        private void tsbtnFilter_Click(object sender, EventArgs e)
        {
            if (this.tstxtFilter.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, "Precisa de especificar o filtro a aplicar.",
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Example: choosing "Longitude", entry 2, gives filter column 3, so the pattern is
            // matched against each report's Longitude.
            this.FillReportsListView(this.tscbFilterBy.SelectedIndex + 1, false, ReportsFillType.Reports);
        }

        private void tsbtnClearFilter_Click(object sender, EventArgs e)
        {
            // Column 0 shows every cached report without querying the database.
            this.FillReportsListView(0, false, ReportsFillType.Reports);

        }

        private void tsbtnHelp_Click(object sender, EventArgs e)
        {
        }

        private void tsbtnRaceShow_Click(object sender, EventArgs e)
        {
            // Both combos must have a selection, since the report query takes the race and stage
            // values.
            if (this.tscbRaceFilter.SelectedItem == null || this.tscbStageFilter.SelectedItem == null)
            {
                MessageBox.Show(this, "Necessita de seleccionar a prova e a etapa à qual deseja visualizar os eventos de paragem.",
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Reloads from the database and reapplies the stored filter column.
            this.FillReportsListView(this.iFilterColumn, true, ReportsFillType.Reports);
        }

        private void tsbtnReportPrint_Click(object sender, EventArgs e)
        {
            // Prints the selected rows, or every listed row when none is selected.
            IList slvii = this.lvReports.SelectedItems;

            if (slvii.Count == 0)
            {
                slvii = this.lvReports.Items;
            }

            if (slvii.Count == 0)
            {
                MessageBox.Show(this, "Não foram encontrados dados para enviar para o relatório.",
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            List<object> paragens = new List<object>();
            foreach (ListViewItem lvi in slvii)
            {
                // Each row is mapped back to its report through its Name, the PK_ID key of
                // dicStopReports.
                paragens.Add(new SRAnalysis.Reports.TiposDados.ReportParagensGestor
                    (this.dicStopReports[lvi.Name].PK_ID, this.dicStopReports[lvi.Name].VeiculoID, "",
                    this.dicStopReports[lvi.Name].DataParagem, (double)this.dicStopReports[lvi.Name].Latitude, (double)this.dicStopReports[lvi.Name].Longitude,
                    this.dicStopReports[lvi.Name].Observacoes));
            }

            // Report title parts come from the selected race and stage combo items.
            FrmGlobalReports frmGlobalReports =
                new FrmGlobalReports(((IProva)this.tscbRaceFilter.SelectedItem).Nome,
                ((IEtapa)this.tscbStageFilter.SelectedItem).Nome, "",
                    ReportFactory.ReportFiles.ParagemGestor,
                    paragens);
            frmGlobalReports.Show(this);
        }

        /// <summary>
        /// Runs one of three loads chosen by fillType; when the load fails, the error is logged and
        /// shown, and the list is left as far as it got.
        /// </summary>
        private void bwFillReports_DoWork(object sender, DoWorkEventArgs e)
        {
            // If RunOnFormThread reports that it handled the call, this pass ends here; the code
            // below reads and writes controls directly.
            if (RunOnFormThread(bwFillReports_DoWork, sender, e)) return;
            BackgroundWorker worker = sender as BackgroundWorker;
            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
            else
            {
                try
                {
                    if (this.fillType == ReportsFillType.Races)
                    {
                        // DataSource is cleared first because a ComboBox does not allow changes to
                        // Items while it is data bound.
                        this.tscbRaceFilter.ComboBox.DataSource = null;
                        this.tscbRaceFilter.Items.Clear();
                        IBLProva prova = new BLProva();
                        ArrayList prv = prova.GetAllObjects();
                        if (prv.Count > 0)
                        {
                            // Races are ordered by Nome with StringLogicalSorter; an empty result
                            // leaves the combo unbound and empty.
                            prv.Sort(new StringLogicalSorter("Nome", true));
                            this.tscbRaceFilter.ComboBox.DataSource = prv;
                            this.tscbRaceFilter.ComboBox.DisplayMember = "Nome";
                            this.tscbRaceFilter.ComboBox.ValueMember = "PK_ID";
                        }
                        this.log.DebugFormat("Added {0} races filling reportmanager data.", prv.Count);
                    }
                    if (this.fillType == ReportsFillType.Stages)
                    {
                        this.tscbStageFilter.ComboBox.DataSource = null;
                        this.tscbStageFilter.Items.Clear();
                        IBLEtapa etpa = new BLEtapa();
                        // Stages are fetched for the race value bound through ValueMember PK_ID.
                        ArrayList prv = etpa.GetEtapasByProvaID(ComboBoxSelectedValueHelper.GetSelectedValue(this.tscbRaceFilter.ComboBox));
                        if (prv.Count > 0)
                        {
                            prv.Sort(new StringLogicalSorter("Nome", true));
                            this.tscbStageFilter.ComboBox.DataSource = prv;
                            this.tscbStageFilter.ComboBox.DisplayMember = "Nome";
                            this.tscbStageFilter.ComboBox.ValueMember = "EtapaID";
                        }
                        this.log.DebugFormat("Added {0} stages filling reportmanager data.", prv.Count);
                    }
                    if (this.fillType == ReportsFillType.Reports)
                    {
                        // With fillBoth false the cache is reused as it is, so filtering never
                        // queries the database.
                        bool fillBoth = (bool)e.Argument;
                        if (fillBoth)
                        {
                            this.log.Info("Filling Reports data.");
                            IBLAnomaliaParagem stopReports = new BLAnomaliaParagem();
                            // Reports are fetched for the selected race and stage values.
                            ArrayList rprts = stopReports.GetAnomaliaParagemByProvaID(ComboBoxSelectedValueHelper.GetSelectedValue(this.tscbRaceFilter.ComboBox), ComboBoxSelectedValueHelper.GetSelectedValue(this.tscbStageFilter.ComboBox));
                            this.dicStopReports.Clear();
                            foreach (IAnomaliaParagem prt in rprts)
                            {
                                // A repeated PK_ID makes Dictionary.Add throw; the general handler
                                // below then reports it.
                                this.dicStopReports.Add(prt.PK_ID.ToString(), prt);
                            }
                            this.log.DebugFormat("Added {0} reports finling reports data.", this.dicStopReports.Count);
                        }
                        this.lvReports.Items.Clear();
                        this.lvReports.BeginUpdate();
                        foreach (KeyValuePair<string, IAnomaliaParagem> kvp in this.dicStopReports)
                        {
                            bool toAdd = false;
                            // The filter text is a case-insensitive pattern, not literal text:
                            // "^12" on column 1 keeps only vehicles whose ID starts with 12. An
                            // invalid pattern throws ArgumentException, which the general handler
                            // catches.
                            Regex rx = this.iFilterColumn == 0 ? null : new Regex(this.tstxtFilter.Text, RegexOptions.Singleline | RegexOptions.IgnoreCase);
                            switch (this.iFilterColumn)
                            {
                                case 0: toAdd = true; break;
                                case 1: toAdd = rx.IsMatch(kvp.Value.VeiculoID.ToString()); break;
                                case 2: toAdd = rx.IsMatch(kvp.Value.DataParagem.ToString()); break;
                                case 3: toAdd = rx.IsMatch(kvp.Value.Longitude.ToString()); break;
                                case 4: toAdd = rx.IsMatch(kvp.Value.Latitude.ToString()); break;
                                case 5: toAdd = rx.IsMatch(kvp.Value.Observacoes); break;
                                case 6: toAdd = rx.IsMatch(kvp.Value.DataImpressao.ToString()); break;
                            }
                            if (toAdd)
                            {
                                // Sub-items follow the column order, so the sorter for each column
                                // sees the value type it expects.
                                ListViewItem lvi = new ListViewItem(kvp.Value.VeiculoID.ToString());
                                lvi.Name = kvp.Key;
                                lvi.SubItems.Add(kvp.Value.DataParagem.ToString());
                                lvi.SubItems.Add(kvp.Value.Longitude.ToString());
                                lvi.SubItems.Add(kvp.Value.Latitude.ToString());
                                lvi.SubItems.Add(kvp.Value.Observacoes);
                                lvi.SubItems.Add(kvp.Value.DataImpressao.ToString());
                                this.lvReports.Items.Add(lvi);
                            }
                        }
                    }
                }
                catch (CannotConnectException cce)
                {
                    // The loading form stays open here until RunWorkerCompleted closes it.
                    this.log.Error("Unable to connect to the database.", cce);
                    MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar."
                        , this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception ex)
                {
                    this.log.Error("Unknown exception caught filling reports data.", ex);
                    // The loading form is closed before the error box is shown.
                    this.CloseLoadingForm();
                    ExceptionMessageBox.Show(this, "Unknown exception caught filling reports data.",
                        this.Text, ex);
                }
                finally
                {
                    // Closes the list update opened before the rows were rebuilt.
                    this.lvReports.EndUpdate();
                }
            }
        }

        private void bwFillReports_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs after every fill, including failed ones, so the loading form is always closed.
            this.CloseLoadingForm();
        }

        /// <summary>
        /// Selects which of the three loads bwFillReports_DoWork performs.
        /// </summary>
        private enum ReportsFillType
        {
            Races,
            Stages,
            Reports
        }
    }
}
