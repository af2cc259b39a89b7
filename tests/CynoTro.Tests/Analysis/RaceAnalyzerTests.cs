/*
 * Replays a participant's stored route in the manual analysis form without showing it. The test
 * fills the form's combo boxes and time filter and runs the background worker's DoWork handler
 * twice: once to fill the stage route, once to fill the participant's route. It then reads back
 * what the map control and route slider hold. Every message the form would have shown, as
 * collected by FormAccess.Run, must be empty, and the joined messages become the failure text.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Reflection;
using System.Linq;
using System.Windows.Forms;
using CynoTro.Analysis;
using CynoTro.Map;
using SRBL.Provas;
using Xunit;

namespace CynoTro.Tests.Analysis
{
    /// <summary>
    /// "Análise Manual": SRRaceAnalyzer puts the stage route with its radar zone on the map, then the participant's
    /// stored fixes from the time filter's start (race-local time) as the vehicle's route, with speeds and times.
    /// </summary>
    [Collection("AnalysisRace")]
    public class RaceAnalyzerTests
    {
        private readonly AnalysisRace r;

        public RaceAnalyzerTests(AnalysisRace race)
        {
            r = race;
        }

        [Fact]
        public void Replays_the_participant_route_against_the_stage_route()
        {
            MapPosition[] stage = null, vehicle = null;
            int slider = 0;
            var shown = FormAccess.Run(() =>
            {
                using (SRRaceAnalyzer f = new SRRaceAnalyzer())
                {
                    // Reading Handle creates the form's window and controls without showing it.
                    IntPtr h = f.Handle;
                    MapControl map = FormAccess.Get<MapControl>(f, "mcAnalyzer");
                    map.MapPath = "map.ini";
                    foreach (string image in new[] { "StoppedNorth", "StoppedNorthEast", "MovingNorth", "MovingNorthEast" })
                        typeof(SRRaceAnalyzer).GetField(image, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, new Bitmap(16, 16));
                    FormAccess.Get<ComboBox>(f, "cbRaces").DataSource = new ArrayList { r.Prova };
                    FormAccess.Get<ComboBox>(f, "cbStages").DataSource = new ArrayList { r.Etapa };
                    FormAccess.Get<ComboBox>(f, "cbParticipants").DataSource =
                        new ArrayList { new BLParticipacaoProva().GetParticipacaoProvaByVeiculoID(r.Prova.PK_ID, r.Deviator) };
                    // From 50 s after the start, in the race's local time (GMT + 1), with no end
                    FormAccess.Get<DateTimePicker>(f, "dtpFilterFrom").Value = AnalysisRace.Start.AddHours(1).AddSeconds(50);
                    FormAccess.Get<CheckBox>(f, "chbFilterTo").Checked = false;

                    Type t = typeof(SRRaceAnalyzer);
                    // Each DoWork call runs on this thread with the given FillMode value as its
                    // argument. The stage route is filled before the participant's.
                    FormAccess.DoWork(f, "bwFillData", "bwFillData_DoWork", FormAccess.Enum(t, "FillMode", "Route"));
                    FormAccess.DoWork(f, "bwFillData", "bwFillData_DoWork", FormAccess.Enum(t, "FillMode", "ParticipantRoute"));
                    stage = map.BaseRoute.Positions.Cast<MapPosition>().ToArray();
                    // With no vehicle on the map this gives an empty array, so the length
                    // assertion reports 0 instead of throwing.
                    vehicle = map.Vehicles.Count == 0 ? new MapPosition[0] : map.Vehicles[0].VehicleRoute.Positions.Cast<MapPosition>().ToArray();
                    slider = FormAccess.Get<TrackBar>(f, "tbRoutePos").Maximum;
                }
            });

            Assert.True(shown.All(string.IsNullOrEmpty), string.Join(" | ", shown));
            Assert.Equal(21, stage.Length);
            // Of the 21 stage positions, numbered from 1, positions 6 to 15 carry the zone's id
            // and the other eleven carry -1.
            Assert.Equal(Enumerable.Range(1, 21).Select(p => p >= 6 && p <= 15 ? r.Zona.ZonaID : -1), stage.Select(p => p.RadarZoneID));
            Assert.Equal(17, vehicle.Length);
            // The slider's maximum equals the number of vehicle fixes, 17.
            Assert.Equal(17, slider);
            // The filter was given Start + 1 h + 50 s in local time, and the first fix reads Start
            // + 50 s. That is the same instant, shifted back by one hour.
            Assert.Equal(AnalysisRace.Start.AddSeconds(50), vehicle[0].Date);
            Assert.All(vehicle, p => Assert.Equal(40, p.Speed));
            // The fix at Start + 100 s lies Offset east of Lon0, compared to 6 decimal places.
            Assert.Equal(AnalysisRace.Lon0 + AnalysisRace.Offset, vehicle.Single(p => p.Date == AnalysisRace.Start.AddSeconds(100)).Position.Longitude, 6);
        }
    }
}
