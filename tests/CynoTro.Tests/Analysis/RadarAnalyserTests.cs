/*
 * Runs either the radar analysis or the route analysis over the three vehicles of the shared race,
 * then opens the infraction report for that kind and reads its list. Each theory case gives the
 * infraction kind, the expected row count and the speed shown in every row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using SRAnalysis;
using SRAnalysis.Reports;
using SRODL.Enums;
using Xunit;

namespace CynoTro.Tests.Analysis
{
    /// <summary>
    /// "Radares" and "Rota": the analysis of the participants the wizard runs, then the infraction report it opens
    /// (FrmShowReports) lists each infraction with the fix it points to.
    /// </summary>
    [Collection("AnalysisRace")]
    public class RadarAnalyserTests
    {
        private readonly AnalysisRace r;

        public RadarAnalyserTests(AnalysisRace race)
        {
            r = race;
        }

        [Theory]
        [InlineData(TipoInfraccaoEnum.PassagemZonaRadar, 9, "90")]
        [InlineData(TipoInfraccaoEnum.PassagemZonaRota, 3, "40")]
        public void Analysis_then_report_lists_the_infractions(TipoInfraccaoEnum kind, int count, string speed)
        {
            // Both analysers share the AnaliseInfraccoes base, so the same calls below serve
            // either kind.
            AnaliseInfraccoes analise = kind == TipoInfraccaoEnum.PassagemZonaRadar ? (AnaliseInfraccoes)new Radar() : new SRAnalysis.Rota();
            foreach (int v in new[] { r.Speeder, r.Deviator, r.Stopped })
                analise.CalculateInfractions(r.Prova.PK_ID, r.Etapa.EtapaID, 30, v, new ArrayList { r.Zona });

            List<string[]> rows = new List<string[]>();
            FormAccess.Run(() =>
            {
                using (FrmShowReports f = new FrmShowReports(r.Prova, r.Etapa, kind))
                {
                    f.Show();
                    foreach (ListViewItem i in FormAccess.Get<ListView>(f, "lvInfractions").Items)
                        rows.Add(new[] { i.SubItems[1].Text, i.SubItems[3].Text, i.SubItems[4].Text });
                }
            });

            Assert.Equal(count, rows.Count);
            int vehicle = kind == TipoInfraccaoEnum.PassagemZonaRadar ? r.Speeder : r.Deviator;
            // Every row must belong to one vehicle: Speeder for radar zones, Deviator for route
            // zones.
            Assert.All(rows, row => Assert.Equal(new[] { vehicle.ToString(), speed, "50" }, row));
        }
    }
}
