using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CynoTro.Races.Analysis;
using CynoTro.Tests.Analysis;
using CynoTro.Tests.Engine;
using SRBL.Rotas;
using SRODL.ClassDefinition.Rotas;
using Xunit;

namespace CynoTro.Tests.Live
{
    /// <summary>
    /// "Analisador de Velocidades" (SROngoingRaceAnalyser): for the participants checked, the stopped vehicles (how
    /// many positions in a row at speed 0), the vehicles that stopped reporting, and the vehicles whose last position
    /// had no GPS fix, all from the stored positions.
    /// </summary>
    public class AnalysersTests
    {
        private static string[] Linhas(ListView lv)
        {
            return lv.Items.Cast<ListViewItem>().Select(i => string.Join(" ", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
        }

        [Fact]
        public void ListsTheStoppedTheSilentAndTheWithoutGPSVehicles()
        {
            using (CorridaTeste c = new CorridaTeste(false))
            {
                // The first vehicle moved, then sent three positions stopped, the last one without a GPS fix; the
                // second never sent a position.
                DateTime t = DateTime.UtcNow.AddSeconds(-70);
                int[][] posicoes = { new[] { 0, 50, 8 }, new[] { 20, 0, 8 }, new[] { 40, 0, 8 }, new[] { 60, 0, 0 } };
                foreach (int[] x in posicoes)
                    new BLRotaGPS(new RotaGPS { ProvaID = c.Prova.PK_ID, EtapaID = c.Etapa.EtapaID, VeiculoID = c.Veiculos[0], SafetyBoxID = c.Unidades[0].PK_ID,
                        Data = t.AddSeconds(x[0]), Latitude = 38.7, Longitude = -9.14, Velocidade = x[1], Satelites = x[2], Cobertura = x[2] > 0 }).Insert();

                string[] paragens = null, semResposta = null, semGPS = null;
                List<string> shown = FormAccess.Run(() =>
                {
                    using (SROngoingRaceAnalyser f = new SROngoingRaceAnalyser())
                    {
                        IntPtr h = f.Handle;
                        typeof(SROngoingRaceAnalyser).GetField("activeRace", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(f, c.Prova);
                        typeof(SROngoingRaceAnalyser).GetField("activeStage", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(f, c.Etapa);
                        FormAccess.DoWork(f, "bwFillData", "bwFillData_DoWork", null);
                        foreach (ListViewItem i in FormAccess.Get<ListView>(f, "lvParticipants").Items)
                            i.Checked = true;
                        paragens = Linhas(FormAccess.Get<ListView>(f, "lvStopEvents"));
                        semResposta = Linhas(FormAccess.Get<ListView>(f, "lvNoResponceEvents"));
                        semGPS = Linhas(FormAccess.Get<ListView>(f, "lstNoGPS"));
                    }
                });

                Assert.Empty(shown);
                string ultima = t.AddSeconds(60).ToString();
                Assert.Equal(new[] { c.Veiculos[0] + " " + ultima + " 3x" }, paragens);
                Assert.Equal(new[] { c.Veiculos[1] + " Indefinido" }, semResposta);
                Assert.Equal(new[] { c.Veiculos[0] + " " + ultima }, semGPS);
            }
        }
    }
}
