/*
 * Uses the shared CorridaLive fixture, whose engine has already started the race, to open the map
 * window. It points the map settings at a temporary map.ini and image, then stores a three-point
 * route with one radar zone, one landmark and two SMS positions per vehicle. It sets the form's
 * private fields, calls InitializeMap and runs the fetch worker once on this thread before reading
 * what the MapControl holds. The changed settings are put back before any assert runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Threading;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using CynoTro.Map;
using CynoTro.Races.Visualizer;
using CynoTro.Tests.Analysis;
using CynoTro.Tests.Engine;
using SafetyEngine;
using SRBL.Rotas;
using SRODL.ClassDefinition.Rotas;
using Xunit;
using Settings = CynoTro.Properties.Settings;

namespace CynoTro.Tests.Live
{
    /// <summary>
    /// "Visualizador do Mapa" (SRRaceVisualizer) during a race: the stage route with its radar zone, the landmarks, and
    /// the racing vehicles at the last positions stored for them.
    /// </summary>
    public class VisualizerTests : IClassFixture<CorridaLive>
    {
        /// <summary>
        /// This is the fixture's race; every test in this class works on it.
        /// </summary>
        private readonly CorridaTeste c;

        public VisualizerTests(CorridaLive corrida)
        {
            // xUnit passes the single CorridaLive instance created for this class.
            c = corrida.Corrida;
        }

        [Fact]
        public void ShowsTheRouteLandmarksAndTheVehiclesAtTheirLastStoredPositions()
        {
            // The map settings the window checks (Opções): a map.ini and the four vehicle images.
            string pasta = Path.Combine(Path.GetTempPath(), TestSupport.Unique("cynotro-mapa-"));
            Directory.CreateDirectory(pasta);
            File.WriteAllText(Path.Combine(pasta, "map.ini"), "");
            string imagem = Path.Combine(pasta, "veiculo.png");
            using (Bitmap b = new Bitmap(16, 16))
                b.Save(imagem, ImageFormat.Png);
            Settings s = Settings.Default;
            // The original values are saved in the same order in which they are restored after the
            // form closes.
            string[] antes = { s.MapPath, s.MapStoppedVehicleFNImage, s.MapStoppedVehicleFNEImage, s.MapVehicleFNImage, s.MapVehicleFNEImage };
            s.MapPath = Path.Combine(pasta, "map.ini");
            // One small PNG is used for all four vehicle images.
            s.MapStoppedVehicleFNImage = s.MapStoppedVehicleFNEImage = s.MapVehicleFNImage = s.MapVehicleFNEImage = imagem;

            int p = c.Prova.PK_ID, e = c.Etapa.EtapaID;
            // The three route points are positions 1 to 3 of the stage.
            new BLRota().BulkInsert(p, e, new ArrayList { new Rota(p, 1, DateTime.UtcNow, -9.14, 38.70, 60, 0, 0, e, true),
                new Rota(p, 2, DateTime.UtcNow, -9.13, 38.71, 60, 0, 0, e, true), new Rota(p, 3, DateTime.UtcNow, -9.12, 38.72, 60, 0, 0, e, true) });
            // The zone spans positions 2 to 3, so the route below reads RadarZoneID -1, 1, 1: the
            // first point lies outside it.
            new BLZonaRadar().BulkInsert(p, e, new ArrayList { new ZonaRadar { ProvaID = p, EtapaID = e, ZonaID = 1, ZonaNome = "R", PosicaoInicio = 2, PosicaoFim = 3, VelocidadeZona = 50 } });
            GrupoImagem grupo = new GrupoImagem { Descricao = TestSupport.Unique("G"), Caminho = imagem };
            new BLGrupoImagem(grupo).Insert();
            new BLMarco(new Marco(p, 1, e, -9.13, 38.71, "CP1", grupo.GrupoImagemID, false, 50, true)).Insert();
            // Each vehicle gets two positions, 10 and 9 seconds old. The newer one (k = 1) has
            // speed 41 and latitude 38.70 + i/100 + 0.001; for the second vehicle that is 38.711.
            for (int i = 0; i < 2; i++)
                for (int k = 0; k < 2; k++)
                    new BLRotaSMS(new RotaSMS { ProvaID = p, EtapaID = e, VeiculoID = c.Veiculos[i], Data = DateTime.UtcNow.AddSeconds(k - 10),
                        Latitude = 38.70 + i / 100.0 + k / 1000.0, Longitude = -9.14, Velocidade = 40 + k, Satelites = 8 }).Insert();

            MapPosition[] rota = null;
            string[] marcos = null;
            Dictionary<string, MapPosition> veiculos = null;
            List<string> shown = FormAccess.Run(() =>
            {
                // The window's load with the engine running, then one pass of its worker (the worker's completion
                // is not awaited: under Mono it is posted to the first test thread that made a control).
                using (SRRaceVisualizer f = new SRRaceVisualizer())
                {
                    // Creating the handle first makes the form's controls exist before fields are
                    // injected.
                    IntPtr h = f.Handle;
                    ProvaEngine pe = ProvaEngine.GetInstance();
                    // The engine, race and stage are written straight into the private fields,
                    // taken from the running ProvaEngine.
                    foreach (var campo in new Dictionary<string, object> { { "pe", pe }, { "activeRace", pe.Prova }, { "activeStage", pe.Etapa } })
                        typeof(SRRaceVisualizer).GetField(campo.Key, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, campo.Value);
                    MapControl mapa = FormAccess.Get<MapControl>(f, "mcMap");
                    mapa.MapPath = s.MapPath;
                    // Type.EmptyTypes selects the parameterless InitializeMap overload.
                    typeof(SRRaceVisualizer).GetMethod("InitializeMap", BindingFlags.Instance | BindingFlags.NonPublic, null, Type.EmptyTypes, null).Invoke(f, null);
                    BackgroundWorker bw = FormAccess.Get<BackgroundWorker>(f, "bwFetchData");
                    // A side thread requests cancellation after 500 ms, so that DoWork, run
                    // synchronously here, receives the request and can return.
                    new Thread(() => { Thread.Sleep(500); bw.CancelAsync(); }).Start();
                    FormAccess.DoWork(f, "bwFetchData", "bwFetchData_DoWork", null);
                    // Results are copied out while still inside the using block, because the form
                    // and its map are disposed when it ends.
                    rota = mapa.BaseRoute.Positions.Cast<MapPosition>().ToArray();
                    marcos = Enumerable.Range(0, mapa.Landmarks.Count).Select(m => mapa.Landmarks[m].Label).ToArray();
                    // Vehicles are keyed by their string ID, and that key is matched below against
                    // the vehicle id's ToString.
                    veiculos = Enumerable.Range(0, mapa.Vehicles.Count).ToDictionary(v => mapa.Vehicles[v].ID, v => mapa.Vehicles[v].CurrentPosition);
                }
            });
            // Settings.Default is shared, so the original values are put back before the asserts,
            // where a failure would otherwise leave them changed.
            s.MapPath = antes[0];
            s.MapStoppedVehicleFNImage = antes[1];
            s.MapStoppedVehicleFNEImage = antes[2];
            s.MapVehicleFNImage = antes[3];
            s.MapVehicleFNEImage = antes[4];

            Assert.Empty(shown);
            Assert.Equal(new[] { -1, 1, 1 }, rota.Select(r => r.RadarZoneID));
            Assert.Equal(new[] { "CP1" }, marcos);
            Assert.Equal(2, veiculos.Count);
            for (int i = 0; i < 2; i++)
            {
                MapPosition ultima = veiculos[c.Veiculos[i].ToString()];
                // Speed 41 shows that the newer position (k = 1) is the one used, not the older
                // one.
                Assert.Equal(41, ultima.Speed);
                // Compared to 6 decimal places, so tiny floating-point differences from i/100.0 do
                // not fail the check.
                Assert.Equal(38.701 + i / 100.0, ultima.Position.Latitude, 6);
            }
        }
    }
}
