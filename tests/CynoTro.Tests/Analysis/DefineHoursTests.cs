using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using CynoTro.Races.DefineHours;
using SRBL.Provas;
using SRODL.ClassDefinition.Provas;
using Xunit;

namespace CynoTro.Tests.Analysis
{
    /// <summary>
    /// "Definir horas": the hours set for the chosen stage are stored through BLEtapa; an unticked hour is "not set".
    /// </summary>
    [Collection("AnalysisRace")]
    public class DefineHoursTests
    {
        private readonly AnalysisRace r;

        public DefineHoursTests(AnalysisRace race)
        {
            r = race;
        }

        [Fact]
        public void Saved_hours_are_kept()
        {
            DateTime planned = new DateTime(2025, 3, 1, 9, 30, 0);
            var shown = FormAccess.Run(() =>
            {
                using (SRDefineHours f = new SRDefineHours())
                {
                    IntPtr h = f.Handle;
                    FormAccess.Get<ComboBox>(f, "cbStage").DataSource = new ArrayList { r.Etapa.Clone() };
                    DateTimePicker dtpPlanned = FormAccess.Get<DateTimePicker>(f, "dtpPlannedStart");
                    dtpPlanned.Checked = true;
                    dtpPlanned.Value = planned;
                    FormAccess.Get<DateTimePicker>(f, "dtpStart").Checked = false;
                    FormAccess.Call(f, "btnSave_Click", null, EventArgs.Empty);
                }
            });

            Assert.Contains("As horas da etapa foram gravadas.", shown);
            IEtapa kept = new BLEtapa().GetEtapasByProvaID(r.Prova.PK_ID).Cast<IEtapa>().Single();
            Assert.Equal(planned, kept.InicioPrevisto);
            Assert.Equal(DateTime.MinValue, kept.Inicio);
        }
    }
}
