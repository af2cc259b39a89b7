/*
 * Checks that the stop reports manager's print button opens a report form whose grid shows the
 * stage's one stop report. The form work runs inside FormAccess.Run. The title, headers and cells
 * are copied into locals so the asserts run after that callback returns.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CynoTro.Races.Analysis.Reports;
using SRAnalysis.Reports;
using Xunit;

namespace CynoTro.Tests.Analysis
{
    /// <summary>
    /// A global report opened by a manager's "Imprimir": FrmGlobalReports shows its TiposDados rows (here the stop
    /// reports of the stage, read from the database), one column per row property in declaration order.
    /// </summary>
    [Collection("AnalysisRace")]
    public class GlobalReportsTests
    {
        private readonly AnalysisRace r;

        public GlobalReportsTests(AnalysisRace race)
        {
            r = race;
        }

        [Fact]
        public void Print_opens_the_report_with_the_listed_rows()
        {
            string title = null;
            string[] columns = null, cells = null;
            FormAccess.Run(() =>
            {
                using (SRReportsManager m = StopReportsTests.Manager(r))
                {
                    FormAccess.Call(m, "tsbtnReportPrint_Click", null, EventArgs.Empty);
                    // Single() fails unless exactly one FrmGlobalReports is open. Disposing it at
                    // the end of the block closes it again.
                    using (FrmGlobalReports report = Application.OpenForms.OfType<FrmGlobalReports>().Single())
                    {
                        title = report.Text;
                        DataGridView dgv = FormAccess.Get<DataGridView>(report, "dgvReport");
                        columns = dgv.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray();
                        // Single() requires the grid to hold exactly one row, and the cast
                        // requires every cell value to be a string.
                        cells = dgv.Rows.Cast<DataGridViewRow>().Single().Cells.Cast<DataGridViewCell>().Select(c => (string)c.Value).ToArray();
                    }
                }
            });

            Assert.Equal("Relatórios de Paragem", title);
            Assert.Equal(new[] { "Ticket", "Veiculo", "Piloto", "DataParagem", "Latitude", "Longitude", "Observacoes" }, columns);
            // Only the first four cells are compared here. The Piloto cell is empty, and the
            // Latitude and Longitude cells are skipped; Observacoes is checked separately at index
            // 6.
            Assert.Equal(new[] { r.Paragem.PK_ID.ToString(), r.Stopped.ToString(), "", r.Paragem.DataParagem.ToString() }, cells.Take(4));
            Assert.Equal("Parado na posição 3", cells[6]);
        }
    }
}
