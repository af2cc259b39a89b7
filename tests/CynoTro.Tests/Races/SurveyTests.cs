/*
 * Exercises a stage's survey data end to end against the program's database: each test makes a
 * fresh race and stage through RaceData, saves GPS fixes, a route, landmarks or radar zones
 * through the BL classes, and reads them back to check order, counts and values. Route and Zone
 * build the rows that are saved. A second BulkInsert, or one with bad input, checks that a save
 * replaces the stage's whole set and that a refused set leaves the stored one as it was. Two tests
 * drive the screens themselves through FormAccess instead of calling the BL.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CynoTro.Races.Survey.Landmarks;
using CynoTro.Races.Survey.RadarZones;
using CynoTro.Tests.Analysis;
using CynoTro.Utilities;
using SafetyImporter;
using SRBL.Provas;
using SRBL.Rotas;
using SRODL.ClassDefinition.Provas;
using SRODL.ClassDefinition.Rotas;
using SRODL.Exceptions.DAL;
using Xunit;

namespace CynoTro.Tests.Races
{
    /// <summary>
    /// A stage's survey (route, landmarks with image groups, radar zones) through
    /// SRBL.Rotas -> SRDAL -> MariaDB, the replace-all saves and the zone lookup by route position.
    /// </summary>
    public class SurveyTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so the DAL is pointed at the configured
        /// database before every test runs.
        /// </summary>
        public SurveyTests()
        {
            TestSupport.UseProgramDatabase();
        }

        [Fact]
        public void RecordedRouteOfAParticipantIsReadInTimeOrder()
        {
            IProva race = RaceData.NewRace();
            IEtapa stage = RaceData.NewStage(race);
            var unit = RaceData.NewUnit(RaceData.NewProtocol());
            IParticipacaoProva entry = RaceData.NewEntry(race, unit.PK_ID, 2);
            new BLParticipacaoProva(entry).Insert();

            // 22 fixes written out of order, one without coverage (2 satellites), plus a header line.
            DateTime t0 = new DateTime(2024, 5, 4, 9, 0, 0);
            string file = Path.GetTempFileName();
            // Reverse writes i = 21 first and i = 0 last, each fix 10 s times i after t0, with
            // latitude and longitude both stepping 0.001 and speed 40 + i; only i = 5 gets 2
            // satellites, the others 7.
            File.WriteAllLines(file, new[] { "data,latitude,longitude,velocidade,rumo,satelites" }.Concat(Enumerable.Range(0, 22).Reverse().Select(i =>
                string.Format("{0:yyyy-MM-dd HH:mm:ss},{1:F5},{2:F5},{3},90,{4}", t0.AddSeconds(10 * i), 38.7 + i * 0.001, -9.14 + i * 0.001, 40 + i, i == 5 ? 2 : 7))));
            new ParseCsv(race.PK_ID, stage.EtapaID, unit.PK_ID, entry.VeiculoID, file).Parse();
            // The file is deleted only after Parse returns, because the parser is given the path,
            // not the lines.
            File.Delete(file);

            var bl = new BLRotaGPS();
            var all = bl.GetRotaGPSByParticipante(race.PK_ID, stage.EtapaID, entry.VeiculoID, false).Cast<RotaGPS>().ToList();
            // The false flag returns all 22 fixes, and they must come back in ascending time even
            // though the file held them newest first.
            Assert.Equal(Enumerable.Range(0, 22).Select(i => t0.AddSeconds(10 * i)), all.Select(g => g.Data));
            Assert.Equal(unit.PK_ID, all[0].SafetyBoxID);
            // With the true flag, 21 of the 22 come back: only the 2-satellite fix at i = 5 is
            // left out.
            Assert.Equal(21, bl.GetRotaGPSByParticipante(race.PK_ID, stage.EtapaID, entry.VeiculoID, true).Count);
            // The last fix is i = 21, so its time is 10 × 21 = 210 s after t0.
            Assert.Equal(t0.AddSeconds(210), bl.GetLastDataByParticipante(race.PK_ID, stage.EtapaID, entry.VeiculoID));
        }

        [Fact]
        public void SavingTheRouteReplacesTheStagesRoute()
        {
            IProva race = RaceData.NewRace();
            IEtapa stage = RaceData.NewStage(race);
            var bl = new BLRota();
            bl.BulkInsert(race.PK_ID, stage.EtapaID, Route(race, stage, 25));
            // The 25-position route is saved first so the read can show whether positions 22 to 25
            // survive the second, shorter save.
            bl.BulkInsert(race.PK_ID, stage.EtapaID, Route(race, stage, 21));

            var read = bl.GetRotaMainByProvaID(race.PK_ID, stage.EtapaID).Cast<IRota>().ToList();
            // Exactly positions 1 to 21 are read, so the second save replaced the first instead of
            // adding to it.
            Assert.Equal(Enumerable.Range(1, 21), read.Select(r => r.PosicaoID));
            // read[20] is position 21, whose longitude is -9.14 + (21 − 1) × 0.001 = -9.12,
            // compared to 6 decimals because it is a double.
            Assert.Equal(-9.14 + 20 * 0.001, read[20].Longitude, 6);
            // Another stage of the same race reads empty, so the route is stored per stage.
            Assert.Empty(bl.GetRotaMainByProvaID(race.PK_ID, RaceData.NewStage(race).EtapaID));
        }

        [Fact]
        public void LandmarksAreSavedAsASetWithTheirImageGroup()
        {
            IProva race = RaceData.NewRace();
            IEtapa stage = RaceData.NewStage(race);
            IGrupoImagem group = new GrupoImagem { Descricao = TestSupport.Unique("Pontes "), Caminho = "/tmp/ponte.png" };
            new BLGrupoImagem(group).Insert();

            var bl = new BLMarco();
            // The landmarks M1 to M3 step 0.01 west each, have radius 10 × i and only M2 is a
            // checkpoint, which the reads below check.
            ArrayList three = new ArrayList(Enumerable.Range(1, 3).Select(i => new Marco(race.PK_ID, i, stage.EtapaID, -9.1 - i * 0.01, 38.7, "M" + i, group.GrupoImagemID, false, 10 * i, i == 2)).ToArray());
            bl.BulkInsert(race.PK_ID, stage.EtapaID, three);
            IMarco second = bl.GetMarcosByProvaIDAndMarcoID(race.PK_ID, stage.EtapaID, 2);
            Assert.True(second.Checkpoint);
            Assert.Equal(20, second.Raio);
            Assert.Equal(new[] { "M1", "M2", "M3" }, bl.GetMarcosByProvaID(race.PK_ID, stage.EtapaID).Cast<IMarco>().Select(m => m.Label));
            Assert.Equal(group.Descricao, new BLGrupoImagem().GetGrupoImagemByID(second.GrupoImagemID).Descricao);

            // "Modificar Marco" opens with the landmark's values, so OK keeps it a checkpoint.
            ArrayList edited = null;
            // The landmark dialog is opened in Modify mode with M2, its OK handler is called
            // directly, and the edited set it builds is taken before the form is disposed.
            FormAccess.Run(() =>
            {
                using (SRLandmark f = new SRLandmark(race, stage, false, new[] { second }, SRLandmark.LandmarkFormOpenType.Modify))
                {
                    f.Show();
                    FormAccess.Call(f, "btnOK_Click", null, EventArgs.Empty);
                    edited = f.SurveyLandmarks;
                }
            });
            Assert.True(((IMarco)Assert.Single(edited)).Checkpoint);

            // A landmark still without group (-1) is refused, and nothing is replaced.
            var noGroup = new ArrayList { new Marco(race.PK_ID, 1, stage.EtapaID, -9.1, 38.7, "Sem Texto", -1, false, 0, false) };
            // The landmark with group -1 is refused, and the count of 3 below shows the stored set
            // was not touched.
            Assert.Throws<ArgumentException>(() => bl.BulkInsert(race.PK_ID, stage.EtapaID, noGroup));
            Assert.Equal(3, bl.GetMarcosByProvaID(race.PK_ID, stage.EtapaID).Count);

            // The image group is still used by the stored landmarks, so deleting it is refused.
            Assert.Throws<NotDeletedException>(() => new BLGrupoImagem(group).Delete());
            // Saving a set holding only M3 leaves only M3 stored.
            bl.BulkInsert(race.PK_ID, stage.EtapaID, new ArrayList { three[2] });
            Assert.Equal(new[] { "M3" }, bl.GetMarcosByProvaID(race.PK_ID, stage.EtapaID).Cast<IMarco>().Select(m => m.Label));
        }

        [Fact]
        public void RadarZonesAreSavedAsASetAndFoundByRoutePosition()
        {
            IProva race = RaceData.NewRace();
            IEtapa stage = RaceData.NewStage(race);
            var bl = new BLZonaRadar();
            bl.BulkInsert(race.PK_ID, stage.EtapaID, new ArrayList { Zone(1, "A", 3, 8), Zone(2, "B", 14, 19), Zone(3, "C", 20, 21) });
            // The second save leaves out zone C, and the read below shows only A and B remain.
            bl.BulkInsert(race.PK_ID, stage.EtapaID, new ArrayList { Zone(1, "A", 3, 8), Zone(2, "B", 14, 19) });

            ArrayList zones = bl.GetZonasRadar(race.PK_ID, stage.EtapaID);
            Assert.Equal(new[] { "A", "B" }, zones.Cast<IZonaRadar>().Select(z => z.ZonaNome));
            var route = Route(race, stage, 22).Cast<IRota>().ToList();
            // Route positions are looked up as route[p − 1] because the list is zero-based: 2 lies
            // before A and gives -1, 3 and 8 are A's ends and give 1, 9 lies between zones, 14 and
            // 19 are B's ends, and 20, once C's start, gives -1 since C was dropped.
            Assert.Equal(new[] { -1, 1, 1, -1, 2, 2, -1 }, new[] { 2, 3, 8, 9, 14, 19, 20 }.Select(p => Utils.GetRadarZoneID(zones, route[p - 1])));

            // A zone ending before it starts is refused ("Até"), and the stored set stays as it was.
            var ex = Assert.Throws<ArgumentException>(() => bl.BulkInsert(race.PK_ID, stage.EtapaID, new ArrayList { Zone(1, "X", 12, 10) }));
            Assert.Equal("Até", ex.ParamName);
            Assert.Equal(2, bl.GetZonasRadar(race.PK_ID, stage.EtapaID).Count);

            // Zone B is deleted on its own through its own BL object, leaving one zone.
            new BLZonaRadar((IZonaRadar)zones[1]).Delete();
            Assert.Single(bl.GetZonasRadar(race.PK_ID, stage.EtapaID));
        }

        [Fact]
        public void RemovingAZoneRenumbersTheOthersAndKeepsTheirPositions()
        {
            IProva race = RaceData.NewRace();
            IEtapa stage = RaceData.NewStage(race);
            // A 12-position route is saved with zones Norte over 2 to 5 and Sul over 8 to 11.
            new BLRota().BulkInsert(race.PK_ID, stage.EtapaID, Route(race, stage, 12));
            new BLZonaRadar().BulkInsert(race.PK_ID, stage.EtapaID, new ArrayList { Zone(1, "Norte", 2, 5), Zone(2, "Sul", 8, 11) });

            string[] rows = null;
            List<string> shown = FormAccess.Run(() =>
            {
                using (SRRaceSurveyRadarZonesManager f = new SRRaceSurveyRadarZonesManager())
                {
                    f.Show();
                    Type t = typeof(SRRaceSurveyRadarZonesManager);
                    // These steps follow a user's choices in order: the races are filled, one is
                    // selected, its stages are filled, one is selected, and then that stage's
                    // survey data is loaded.
                    FormAccess.DoWork(f, "bwSurveyFillData", "bwSurveyFillData_DoWork", FormAccess.Enum(t, "SurveyDataFillType", "Races"));
                    FormAccess.Get<ComboBox>(f, "cbSurveyRace").SelectedValue = race.PK_ID;
                    FormAccess.DoWork(f, "bwSurveyFillData", "bwSurveyFillData_DoWork", FormAccess.Enum(t, "SurveyDataFillType", "Stages"));
                    FormAccess.Get<ComboBox>(f, "cbSurveyStage").SelectedValue = stage.EtapaID;
                    FormAccess.DoWork(f, "bwSurveyFillData", "bwSurveyFillData_DoWork", FormAccess.Enum(t, "SurveyDataFillType", "SurveyData"));
                    ListView zones = FormAccess.Get<ListView>(f, "lvSurveyRadarZones");
                    // The first row, Norte, is selected before the remove worker runs, and the
                    // save worker then writes the result.
                    zones.Items[0].Selected = true;
                    FormAccess.DoWork(f, "bwSurveyRemove", "bwSurveyRemove_DoWork", false);
                    FormAccess.DoWork(f, "bwSaveSurvey", "bwSaveSurvey_DoWork", null);
                    // Each row is recorded as its item name, then its sub-item texts joined by " |
                    // ".
                    rows = zones.Items.Cast<ListViewItem>().Select(i => i.Name + ": " + string.Join(" | ", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
                }
            });

            Assert.Empty(shown);
            // Only Sul is left, now named 1, still over 8 to 11 with speed 50: removal renumbers
            // the zone but keeps its positions.
            Assert.Equal(new[] { "1: 8 | 11 | Sul | 50" }, rows);
            IZonaRadar sul = new BLZonaRadar().GetZonasRadar(race.PK_ID, stage.EtapaID).Cast<IZonaRadar>().Single();
            Assert.Equal(new[] { 1, 8, 11 }, new[] { sul.ZonaID, sul.PosicaoInicio, sul.PosicaoFim });
        }

        /// <summary>
        /// Positions run 1 to n, one second apart, with longitude -9.14 + (i − 1) × 0.001 so
        /// position 1 sits at -9.14, and latitude 38.7 + i × 0.001.
        /// </summary>
        private static ArrayList Route(IProva race, IEtapa stage, int n)
        {
            return new ArrayList(Enumerable.Range(1, n).Select(i => new Rota(race.PK_ID, i, new DateTime(2024, 5, 4, 9, 0, i), -9.14 + (i - 1) * 0.001,
                38.7 + i * 0.001, 50, 0, 45, stage.EtapaID, true)).ToArray());
        }

        /// <summary>
        /// Every zone gets speed 50, the last value seen in the screen's row.
        /// </summary>
        private static ZonaRadar Zone(int id, string nome, int inicio, int fim)
        {
            return new ZonaRadar { ZonaID = id, ZonaNome = nome, PosicaoInicio = inicio, PosicaoFim = fim, VelocidadeZona = 50 };
        }
    }
}
