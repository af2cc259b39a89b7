using System;
using System.Collections;
using System.Collections.Generic;
using SRAnalysis;
using SRBL.Rotas;
using SRODL.ClassDefinition.Rotas;
using SRODL.Enums;
using Xunit;

namespace CynoTro.Tests.Analysis
{
    /// <summary>
    /// The infraction rules of SRAnalysis.Radar and SRAnalysis.Rota on the stored fixes of AnalysisRace, read back
    /// through BLInfraccao as the radar screens read them.
    /// </summary>
    [Collection("AnalysisRace")]
    public class AnaliseInfraccoesTests
    {
        private readonly AnalysisRace r;

        public AnaliseInfraccoesTests(AnalysisRace race)
        {
            r = race;
        }

        /// <summary>The route positions of the fixes of a vehicle's recorded infractions of one kind.</summary>
        private List<int> Posicoes(int veiculo, TipoInfraccaoEnum tipo)
        {
            List<int> posicoes = new List<int>();
            foreach (IInfraccao i in new BLInfraccao().GetInfraccoesByZonaParticipante(r.Prova.PK_ID, r.Etapa.EtapaID, r.Zona.ZonaID, veiculo, (int)tipo))
            {
                IRotaGPS g = new BLRotaGPS().GetRotaGPSByID(r.Prova.PK_ID, r.Etapa.EtapaID, i.RotaID);
                posicoes.Add((int)Math.Round((g.Latitude - AnalysisRace.Lat0) / AnalysisRace.Step));
            }
            return posicoes;
        }

        private void Analisar(AnaliseInfraccoes analise, double trigger)
        {
            foreach (int v in new[] { r.Speeder, r.Deviator, r.Stopped })
                analise.CalculateInfractions(r.Prova.PK_ID, r.Etapa.EtapaID, trigger, v, new ArrayList { r.Zona });
        }

        [Fact]
        public void Radar_counts_fixes_over_the_limit_inside_a_zone_only()
        {
            Analisar(new Radar(), 30);
            Analisar(new Radar(), 30); // a new analysis replaces the earlier results

            // 90 km/h inside the zone (6..15); not at the limit itself (8: 50 km/h), nor outside the zone
            Assert.Equal(new[] { 6, 7, 9, 10, 11, 12, 13, 14, 15 }, Posicoes(r.Speeder, TipoInfraccaoEnum.PassagemZonaRadar));
            Assert.Empty(Posicoes(r.Deviator, TipoInfraccaoEnum.PassagemZonaRadar)); // under the limit
            Assert.Empty(Posicoes(r.Stopped, TipoInfraccaoEnum.PassagemZonaRadar));
            Assert.Empty(Posicoes(r.Speeder, TipoInfraccaoEnum.PassagemZonaRota));
        }

        [Fact]
        public void Rota_counts_fixes_off_the_route_inside_a_zone_only()
        {
            Analisar(new SRAnalysis.Rota(), 300); // 250 m off the route is within a 300 m trigger
            Assert.Empty(Posicoes(r.Deviator, TipoInfraccaoEnum.PassagemZonaRota));

            Analisar(new SRAnalysis.Rota(), 30);
            // 250 m off the route at 9..11 inside the zone; not at 2..3 (outside the zone), nor on the route
            Assert.Equal(new[] { 9, 10, 11 }, Posicoes(r.Deviator, TipoInfraccaoEnum.PassagemZonaRota));
            Assert.Empty(Posicoes(r.Speeder, TipoInfraccaoEnum.PassagemZonaRota));
            Assert.Empty(Posicoes(r.Stopped, TipoInfraccaoEnum.PassagemZonaRota));
        }
    }
}
