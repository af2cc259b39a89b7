using System;
using System.Linq;
using SRBL.Pilotos;
using SRBL.RecursosHumanos;
using SRODL.ClassDefinition.Pilotos;
using SRODL.ClassDefinition.RecursosHumanos;
using SRODL.Exceptions.DAL;
using Xunit;

namespace CynoTro.Tests.People
{
    /// <summary>
    /// The jobs of the "Gestor de Pilotos" screens (SRPilot, SRTeam, SRVehicle, SRCategory, SRVehicleMark,
    /// SRContact) through BL -> DAL -> MariaDB, as the screens call them.
    /// </summary>
    public class PilotsTests
    {
        private static readonly Random Rnd = new Random();

        public PilotsTests()
        {
            TestSupport.UseProgramDatabase();
        }

        /// <summary>A pilot is inserted (id written back), modified on a clone, listed, and removed.</summary>
        [Fact]
        public void PilotIsInsertedModifiedAndRemoved()
        {
            Piloto pilot = new Piloto();
            pilot.Nome = TestSupport.Unique("Piloto ");
            pilot.NumeroPiloto = "7";
            new BLPiloto(pilot).Insert();
            Assert.True(pilot.PK_ID > 0);

            IPiloto edit = (IPiloto)new BLPiloto().GetPilotoByID(pilot.PK_ID).Clone();
            edit.Morada = "Rua Nova";
            new BLPiloto(edit).Update();
            Assert.Equal("Rua Nova", new BLPiloto().GetAllObjects().Cast<IPiloto>().Single(p => p.PK_ID == pilot.PK_ID).Morada);

            new BLPiloto(edit).Delete();
            Assert.Null(new BLPiloto().GetPilotoByID(pilot.PK_ID));
        }

        /// <summary>A pilot without a name is refused with the field name SRPilot shows.</summary>
        [Fact]
        public void PilotWithoutNameIsRefused()
        {
            ArgumentException e = Assert.Throws<ArgumentException>(() => new BLPiloto(new Piloto()).Insert());
            Assert.Equal("Nome", e.ParamName);
        }

        /// <summary>A team is inserted, modified and removed.</summary>
        [Fact]
        public void TeamIsInsertedModifiedAndRemoved()
        {
            Equipa team = new Equipa(int.MinValue, TestSupport.Unique("Equipa "), "Empresa");
            new BLEquipa(team).Insert();
            team.Empresa = "Outra";
            new BLEquipa(team).Update();
            Assert.Equal("Outra", new BLEquipa().GetEquipaByID(team.PK_ID).Empresa);
            new BLEquipa(team).Delete();
            Assert.Null(new BLEquipa().GetEquipaByID(team.PK_ID));
        }

        /// <summary>Categories and marks are inserted, modified and removed; a mark still used by a vehicle
        /// is not removed (NotDeletedException).</summary>
        [Fact]
        public void CategoryAndMarkAreManagedAndAMarkInUseIsNotDeleted()
        {
            Categoria category = NewCategory();
            category.Descricao += " mod";
            new BLCategoria(category).Update();
            Assert.Equal(category.Descricao, new BLCategoria().GetCategoriaByID(category.PK_ID).Descricao);

            MarcaVeiculo mark = NewMark();
            mark.MarcaValue += " mod";
            new BLMarcaVeiculo(mark).Update();
            Assert.Equal(mark.MarcaValue, new BLMarcaVeiculo().GetMarcaVeiculoByID(mark.PK_ID).MarcaValue);

            Veiculo vehicle = NewVehicle(mark, category);
            Assert.Throws<NotDeletedException>(() => new BLMarcaVeiculo(mark).Delete());

            new BLVeiculo(vehicle).Delete();
            new BLMarcaVeiculo(mark).Delete();
            new BLCategoria(category).Delete();
            Assert.Null(new BLMarcaVeiculo().GetMarcaVeiculoByID(mark.PK_ID));
            Assert.Null(new BLCategoria().GetCategoriaByID(category.PK_ID));
        }

        /// <summary>SRVehicle edits a clone whose number may change: the row moves to the new number, and a
        /// later remove finds it there.</summary>
        [Fact]
        public void VehicleNumberChangesOnModify()
        {
            Veiculo vehicle = NewVehicle(NewMark(), NewCategory());
            IVeiculo edit = (IVeiculo)new BLVeiculo().GetVeiculoByID(vehicle.PK_ID).Clone();
            int newNumber = vehicle.PK_ID + 1;
            edit.PK_ID = newNumber;
            new BLVeiculo(edit).Update();

            Assert.Null(new BLVeiculo().GetVeiculoByID(vehicle.PK_ID));
            Assert.Equal(vehicle.Marca, new BLVeiculo().GetVeiculoByID(newNumber).Marca);
            new BLVeiculo(edit).Delete();
            Assert.Null(new BLVeiculo().GetVeiculoByID(newNumber));
        }

        /// <summary>A pilot's contacts (SRContactsManager with the pilot as IPessoa) are inserted, modified and
        /// removed, and go with the pilot.</summary>
        [Fact]
        public void PilotContactsAreManagedAndGoWithThePilot()
        {
            Piloto pilot = new Piloto();
            pilot.Nome = TestSupport.Unique("Piloto ");
            new BLPiloto(pilot).Insert();
            Contacto mail = Contact(pilot.PK_ID, "a@b.pt");
            Contacto phone = Contact(pilot.PK_ID, "912345678");
            mail.Valor = "c@d.pt";
            new BLContacto(mail).Update();
            new BLContacto(phone).Delete();

            Assert.Equal(new[] { "c@d.pt" }, new BLContacto().GetContactosByPessoaID(pilot.PK_ID).Cast<IContacto>().Select(c => c.Valor));
            new BLPiloto(pilot).Delete();
            Assert.Empty(new BLContacto().GetContactosByPessoaID(pilot.PK_ID));
        }

        internal static Contacto Contact(int pessoaID, string valor)
        {
            Contacto c = new Contacto();
            c.PessoaID = pessoaID;
            c.TipoID = 3;
            c.Valor = valor;
            new BLContacto(c).Insert();
            Assert.True(c.PK_ID > 0);
            return c;
        }

        private static Categoria NewCategory()
        {
            Categoria c = new Categoria();
            c.Descricao = TestSupport.Unique("Cat ");
            new BLCategoria(c).Insert();
            Assert.True(c.PK_ID > 0);
            return c;
        }

        private static MarcaVeiculo NewMark()
        {
            MarcaVeiculo m = new MarcaVeiculo();
            m.MarcaValue = TestSupport.Unique("Marca ");
            new BLMarcaVeiculo(m).Insert();
            Assert.True(m.PK_ID > 0);
            return m;
        }

        private static Veiculo NewVehicle(IMarcaVeiculo mark, ICategoria category)
        {
            Veiculo v = new Veiculo();
            v.PK_ID = Rnd.Next(1000000000, 2000000000);
            v.Marca = mark.PK_ID;
            v.Categoria = category.PK_ID;
            new BLVeiculo(v).Insert();
            return v;
        }
    }
}
