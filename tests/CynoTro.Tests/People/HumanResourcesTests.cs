/*
 * Exercises the human-resources business objects against the program database. Each test creates
 * rows through small helpers that use unique names, changes them with Update and reads them back
 * through a fresh BL object. It then deletes them and checks that the id no longer resolves. One
 * test also shows that an employee and an organizer still referenced by a race assignment refuse
 * deletion with NotDeletedException.
 */
using System;
using System.Linq;
using SRBL.Cartoes;
using SRBL.Provas;
using SRBL.RecursosHumanos;
using SRODL.ClassDefinition.Cartoes;
using SRODL.ClassDefinition.Provas;
using SRODL.ClassDefinition.RecursosHumanos;
using SRODL.Exceptions.DAL;
using Xunit;

namespace CynoTro.Tests.People
{
    /// <summary>
    /// "Gestor de Recursos Humanos" (SREmployee, contacts), functions (SRFunction), an employee's functions in
    /// a race (SREmployeeFunction), organizers and country codes, through BL -> DAL -> MariaDB.
    /// </summary>
    public class HumanResourcesTests
    {
        public HumanResourcesTests()
        {
            // xUnit builds a new instance for every test, so each test connects to the program
            // database before it runs.
            TestSupport.UseProgramDatabase();
        }

        /// <summary>An employee is inserted, modified and removed; its contact uses the employee's id (one id
        /// space with pilots) and goes with it.</summary>
        [Fact]
        public void EmployeeWithContactIsInsertedModifiedAndRemoved()
        {
            Funcionario employee = NewEmployee();
            // The contact is stored under the employee's PK_ID, because employees and pilots share
            // one person id space.
            PilotsTests.Contact(employee.PK_ID, "e@f.pt");
            // The same id finds no pilot, so sharing the id space does not make the employee a
            // pilot.
            Assert.Null(new SRBL.Pilotos.BLPiloto().GetPilotoByID(employee.PK_ID));

            // The edits go to a clone of the row just read, not to the object created by
            // NewEmployee.
            IFuncionario edit = (IFuncionario)new BLFuncionario().GetFuncionarioByID(employee.PK_ID).Clone();
            edit.Telefone = "213456789";
            new BLFuncionario(edit).Update();
            // The row is read through GetAllObjects rather than by id, which checks that the list
            // query also carries Telefone.
            Assert.Equal("213456789", new BLFuncionario().GetAllObjects().Cast<IFuncionario>().Single(f => f.PK_ID == employee.PK_ID).Telefone);
            // The hire date was never edited, so it must equal the value set in NewEmployee after
            // the round trip.
            Assert.Equal(employee.DataContratacao, edit.DataContratacao);

            new BLFuncionario(edit).Delete();
            Assert.Null(new BLFuncionario().GetFuncionarioByID(employee.PK_ID));
            // Deleting the employee also removes its contact, so the lookup by person id comes
            // back empty.
            Assert.Empty(new BLContacto().GetContactosByPessoaID(employee.PK_ID));
        }

        /// <summary>A function is inserted, modified and removed.</summary>
        [Fact]
        public void FunctionIsInsertedModifiedAndRemoved()
        {
            Funcao function = NewFunction();
            function.NivelAcesso = 3;
            new BLFuncao(function).Update();
            Assert.Equal(3, new BLFuncao().GetFuncaoByID(function.PK_ID).NivelAcesso);
            new BLFuncao(function).Delete();
            Assert.Null(new BLFuncao().GetFuncaoByID(function.PK_ID));
        }

        /// <summary>SREmployeeFunction changes the person and the function of a loaded assignment before Update:
        /// the same row is changed. An employee and an organizer still used by the race are not removed.</summary>
        [Fact]
        public void EmployeeFunctionKeepsItsRowWhenPersonAndFunctionChange()
        {
            // NewRace also creates a country code and a SIM group. The organizer is handed back so
            // the test can later try to delete it while the race still uses it.
            IProva race = NewRace(out Organizador organizer);
            Funcionario first = NewEmployee(), second = NewEmployee();
            Funcao f1 = NewFunction(), f2 = NewFunction();
            FuncaoProva assignment = new FuncaoProva();
            assignment.ProvaID = race.PK_ID;
            assignment.PessoaID = first.PK_ID;
            assignment.FuncaoID = f1.PK_ID;
            new BLFuncaoProva(assignment).Insert();

            // Single() requires the new race to have exactly one assignment.
            IFuncaoProva loaded = new BLFuncaoProva().GetFuncaoProvaByProvaID(race.PK_ID).Cast<IFuncaoProva>().Single();
            loaded.PessoaID = second.PK_ID;
            loaded.FuncaoID = f2.PK_ID;
            // Both PessoaID and FuncaoID change before Update; reading back a single row with the
            // new pair shows the row was changed, not a second one added.
            new BLFuncaoProva(loaded).Update();
            IFuncaoProva read = new BLFuncaoProva().GetFuncaoProvaByProvaID(race.PK_ID).Cast<IFuncaoProva>().Single();
            Assert.Equal(new[] { second.PK_ID, f2.PK_ID }, new[] { read.PessoaID, read.FuncaoID });

            // Only second is now referenced by the assignment, and the organizer is referenced by
            // the race, so both deletes throw.
            Assert.Throws<NotDeletedException>(() => new BLFuncionario(second).Delete());
            Assert.Throws<NotDeletedException>(() => new BLOrganizador(organizer).Delete());
            new BLFuncaoProva(read).Delete();
            Assert.Empty(new BLFuncaoProva().GetFuncaoProvaByProvaID(race.PK_ID));
            // Once the assignment is gone, nothing references second and its delete succeeds.
            new BLFuncionario(second).Delete();
        }

        /// <summary>Organizers and country codes are inserted, modified and removed; a missing id reads as null.</summary>
        [Fact]
        public void OrganizerAndCountryCodeAreInsertedModifiedAndRemoved()
        {
            Organizador organizer = new Organizador(int.MinValue, TestSupport.Unique("Org "));
            // Insert fills organizer.PK_ID, which the Update, lookup and Delete below rely on.
            new BLOrganizador(organizer).Insert();
            organizer.Nome += " mod";
            new BLOrganizador(organizer).Update();
            Assert.Equal(organizer.Nome, new BLOrganizador().GetAllObjects().Cast<IOrganizador>().Single(o => o.PK_ID == organizer.PK_ID).Nome);
            new BLOrganizador(organizer).Delete();
            Assert.Null(new BLOrganizador().GetOrganizadorByID(organizer.PK_ID));

            Indicativo code = NewCountryCode();
            // The code is changed from the "351" set in NewCountryCode, so reading "34" back shows
            // that Update was stored.
            code.Codigo = "34";
            new BLIndicativo(code).Update();
            Assert.Equal("34", new BLIndicativo().GetIndicativoByID(code.PK_ID).Codigo);
            new BLIndicativo(code).Delete();
            Assert.Null(new BLIndicativo().GetIndicativoByID(code.PK_ID));
        }

        /// <summary>
        /// This helper and the two after it assert a positive PK_ID right after Insert, so later
        /// steps never work on an unsaved object.
        /// </summary>
        private static Funcionario NewEmployee()
        {
            Funcionario f = new Funcionario();
            f.Nome = TestSupport.Unique("Func ");
            // A fixed hire date lets the test compare it exactly after the update round trip.
            f.DataContratacao = new DateTime(2020, 3, 4);
            new BLFuncionario(f).Insert();
            Assert.True(f.PK_ID > 0);
            return f;
        }

        private static Funcao NewFunction()
        {
            Funcao f = new Funcao();
            f.FuncaoDescr = TestSupport.Unique("Funcao ");
            f.NivelAcesso = 1;
            new BLFuncao(f).Insert();
            Assert.True(f.PK_ID > 0);
            return f;
        }

        private static Indicativo NewCountryCode()
        {
            Indicativo i = new Indicativo();
            i.Codigo = "351";
            i.Pais = TestSupport.Unique("Pais ");
            new BLIndicativo(i).Insert();
            Assert.True(i.PK_ID > 0);
            return i;
        }

        /// <summary>A race as SRRace saves it, with its organizer and SIM group.</summary>
        private static IProva NewRace(out Organizador organizer)
        {
            organizer = new Organizador(int.MinValue, TestSupport.Unique("Org "));
            new BLOrganizador(organizer).Insert();
            GrupoOperador group = new GrupoOperador();
            group.Description = TestSupport.Unique("G ");
            group.IndicativoID = NewCountryCode().PK_ID;
            new BLGrupoOperador(group).Insert();
            Prova race = new Prova();
            race.Nome = TestSupport.Unique("Rali ");
            race.OrganizadorID = organizer.PK_ID;
            race.GrupoOperadorID = group.PK_ID;
            // The race has to be inserted after the organizer and the SIM group, because it holds
            // both of their PK_IDs.
            race.EstadoProvaID = 1;
            new BLProva(race).Insert();
            Assert.True(race.PK_ID > 0);
            return race;
        }
    }
}
