/*
 * Inserts GPS fixes, timed minutes before now, for the two vehicles of a test race. It then checks
 * what the anomaly queries derive from each vehicle's latest fixes: consecutive stops, missing
 * satellites, and minutes of inactivity.
 */
using System;
using SRBL.Rotas;
using SRODL.ClassDefinition.Rotas;
using Xunit;

namespace CynoTro.Tests.Engine
{
    public class AnomaliasTests
    {
        /// <summary>
        /// Every fix has the same coordinates. Only its age in minutes, its speed and its satellite
        /// count vary.
        /// </summary>
        private static void Posicao(CorridaTeste c, int i, int minutos, int velocidade, int satelites)
        {
            new BLRotaGPS(new RotaGPS { ProvaID = c.Prova.PK_ID, EtapaID = c.Etapa.EtapaID, VeiculoID = c.Veiculos[i], SafetyBoxID = c.Unidades[i].PK_ID,
                Data = DateTime.UtcNow.AddMinutes(-minutos), Latitude = 38.7, Longitude = -9.1, Velocidade = velocidade, Satelites = satelites }).Insert();
        }

        [Fact]
        public void StoppedWithoutGPSAndInactiveVehiclesComeFromTheirLastPositions()
        {
            using (CorridaTeste c = new CorridaTeste(false))
            {
                Posicao(c, 0, 3, 50, 8);
                Posicao(c, 0, 2, 0, 8);
                Posicao(c, 0, 1, 0, 8);
                // Vehicle 1's latest fix is 40 minutes old, moving at 40 with 0 satellites.
                Posicao(c, 1, 41, 0, 8);
                Posicao(c, 1, 40, 40, 0);
                SafetyEngine.Anomalias.Anomalias a = new SafetyEngine.Anomalias.Anomalias(c.Prova.PK_ID, c.Etapa.EtapaID);

                var paragens = a.GetVeiculosByVelocidadeZero(0);
                // Vehicle 0's two latest fixes have speed 0, giving 2. Vehicle 1's latest fix has
                // speed 40, giving 0. Only vehicle 0 counts as stopped.
                Assert.Equal(2, paragens[c.Veiculos[0]].ParagensConsecutivas);
                Assert.Equal(0, paragens[c.Veiculos[1]].ParagensConsecutivas);
                Assert.Equal(1, a.GetVeiculosByVelocidadeZeroCount(0));

                var semGPS = a.GetVeiculosWithouGPS(0);
                Assert.Equal(new[] { c.Veiculos[1] }, semGPS.Keys);

                var inactivos = a.GetVeiculosByInactividade(30);
                Assert.Equal(new[] { c.Veiculos[1] }, inactivos.Keys);
                // The range allows for the clock moving between the insert and the query.
                Assert.InRange(inactivos[c.Veiculos[1]], 39, 41);
                Assert.Equal(1, a.GetVeiculosByInactividadeCount(30));
            }
        }
    }
}
