/*
 * Shows one report's rows in a grid and prints them through a print preview. The constructors set
 * the window and title label from ReportFactory.GetTitle, put the given text in the subtitle
 * label, and call FillGrid. FillGrid reads the first row's type to choose the columns and turns
 * each row into strings through GetCells. Printing shares two pieces of state: pColumns, which
 * fixes column order, and pPrintRow, which BeginPrint resets to zero. Each PrintPage call moves
 * pPrintRow forward and asks for another page while rows remain. The printed column widths come
 * from the grid's auto-sized column widths, so the printout keeps the grid's proportions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using CynoTro.Logger;
using CynoTro.Windows.Forms;

namespace SRAnalysis.Reports
{
    /// <summary>
    /// Shows the rows of a report (objects of one SRAnalysis.Reports.TiposDados type) in a grid whose
    /// columns are the row type's public properties in declaration order, under the report's title,
    /// and prints that grid with a print preview.
    /// </summary>
    public class FrmGlobalReports : Form
    {
        #region Design
        private IContainer components;
        private Label lblTitle;
        private Label lblSubtitle;
        private ToolStrip tsReport;
        private ToolStripButton tsbtnPrint;
        private DataGridView dgvReport;
        private PrintDocument pdReport;
        private PrintPreviewDialog ppdReport;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
                // The preview dialog and the print document are created with new and never added
                // to components, so they are disposed here by hand.
                ppdReport.Dispose();
                pdReport.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is added first and the toolstrip last. With docking, later-added controls are
        /// laid out first, so the toolstrip goes on top, then the title, then the subtitle, and the
        /// grid fills what is left.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.lblTitle = new Label();
            this.lblSubtitle = new Label();
            this.tsReport = new ToolStrip();
            this.tsbtnPrint = new ToolStripButton();
            this.dgvReport = new DataGridView();
            this.pdReport = new PrintDocument();
            this.ppdReport = new PrintPreviewDialog();
            ((ISupportInitialize)this.dgvReport).BeginInit();
            this.tsReport.SuspendLayout();
            this.SuspendLayout();
            //
            // tsReport
            //
            this.tsReport.Items.AddRange(new ToolStripItem[] { this.tsbtnPrint });
            this.tsReport.Name = "tsReport";
            this.tsReport.ImageScalingSize = new Size(32, 32);
            //
            // tsbtnPrint
            //
            this.tsbtnPrint.Image = CynoTro.Properties.Resources.Imprimir;
            this.tsbtnPrint.ImageTransparentColor = Color.Magenta;
            this.tsbtnPrint.Name = "tsbtnPrint";
            this.tsbtnPrint.Text = "Imprimir";
            this.tsbtnPrint.Click += new EventHandler(this.tsbtnPrint_Click);
            //
            // lblTitle
            //
            this.lblTitle.Dock = DockStyle.Top;
            this.lblTitle.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Padding = new Padding(6, 6, 6, 0);
            this.lblTitle.Size = new Size(784, 34);
            //
            // lblSubtitle
            //
            this.lblSubtitle.Dock = DockStyle.Top;
            this.lblSubtitle.Name = "lblSubtitle";
            this.lblSubtitle.Padding = new Padding(8, 0, 6, 0);
            this.lblSubtitle.Size = new Size(784, 22);
            //
            // dgvReport
            //
            this.dgvReport.AllowUserToAddRows = false;
            this.dgvReport.AllowUserToDeleteRows = false;
            this.dgvReport.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvReport.BackgroundColor = SystemColors.Window;
            this.dgvReport.Dock = DockStyle.Fill;
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.ReadOnly = true;
            this.dgvReport.RowHeadersVisible = false;
            this.dgvReport.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvReport.TabIndex = 0;
            //
            // pdReport
            //
            this.pdReport.BeginPrint += new PrintEventHandler(this.pdReport_BeginPrint);
            this.pdReport.PrintPage += new PrintPageEventHandler(this.pdReport_PrintPage);
            //
            // ppdReport
            //
            this.ppdReport.Document = this.pdReport;
            this.ppdReport.Name = "ppdReport";
            //
            // FrmGlobalReports
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(784, 562);
            this.Controls.Add(this.dgvReport);
            this.Controls.Add(this.lblSubtitle);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.tsReport);
            this.Name = "FrmGlobalReports";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            ((ISupportInitialize)this.dgvReport).EndInit();
            this.tsReport.ResumeLayout(false);
            this.tsReport.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Attributes
        private ISRLog log = SRLogManager.GetCommonLogger();
        /// <summary>
        /// Used here only to name the report in the print error log.
        /// </summary>
        private ReportFactory.ReportFiles pReport;
        /// <summary>
        /// Never null after the constructor, so every loop over it can run on an empty list.
        /// </summary>
        private List<object> pRows;
        /// <summary>The row type's public properties in declaration order (empty without rows).</summary>
        private PropertyInfo[] pColumns;
        /// <summary>Next row to print; printing goes on over as many pages as needed.</summary>
        private int pPrintRow;
        #endregion

        #region Constructors
        /// <summary>
        /// A report with its own title only.
        /// </summary>
        public FrmGlobalReports(ReportFactory.ReportFiles report, List<object> rows)
            : this("", report, rows)
        {
        }

        /// <summary>
        /// A report whose subtitle names what it lists (race, protocol, configuration, person).
        /// </summary>
        public FrmGlobalReports(string title, ReportFactory.ReportFiles report, List<object> rows)
        {
            InitializeComponent();
            this.pReport = report;
            // A null row list becomes an empty one, so FillGrid and printing find zero rows
            // instead of failing.
            this.pRows = rows ?? new List<object>();
            this.Text = ReportFactory.GetTitle(report);
            this.lblTitle.Text = this.Text;
            this.lblSubtitle.Text = title;
            // Must come after pRows is assigned, because FillGrid reads it.
            this.FillGrid();
        }

        /// <summary>
        /// A report of a race stage; extra, when given, is added to the subtitle.
        /// </summary>
        public FrmGlobalReports(string race, string stage, string extra, ReportFactory.ReportFiles report, List<object> rows)
            : this(String.Format("Prova: {0}    Etapa: {1}{2}", race, stage, String.IsNullOrEmpty(extra) ? "" : "    " + extra), report, rows)
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// One column per public property of the rows' type, in declaration order, and one grid row
        /// per report row, in the order given.
        /// </summary>
        private void FillGrid()
        {
            // With no rows this stays an empty array. GetCells then returns empty arrays, and
            // printing draws no columns, without dividing by the zero total width.
            this.pColumns = new PropertyInfo[0];
            if (this.pRows.Count > 0)
            {
                // Only the first row's type is read. GetCells reads every row through these
                // PropertyInfo objects, so each row must be of that type or derive from it.
                this.pColumns = this.pRows[0].GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
                // GetProperties does not promise an order; the metadata token follows the declaration.
                Array.Sort(this.pColumns, (a, b) => a.MetadataToken.CompareTo(b.MetadataToken));
            }

            foreach (PropertyInfo column in this.pColumns)
            {
                // The property name is both the column key and its header text.
                this.dgvReport.Columns.Add(column.Name, column.Name);
            }

            foreach (object row in this.pRows)
            {
                // A string[] is passed as the object[] params argument, so each string fills one
                // cell, in pColumns order.
                this.dgvReport.Rows.Add(this.GetCells(row));
            }
        }

        private string[] GetCells(object row)
        {
            string[] cells = new string[this.pColumns.Length];
            for (int i = 0; i < this.pColumns.Length; i++)
            {
                // Convert.ToString turns a null property value into an empty string. Other values
                // are formatted with the current culture.
                cells[i] = Convert.ToString(this.pColumns[i].GetValue(row, null));
            }
            return cells;
        }

        private void tsbtnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // The preview renders the pages through BeginPrint and PrintPage. Printing from
                // the preview runs them again, which is why BeginPrint resets the row counter.
                this.ppdReport.ShowDialog(this);
            }
            catch (Exception ex)
            {
                this.log.Error(string.Format("Unable to print the report {0}.", this.pReport), ex);
                ExceptionMessageBox.Show(this, "Não foi possivel imprimir o relatório.", this.Text, ex);
            }
        }

        private void pdReport_BeginPrint(object sender, PrintEventArgs e)
        {
            // Each print run, whether preview or actual printing, starts again from the first row.
            this.pPrintRow = 0;
        }

        /// <summary>
        /// Draws the title and subtitle, then the column headers and as many rows as fit on the page;
        /// each column gets a share of the page width in proportion to its width in the grid.
        /// </summary>
        private void pdReport_PrintPage(object sender, PrintPageEventArgs e)
        {
            Rectangle bounds = e.MarginBounds;
            float y = bounds.Top;

            using (Font titleFont = new Font("Arial", 14F, FontStyle.Bold))
            using (Font headerFont = new Font("Arial", 9F, FontStyle.Bold))
            using (Font rowFont = new Font("Arial", 9F))
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap))
            {
                format.Trimming = StringTrimming.EllipsisCharacter;

                e.Graphics.DrawString(this.lblTitle.Text, titleFont, Brushes.Black, bounds.Left, y);
                y += titleFont.GetHeight(e.Graphics) + 4;
                if (this.lblSubtitle.Text.Length > 0)
                {
                    e.Graphics.DrawString(this.lblSubtitle.Text, rowFont, Brushes.Black, bounds.Left, y);
                    y += rowFont.GetHeight(e.Graphics) + 4;
                }
                y += 8;

                float[] widths = new float[this.pColumns.Length];
                float total = 0;
                for (int i = 0; i < widths.Length; i++)
                {
                    // Grid column i matches pColumns[i] because FillGrid added them in the same
                    // order. Math.Max keeps each share at least 1.
                    widths[i] = Math.Max(1, this.dgvReport.Columns[i].Width);
                    total += widths[i];
                }
                for (int i = 0; i < widths.Length; i++)
                {
                    // Scales to the page. For example, grid widths of 100, 50 and 50 on a 600-unit
                    // margin width give 300, 150 and 150.
                    widths[i] = widths[i] * bounds.Width / total;
                }

                // The header line uses this row height too, even though its font is bold.
                float lineHeight = rowFont.GetHeight(e.Graphics) + 4;
                string[] headers = new string[this.pColumns.Length];
                for (int i = 0; i < headers.Length; i++)
                {
                    headers[i] = this.pColumns[i].Name;
                }
                this.DrawLine(e.Graphics, headers, headerFont, format, bounds.Left, y, widths, lineHeight);
                y += lineHeight;
                e.Graphics.DrawLine(Pens.Black, bounds.Left, y, bounds.Right, y);
                y += 2;

                // A row is drawn only if all of it fits above the bottom margin. Every page
                // repeats the title, subtitle and headers before its rows.
                while (this.pPrintRow < this.pRows.Count && y + lineHeight <= bounds.Bottom)
                {
                    this.DrawLine(e.Graphics, this.GetCells(this.pRows[this.pPrintRow]), rowFont, format, bounds.Left, y, widths, lineHeight);
                    y += lineHeight;
                    this.pPrintRow++;
                }
            }

            // True makes the print document call PrintPage again, and that call goes on from
            // pPrintRow.
            e.HasMorePages = this.pPrintRow < this.pRows.Count;
        }

        private void DrawLine(Graphics g, string[] cells, Font font, StringFormat format, float x, float y, float[] widths, float height)
        {
            for (int i = 0; i < cells.Length; i++)
            {
                // NoWrap with ellipsis trimming keeps each cell to one line inside its rectangle
                // and cuts long text with "…".
                g.DrawString(cells[i], font, Brushes.Black, new RectangleF(x, y, widths[i], height), format);
                x += widths[i];
            }
        }
        #endregion
    }
}
