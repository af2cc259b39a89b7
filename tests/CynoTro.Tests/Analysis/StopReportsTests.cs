/*
 * Tests the stop report manager and the stop ticket form against the shared AnalysisRace, driving
 * their private controls and background-worker handlers through FormAccess on an STA thread.
 * Manager builds a manager form with its filters bound to the race and stage and its list already
 * filled. UseStandInPrinter points ticket output at a temp file, which each test reads back after
 * the form has printed. FormAccess.Run closes or answers any modal window and returns its texts,
 * so the tests can also assert which messages did or did not appear.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CynoTro.Races.Analysis.Reports;
using SRBL;
using SRBL.Pilotos;
using SRODL.ClassDefinition.Anomalias;
using SRODL.ClassDefinition.Rotas;
using TicketPrinterStandIn;
using Xunit;

namespace CynoTro.Tests.Analysis
{
    /// <summary>
    /// "Gestor de Relatórios de Paragens": the stop reports of a stage and their tickets on the stand-in printer;
    /// and the stop ticket of SRReport (stored, printed, and sent by SMS only through a running race's engine).
    /// </summary>
    [Collection("AnalysisRace")]
    public class StopReportsTests
    {
        /// <summary>
        /// Built once for the whole AnalysisRace collection, so these tests share its race, stage,
        /// vehicles and stop report with the collection's other tests.
        /// </summary>
        private readonly AnalysisRace r;

        public StopReportsTests(AnalysisRace race)
        {
            r = race;
        }

        /// <summary>The manager with the race's stage chosen and its stop reports listed (as "Mostrar" does).</summary>
        internal static SRReportsManager Manager(AnalysisRace r)
        {
            SRReportsManager m = new SRReportsManager();
            // Reading Handle creates the form's window without showing it; each combo's handle is
            // created the same way before its DataSource is set, so the bound list has a window to
            // work on.
            IntPtr h = m.Handle;
            foreach (string combo in new[] { "tscbRaceFilter", "tscbStageFilter" })
            {
                ComboBox cb = FormAccess.Get<ToolStripComboBox>(m, combo).ComboBox;
                h = cb.Handle;
                // Each filter gets a one-item list, the race for the race filter and its stage for
                // the stage filter; ValueMember makes PK_ID or EtapaID the selected value.
                cb.DataSource = new ArrayList { combo == "tscbRaceFilter" ? (object)r.Prova : r.Etapa };
                cb.DisplayMember = "Nome";
                cb.ValueMember = combo == "tscbRaceFilter" ? "PK_ID" : "EtapaID";
            }
            // Both the field and its value are private, the value belonging to the nested enum
            // ReportsFillType, so they are reached by reflection; the mode set here is Reports.
            m.GetType().GetField("fillType", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .SetValue(m, FormAccess.Enum(typeof(SRReportsManager), "ReportsFillType", "Reports"));
            // The worker handler runs on this thread with argument true, so the list view is
            // already filled when Manager returns, with no background thread to wait for.
            FormAccess.DoWork(m, "bwFillReports", "bwFillReports_DoWork", true);
            return m;
        }

        /// <summary>Points the printer setting and the stand-in's output at a new file.</summary>
        private static string UseStandInPrinter()
        {
            // A unique name per call keeps each test's tickets apart in the temp folder.
            string file = Path.Combine(Path.GetTempPath(), TestSupport.Unique("tickets-") + ".txt");
            // TicketFilePrinter writes to the file named by this variable, and the setting lists
            // it as the only ticket printer, so what the form prints lands in the returned file.
            Environment.SetEnvironmentVariable(TicketFilePrinter.FileVariable, file);
            Properties.Settings.Default.TicketPrinters = new StringCollection { TicketFilePrinter.PrinterName };
            return file;
        }

        [Fact]
        public void Manager_lists_the_stage_reports_and_prints_a_ticket()
        {
            string file = UseStandInPrinter();
            string[] row = null;
            var shown = FormAccess.Run(() =>
            {
                using (SRReportsManager m = Manager(r))
                {
                    ListView lv = FormAccess.Get<ListView>(m, "lvReports");
                    row = lv.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
                    // With no filter chosen, text left in the filter box that is no pattern changes nothing.
                    int listed = lv.Items.Count;
                    FormAccess.Get<ToolStripTextBox>(m, "tstxtFilter").Text = "(";
                    FormAccess.DoWork(m, "bwFillReports", "bwFillReports_DoWork", true);
                    Assert.Equal(listed, lv.Items.Count);
                    // The ticket printed is expected for this first row, the report of the Stopped
                    // vehicle, whose id the ticket carries.
                    lv.Items[0].Selected = true;
                    FormAccess.Call(m, "imprimirTicketToolStripMenuItem_Click", null, EventArgs.Empty);
                }
            });

            // Run returns the texts of every modal window opened; all of them empty means no
            // message was shown, and any that was is listed in the failure text.
            Assert.True(shown.All(string.IsNullOrEmpty), string.Join(" | ", shown));
            Assert.Equal(r.Stopped.ToString(), row[0]);
            Assert.Equal("Parado na posição 3", row[4]);
            string ticket = File.ReadAllText(file);
            Assert.Contains("Ticket Nº: " + r.Paragem.PK_ID, ticket);
            Assert.Contains("Piloto: Stopped ", ticket);
            // The stop was stored at 41 + 3 × 0.0005 = 41.0015°, and 0.0015° × 60 = 0.09', × 60 =
            // 5.40", giving 41°00'05.40"N.
            Assert.Contains("Latitude: 41°00'05.40\"N", ticket);
        }

        [Fact]
        public void Stop_ticket_is_stored_printed_and_without_a_race_no_SMS_is_sent()
        {
            string file = UseStandInPrinter();
            string obs = TestSupport.Unique("Ticket ");
            // The position's time, seven minutes after the start, becomes the stored stop's
            // DataParagem, as asserted below.
            RotaSMS pos = new RotaSMS { ProvaID = r.Prova.PK_ID, EtapaID = r.Etapa.EtapaID, VeiculoID = r.Stopped,
                Data = AnalysisRace.Start.AddMinutes(7), Latitude = AnalysisRace.Lat0, Longitude = AnalysisRace.Lon0 };
            var shown = FormAccess.Run(() =>
            {
                using (SRReport f = new SRReport(r.Prova, r.Etapa, new BLVeiculo().GetVeiculoByID(r.Stopped), null, pos))
                {
                    IntPtr h = f.Handle;
                    FormAccess.DoWork(f, "bwFillData", "bwFillData_DoWork", null);
                    FormAccess.Get<TextBox>(f, "txtOBS").Text = obs;
                    // Asking for SMS here, with no race running in an engine, is expected to end
                    // in the message about the output device checked below.
                    FormAccess.Get<CheckBox>(f, "chbReportSendSMSs").Checked = true;
                    FormAccess.Call(f, "btnOK_Click", null, EventArgs.Empty);
                }
            });

            // The unique observation text finds exactly this test's stop among the stage's
            // reports; Single fails if it was stored twice or not at all.
            IAnomaliaParagem stored = new BLAnomaliaParagem().GetAnomaliaParagemByProvaID(r.Prova.PK_ID, r.Etapa.EtapaID)
                .Cast<IAnomaliaParagem>().Single(a => a.Observacoes == obs);
            Assert.Equal(pos.Data, stored.DataParagem);
            Assert.Contains("Ticket Nº: " + stored.PK_ID, File.ReadAllText(file));
            Assert.Contains("Não é possivel enviar a(s) mensagem(s), não foi possivel aceder ao dispositivo de saída.", shown);

            // With no printer setting at all, OK asks whether to go on without a printer (it failed).
            Properties.Settings.Default.TicketPrinters = null;
            shown = FormAccess.Run(() =>
            {
                using (SRReport f = new SRReport(r.Prova, r.Etapa, new BLVeiculo().GetVeiculoByID(r.Stopped), null, pos))
                {
                    IntPtr h = f.Handle;
                    FormAccess.DoWork(f, "bwFillData", "bwFillData_DoWork", null);
                    FormAccess.Call(f, "btnOK_Click", null, EventArgs.Empty);
                }
            });
            // The printer setting is restored before the assertion, so a failure here does not
            // leave the collection's other tests with no printer.
            UseStandInPrinter();
            Assert.Contains("Não foram encontradas impressoras configuradas. Deseja continuar?", shown);
        }
    }
}
