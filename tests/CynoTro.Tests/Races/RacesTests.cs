/*
 * Runs the race area end to end against the program database. Each test builds its own rows with
 * RaceData, calls BL classes, and checks what fresh BL reads return. Rows whose lookup key changes
 * are updated by building the BL around the old row and passing the new one to Update. Two tests
 * drive WinForms windows: they reach private fields, workers and handlers by reflection, through
 * FormAccess or TestSupport.Sta.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CynoTro.Races;
using CynoTro.Races.Modems;
using CynoTro.Tests.Analysis;
using CynoTro.Utilities;
using SRBL;
using SRBL.Provas;
using SRBL.RecursosHumanos;
using SRODL.ClassDefinition;
using SRODL.ClassDefinition.Dispositivos;
using SRODL.ClassDefinition.Provas;
using SRODL.ClassDefinition.RecursosHumanos;
using SRODL.Enums;
using SRODL.Exceptions.DAL;
using Xunit;

namespace CynoTro.Tests.Races
{
    /// <summary>
    /// Races, stages, participants, race alerts, used modems and staff functions through
    /// SRBL.Provas -> SRDAL -> MariaDB, with the status rule and the updates whose key changes.
    /// </summary>
    public class RacesTests
    {
        public RacesTests()
        {
            // xUnit creates a new instance for every fact, so this runs before each test.
            TestSupport.UseProgramDatabase();
        }

        [Fact]
        public void RaceIsInsertedChangedFoundByStatusAndDeletedOnlyWhenUnused()
        {
            IProva race = RaceData.NewRace();
            // The edits go on a clone, so race keeps its original values for the delete checks
            // further down.
            IProva edited = (IProva)race.Clone();
            edited.Localizacao = "Sintra";
            // The status is set with EstadoEtapaProvaEnum.EmCurso, and below the race is looked up
            // with Iniciada. The test expects both members to select the same stored status.
            edited.EstadoProvaID = (int)EstadoEtapaProvaEnum.EmCurso;
            new BLProva(edited).Update();

            IProva read = new BLProva().GetAllObjects().Cast<IProva>().Single(p => p.PK_ID == race.PK_ID);
            Assert.Equal("Sintra", read.Localizacao);
            Assert.Contains(new BLProva().GetProvaByEstado(EstadoEtapaProvaEnum.Iniciada).Cast<IProva>(), p => p.PK_ID == race.PK_ID);
            Assert.Equal(race.OrganizadorID, new BLOrganizador().GetOrganizadorByID(race.OrganizadorID).PK_ID);
            // An organiser that a race still refers to cannot be deleted. Only its key is filled
            // in here.
            Assert.Throws<NotDeletedException>(() => new BLOrganizador(new Organizador(race.OrganizadorID, "")).Delete());

            RaceData.NewStage(race);
            // Once the race has a stage, deleting the race is refused.
            Assert.Throws<NotDeletedException>(() => new BLProva(race).Delete());

            IProva unused = RaceData.NewRace();
            // A second race with no stages is deleted and must then be gone from the full list.
            new BLProva(unused).Delete();
            Assert.DoesNotContain(new BLProva().GetAllObjects().Cast<IProva>(), p => p.PK_ID == unused.PK_ID);
            // A race with keys but no Nome is refused with ArgumentException before anything is
            // stored.
            Assert.Throws<ArgumentException>(() => new BLProva(new Prova { OrganizadorID = 1, GrupoOperadorID = 1, EstadoProvaID = 1 }).Insert());
        }

        [Fact]
        public void StagesOfARaceKeepTheirStatus()
        {
            IProva race = RaceData.NewRace();
            IEtapa first = RaceData.NewStage(race);
            IEtapa second = RaceData.NewStage(race);
            second.EstadoEtapaID = (int)EstadoEtapaProvaEnum.EmCurso;
            second.InicioPrevisto = new DateTime(2024, 5, 4, 9, 0, 0);
            // Only the second stage is changed: status EmCurso and a planned start.
            new BLEtapa(second).Update();

            var stages = new BLEtapa().GetEtapasByProvaID(race.PK_ID).Cast<IEtapa>().ToList();
            // The stages come back in the order they were inserted.
            Assert.Equal(new[] { first.EtapaID, second.EtapaID }, stages.Select(s => s.EtapaID));
            // The first stage never had a planned start, so it reads back as DateTime.MinValue.
            Assert.Equal(DateTime.MinValue, stages[0].InicioPrevisto);
            Assert.Equal(second.InicioPrevisto, stages[1].InicioPrevisto);
            // The stage stored with EmCurso is expected when filtering by Decorrer, and the
            // untouched stage (status 1) when filtering by NaoIniciada.
            Assert.Equal(new[] { second.EtapaID }, new BLEtapa().GetEtapasByProvaIDAndEstado(race.PK_ID, EstadoEtapaProvaEnum.Decorrer).Cast<IEtapa>().Select(s => s.EtapaID));
            Assert.Equal(new[] { first.EtapaID }, new BLEtapa().GetEtapasByProvaIDAndEstado(race.PK_ID, EstadoEtapaProvaEnum.NaoIniciada).Cast<IEtapa>().Select(s => s.EtapaID));
            // The stage's status key resolves to the description text "Em Curso".
            Assert.Equal("Em Curso", new BLEstadoEtapaProva().GetEstadoEtapaProvaByID(stages[1].EstadoEtapaID).Estado);

            new BLEtapa(first).Delete();
            // Deleting one of the two stages leaves exactly one for the race.
            Assert.Single(new BLEtapa().GetEtapasByProvaID(race.PK_ID));
        }

        [Fact]
        public void EntryWaitingOrRacingNeedsAUnit()
        {
            IProva race = RaceData.NewRace();
            // Both "waiting to start" and "racing" entries with no unit (int.MinValue) are
            // refused. The exception names "Unidade" as the bad parameter.
            foreach (int estado in new[] { (int)EstadoParticipacaoEnum.A_AGUARDAR_PARTIDA, (int)EstadoParticipacaoEnum.EmProva })
            {
                var ex = Assert.Throws<ArgumentException>(() => new BLParticipacaoProva(RaceData.NewEntry(race, int.MinValue, estado)).Insert());
                Assert.Equal("Unidade", ex.ParamName);
            }
            // A finished entry may be stored without a unit.
            IParticipacaoProva finished = RaceData.NewEntry(race, int.MinValue, (int)EstadoParticipacaoEnum.Terminada);
            new BLParticipacaoProva(finished).Insert();

            IParticipacaoProva read = new BLParticipacaoProva().GetParticipacaoProvaByVeiculoID(race.PK_ID, finished.VeiculoID);
            // Having no unit reads back as a key of zero or less, not as int.MinValue exactly.
            Assert.True(read.SafetyBoxID <= 0);
            Assert.Single(new BLParticipacaoProva().GetParticipacaoProvaByProvaID(race.PK_ID));

            // Taking it back to "waiting" without a unit is refused too.
            IParticipacaoProva back = (IParticipacaoProva)read.Clone();
            back.EstadoParticiacaoID = (int)EstadoParticipacaoEnum.A_AGUARDAR_PARTIDA;
            // The BL is built around the stored row, and the new row is passed to Update. Moving
            // back to waiting without a unit is refused on update just as it is on insert.
            Assert.Throws<ArgumentException>(() => new BLParticipacaoProva(read).Update(back));
        }

        [Fact]
        public void EntryCanChangeVehicleAndIsShownWithItsPilot()
        {
            IProva race = RaceData.NewRace();
            // The entry starts at status 1 with a unit of its own, so the unit rule is met.
            IParticipacaoProva entry = RaceData.NewEntry(race, RaceData.NewUnit(RaceData.NewProtocol()).PK_ID, 1);
            new BLParticipacaoProva(entry).Insert();

            IParticipacaoProva edited = (IParticipacaoProva)entry.Clone();
            edited.VeiculoID = RaceData.NewVehicle();
            edited.EstadoParticiacaoID = (int)EstadoParticipacaoEnum.Participando;
            // The vehicle is part of the key the entry is looked up by (race, vehicle). So the old
            // row goes to the BL constructor and the changed row to Update.
            new BLParticipacaoProva(entry).Update(edited);

            var bl = new BLParticipacaoProva();
            // After the move, the old vehicle key no longer finds an entry.
            Assert.Null(bl.GetParticipacaoProvaByVeiculoID(race.PK_ID, entry.VeiculoID));
            IParticipacaoProva moved = bl.GetParticipacaoProvaByVeiculoID(race.PK_ID, edited.VeiculoID);
            Assert.Equal(entry.PilotoID, moved.PilotoID);
            // The entry was set to Participando, and the query by Aceite is expected to return it
            // alone.
            Assert.Equal(new[] { edited.VeiculoID }, bl.GetParticipacaoProvaByEstadoParticipacao(race.PK_ID, EstadoParticipacaoEnum.Aceite).Cast<IParticipacaoProva>().Select(p => p.VeiculoID));

            // Item 0 of the combo helper wraps the race's only entry. Its Display text is the
            // vehicle number followed by the pilot's name in brackets; vehicle 12 with pilot
            // "Piloto A" gives "12 (Piloto A)".
            var shown = (ParticipantComboBoxHelper.ParticipantDisplayHelper)new ParticipantComboBoxHelper(bl.GetParticipacaoProvaByProvaID(race.PK_ID))[0];
            Assert.Equal(edited.VeiculoID + " (" + new SRBL.Pilotos.BLPiloto().GetPilotoByID(entry.PilotoID).Nome + ")", shown.Display);

            new BLParticipacaoProva(moved).Delete();
            // Deleting the moved entry leaves the race with no entries.
            Assert.Empty(bl.GetParticipacaoProvaByProvaID(race.PK_ID));
        }

        [Fact]
        public void UsedModemCanChangeModemAndMode()
        {
            IProva race = RaceData.NewRace();
            int first = RaceData.NewModem().PK_ID, second = RaceData.NewModem().PK_ID;
            // The race key is set after the BL wrapper is built. The test expects Insert to store
            // it anyway, because the wrapper works on this same object.
            IConfigModem used = new ConfigModem { DispositivoID = first, ModoID = 1 };
            var bl = new BLConfigModem(used);
            used.ProvaID = race.PK_ID;
            bl.Insert();

            IConfigModem edited = (IConfigModem)((ConfigModem)used).Clone();
            edited.DispositivoID = second;
            edited.ModoID = 2;
            // Both the modem and the mode change, and the modem is part of the lookup key. So the
            // stored row goes to the constructor and the edited row to Update.
            new BLConfigModem(used).Update(edited);

            // The lookup is by race and modem. The first modem no longer has a row, and the second
            // has the new mode 2.
            Assert.Null(new BLConfigModem().GetConfigModemByModemID(race.PK_ID, first));
            Assert.Equal(2, new BLConfigModem().GetConfigModemByModemID(race.PK_ID, second).ModoID);
            new BLConfigModem(edited).Delete();
            Assert.Empty(new BLConfigModem().GetConfigModemByProvaID(race.PK_ID));

            // In the race's used modems window a removed modem leaves the race's modems that Detectar hands on (a
            // detection of all of them rewrote its port).
            new BLConfigModem(new ConfigModem { ProvaID = race.PK_ID, DispositivoID = first, ModoID = 1 }).Insert();
            // Both modems are stored again, each with mode 1, for the window part of the test.
            new BLConfigModem(new ConfigModem { ProvaID = race.PK_ID, DispositivoID = second, ModoID = 1 }).Insert();
            int[] handedOn = null;
            FormAccess.Run(() =>
            {
                using (SRUsedModemsManager f = new SRUsedModemsManager(race))
                {
                    f.Show();
                    // The window fills its list on a BackgroundWorker. Pumping messages until it
                    // finishes lets its completion code run on this thread.
                    while (FormAccess.Get<BackgroundWorker>(f, "bwFillUsedModems").IsBusy)
                        Application.DoEvents();
                    // List items are keyed by the modem's key as text. Only the second modem is
                    // selected for removal.
                    FormAccess.Get<ListView>(f, "lvUsedModems").Items[second.ToString()].Selected = true;
                    // The remove worker's DoWork handler is run directly, with a null argument,
                    // rather than started as a worker.
                    FormAccess.DoWork(f, "bwRemoveUsedModems", "bwRemoveUsedModems_DoWork", null);
                    // The keys left in dicRaceModems are the modems handed on. Only the first one
                    // is expected.
                    handedOn = FormAccess.Get<Dictionary<int, IModem>>(f, "dicRaceModems").Keys.ToArray();
                }
            });
            Assert.Equal(new[] { first }, handedOn);
        }

        [Fact]
        public void RaceAlertsAreKeptPerUnit()
        {
            IProva race = RaceData.NewRace();
            var unit = RaceData.NewUnit(RaceData.NewProtocol());
            var bl = new BLAlertasProva();
            // Before any insert, the lookup by race, unit and alert value finds nothing.
            Assert.Null(bl.GetAlertasProvaByID(race.PK_ID, unit.PK_ID, "SOS"));
            ((IBLStructure)new BLAlertasProva(new AlertasProva(race.PK_ID, unit.PK_ID, "SOS", unit.ProtocoloID, true))).Insert();
            // One insert goes through the IBLStructure interface and this one through the class
            // directly; both are expected to store the alert.
            new BLAlertasProva(new AlertasProva(race.PK_ID, unit.PK_ID, "BAT", unit.ProtocoloID, true)).Insert();

            IAlertasProva sos = bl.GetAlertasProvaByID(race.PK_ID, unit.PK_ID, "SOS");
            IAlertasProva off = (IAlertasProva)sos.Clone();
            off.Activo = false;
            // Only Activo changes. The key (race, unit, value) stays the same, so the
            // single-argument Update is used.
            new BLAlertasProva(off).Update();
            Assert.False(bl.GetAlertasProvaByID(race.PK_ID, unit.PK_ID, "SOS").Activo);
            // The results are sorted before comparing, so the order the BL returns them in does
            // not matter.
            Assert.Equal(new[] { "BAT", "SOS" }, bl.GetAlertasProvaByProvaAndSafetyBox(race.PK_ID, unit.PK_ID).Cast<IAlertasProva>().Select(a => a.Valor).OrderBy(v => v));

            ((IBLStructure)new BLAlertasProva(sos)).Delete();
            // Deleting the SOS alert leaves only BAT for the unit.
            Assert.Single(bl.GetAlertasProvaByProvaAndSafetyBox(race.PK_ID, unit.PK_ID));
        }

        [Fact]
        public void StaffFunctionCanChangeEmployeeInPlace()
        {
            IProva race = RaceData.NewRace();
            IFuncao funcao = new Funcao { FuncaoDescr = TestSupport.Unique("F "), NivelAcesso = 1 };
            new BLFuncao(funcao).Insert();
            // Two employees, each with a unique name and a unique number, so the role can move
            // from one to the other.
            var staff = Enumerable.Range(0, 2).Select(i => new Funcionario { Nome = TestSupport.Unique("Func "), NumeroFuncionario = TestSupport.Unique("") }).ToArray();
            foreach (var f in staff)
                new BLFuncionario(f).Insert();

            IFuncaoProva role = new FuncaoProva { PessoaID = staff[0].PK_ID, FuncaoID = funcao.PK_ID };
            var bl = new BLFuncaoProva(role);
            role.ProvaID = race.PK_ID;
            // As with the modems, the race key is set after the wrapper is built and before
            // Insert.
            bl.Insert();
            role.PessoaID = staff[1].PK_ID;
            // The employee changes on the same object the wrapper holds, and Update is called with
            // no argument. The role's key is expected to stay the same.
            bl.Update();

            // Single() also checks that the update replaced the row rather than adding a second
            // one.
            IFuncaoProva read = new BLFuncaoProva().GetFuncaoProvaByProvaID(race.PK_ID).Cast<IFuncaoProva>().Single();
            Assert.Equal(staff[1].PK_ID, read.PessoaID);
            new BLFuncaoProva(read).Delete();
            Assert.Empty(new BLFuncaoProva().GetFuncaoProvaByProvaID(race.PK_ID));
        }
        [Fact]
        public void RaceSelectorReturnsThePickedRaceAndStage()
        {
            IProva race = RaceData.NewRace();
            RaceData.NewStage(race);
            // Two stages are created, so the stage list must show both; the second one is picked.
            IEtapa stage = RaceData.NewStage(race);
            // TestSupport.Sta is used because WinForms windows need a single-threaded apartment
            // thread.
            TestSupport.Sta(() =>
            {
                using (SRRaceSelector f = new SRRaceSelector(true))
                {
                    f.Show();   // Load fills the races (and the first race's stages) through its worker
                    const BindingFlags all = BindingFlags.Instance | BindingFlags.NonPublic;
                    // Reads one of the form's private ListView fields by name.
                    Func<string, ListView> list = name => (ListView)typeof(SRRaceSelector).GetField(name, all).GetValue(f);
                    // Race items are keyed by the race key as text.
                    list("lvRS").Items[race.PK_ID.ToString()].Selected = true;
                    ((TabControl)typeof(SRRaceSelector).GetField("tabControl1", all).GetValue(f)).SelectedIndex = 1;   // loads that race's stages
                    // Both stages of the picked race are listed.
                    Assert.Equal(2, list("lvRSS").Items.Count);
                    list("lvRSS").Items[stage.EtapaID.ToString()].Selected = true;
                    // Runs the private OK handler with a null sender. SelectedRace and
                    // SelectedRaceStage should then hold what was picked.
                    typeof(SRRaceSelector).GetMethod("button1_Click", all).Invoke(f, new object[] { null, EventArgs.Empty });
                    Assert.Equal(race.Nome, f.SelectedRace.Nome);
                    Assert.Equal(stage.EtapaID, f.SelectedRaceStage.EtapaID);
                }
            });
        }
    }
}
