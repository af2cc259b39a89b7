/*
 * Tests SafetyImporter.ParseCsv, which stores the lines of a data logger's CSV file as a vehicle's
 * GPS positions. Each test gets a new unit through BLSafetyBox and a race, stage, organiser, mark,
 * category and vehicle inserted with plain SQL through Row, then writes a temp file with File,
 * parses it and reads the stored route back through BLRotaGPS. The first test also drives the
 * import window with the database made unreachable, to see in which order its loading window and
 * error box appear.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CynoTro.Devices.DataLoggers;
using CynoTro.Tests.Analysis;
using CynoTro.Windows.Forms;
using MySqlConnector;
using SafetyImporter;
using SRBL.Dispositivos;
using SRBL.Provas;
using SRBL.Rotas;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition.Dispositivos;
using SRODL.ClassDefinition.Provas;
using SRODL.ClassDefinition.Rotas;
using SRODL.Enums;
using Xunit;

namespace CynoTro.Tests.Devices
{
    /// <summary>Importing a data logger's CSV file as a participant's route (SafetyImporter.ParseCsv).</summary>
    public class CsvImportTests
    {
        private readonly int pProva, pEtapa, pVeiculo, pUnidade;

        /// <summary>A race, stage, vehicle and unit to import for (the race rows are written directly).</summary>
        public CsvImportTests()
        {
            TestSupport.UseProgramDatabase();
            SafetyBox unit = DevicesData.Unidade(DevicesData.Marca().PK_ID, DevicesData.Protocolo().PK_ID);
            new BLSafetyBox(unit).Insert();
            pUnidade = unit.PK_ID;
            // Next(99999999) gives 0..99999998, so vehicle ids fall in 600000000..699999998; the
            // id is given explicitly in the veiculo insert.
            pVeiculo = 600000000 + new Random().Next(99999999);
            string n = TestSupport.Unique("DV");
            using (MySqlConnection con = DALConnectionManager.GetConnection())
            {
                // Each insert returns its auto id, which the next row uses as its foreign key:
                // organiser, then race, then stage.
                int org = Row(con, "INSERT INTO organizador (nome) VALUES (@n)", n);
                pProva = Row(con, "INSERT INTO prova (nome, organizador_id, grupo_operador_id) VALUES (@n, @a, @b)", n, org, DevicesData.Grupo().PK_ID);
                // The int parameters bind in the order given, so here pProva becomes @a while the
                // name stays @n.
                pEtapa = Row(con, "INSERT INTO etapa (prova_id, nome) VALUES (@a, @n)", n, pProva);
                int marca = Row(con, "INSERT INTO marca_veiculo (marca) VALUES (@n)", n);
                int cat = Row(con, "INSERT INTO categoria (descricao) VALUES (@n)", n);
                // The vehicle's id is supplied, so the value Row returns for it is not used.
                Row(con, "INSERT INTO veiculo (id, marca_veiculo_id, categoria_id) VALUES (@a, @b, @c)", n, pVeiculo, marca, cat);
            }
        }

        /// <summary>Runs one INSERT with the parameters @n and @a, @b, @c and returns the new id.</summary>
        private static int Row(MySqlConnection con, string sql, string n, params int[] v)
        {
            using (MySqlCommand cmd = new MySqlCommand(sql, con))
            {
                cmd.Parameters.AddWithValue("@n", n);
                for (int i = 0; i < v.Length; i++)
                    cmd.Parameters.AddWithValue("@" + (char)('a' + i), v[i]);
                cmd.ExecuteNonQuery();
                // LastInsertedId is the auto-increment id of this command's row, narrowed to int
                // for the callers.
                return (int)cmd.LastInsertedId;
            }
        }

        private string File(params string[] lines)
        {
            // A unique name keeps each call's file separate in the temp folder.
            string f = Path.Combine(Path.GetTempPath(), TestSupport.Unique("dv") + ".csv");
            System.IO.File.WriteAllLines(f, lines);
            return f;
        }

        /// <summary>Good lines are stored as the vehicle's positions, malformed ones skipped; importing again stores nothing twice;
        /// the import window tells a lost database over no loading window.</summary>
        [Fact]
        public void ImportsGoodLinesAndSkipsMalformedOnes()
        {
            // Three lines are expected to be stored: the ones at seconds 30 and 40 and the
            // semicolon one; the comment, the header, the line with latitude 95.0, the four-field
            // line and the empty line are dropped.
            string f = File("# logger", "2026-05-04 09:15:30,38.72231,-9.13934,72.6,180,7",
                "2026-05-04T09:15:40Z,38.723,-9.138,75,360,2,1", "data,lat,lon,vel,rumo,sat", "2026-05-04 09:15:50,95.0,-9.1,80,185,7",
                "2026-05-04 09:15:55,38.7,-9.1,80", "", "2026-05-04 09:16:00;38,725;-9,136;81;190;6");
            new ParseCsv(pProva, pEtapa, pUnidade, pVeiculo, f).Parse();
            // Parsing the same file again must leave the route at three rows, so an import already
            // stored is not stored twice.
            new ParseCsv(pProva, pEtapa, pUnidade, pVeiculo, f).Parse();

            IRotaGPS[] route = new BLRotaGPS().GetRotaGPSByParticipante(pProva, pEtapa, pVeiculo, false).Cast<IRotaGPS>().ToArray();
            // The seconds of the three accepted lines, in the order the route is read back.
            Assert.Equal(new[] { 30, 40, 0 }, route.Select(x => x.Data.Second));
            // A speed of 72.6 is stored as 73, and each position is linked to the unit it was
            // imported for.
            Assert.True(route[0].Latitude == 38.72231 && route[0].Longitude == -9.13934 && route[0].Velocidade == 73 && route[0].Cobertura && route[0].SafetyBoxID == pUnidade);
            // On the second line, heading 360 is expected as 0, the seventh field as Sensores 1,
            // and no coverage with its 2 satellites.
            Assert.True(route[1].Rumo == 0 && route[1].Sensores == 1 && !route[1].Cobertura);
            // With ';' separators, '38,725' and '-9,136' are read with the comma as decimal point.
            Assert.True(route[2].Latitude == 38.725 && route[2].Longitude == -9.136 && route[2].Satelites == 6);

            // From the import window, with the database gone, the error box is shown once the loading window is closed.
            new BLParticipacaoProva(new ParticipacaoProva { ProvaID = pProva, VeiculoID = pVeiculo, SafetyBoxID = pUnidade, EstadoParticiacaoID = (int)EstadoParticipacaoEnum.EmProva }).Insert();
            // Stays null until the box is seen; Assert.False on a null value fails too, so the
            // test also needs the box to have appeared.
            bool? loadingUnder = null;
            TestSupport.Sta(() =>
            {
                using (SRDataLoggerImportData w = new SRDataLoggerImportData())
                using (Timer t = new Timer { Interval = 300 })
                {
                    t.Tick += (o, e) =>
                    {
                        // The error box is found by its type name; while no such window is open,
                        // the tick does nothing.
                        Form box = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.GetType().Name.Contains("MessageBox"));
                        if (box == null)
                            return;
                        loadingUnder = Application.OpenForms.OfType<LoadingForm>().Any();
                        // Answering OK closes the box so the import can end and the loop below can
                        // finish.
                        box.DialogResult = DialogResult.OK;
                    };
                    t.Start();
                    w.Show();
                    ComboBox races = FormAccess.Get<ComboBox>(w, "cbRace");
                    races.SelectedValue = pProva;
                    // Choosing the race and raising its commit handler by hand loads what the
                    // window needs for that race, as a user's choice would.
                    FormAccess.Call(w, "cbRace_SelectionChangeCommitted", races, EventArgs.Empty);
                    FormAccess.Get<TextBox>(w, "txtDataLoggerFile").Text = f;
                    // Port 1 on the local address is chosen so every new connection fails, taking
                    // the database away from the import.
                    DALConnectionManager.ServerName = "127.0.0.1:1";
                    // The finally block puts the program database back even if the import call
                    // throws, so later tests still reach it.
                    try
                    {
                        // A failure that comes before the loading window is up ends its wait at once: the box follows.
                        FormAccess.Call(w, "btnImport_Click", null, EventArgs.Empty);
                        // Pumping messages while the worker runs lets the timer tick and answer
                        // the box; without it the test would block on the modal box.
                        while (FormAccess.Get<System.ComponentModel.BackgroundWorker>(w, "bwImportData").IsBusy)
                            Application.DoEvents();
                    }
                    finally { TestSupport.UseProgramDatabase(); }
                }
            });
            Assert.False(loadingUnder);
        }

        /// <summary>A file with no valid position is refused and stores nothing.</summary>
        [Fact]
        public void AFileWithoutPositionsIsRefused()
        {
            // Neither line gives a position: the first has no numbers, the second a month, day and
            // hour out of range.
            string f = File("not,a,position", "2026-13-40 99:00:00,1,2,3,4,5");
            // A file with no valid line is refused with a FormatException, and nothing of it is
            // stored.
            Assert.Throws<FormatException>(() => new ParseCsv(pProva, pEtapa, pUnidade, pVeiculo, f).Parse());
            Assert.Empty(new BLRotaGPS().GetRotaGPSByParticipante(pProva, pEtapa, pVeiculo, false));
        }
    }
}
