/*
 * Builds, through each area's BL classes, the rows the race tests need and returns them to the
 * caller. Each Insert is followed by a read of the object's PK_ID, which the next row then refers
 * to, so the calls run parent before child: organiser and dialling-code row before the operator
 * group, and the group before the race. Names and other text keys come from TestSupport.Unique, so
 * repeated runs against the same database do not clash. Vehicles differ: their key is chosen here
 * rather than read back after Insert.
 */
using System.Linq;
using SRBL;
using SRBL.Cartoes;
using SRBL.Dispositivos;
using SRBL.Pilotos;
using SRBL.Protocolos;
using SRBL.Provas;
using SRODL.ClassDefinition;
using SRODL.ClassDefinition.Cartoes;
using SRODL.ClassDefinition.Dispositivos;
using SRODL.ClassDefinition.Pilotos;
using SRODL.ClassDefinition.Protocolos;
using SRODL.ClassDefinition.Provas;

namespace CynoTro.Tests.Races
{
    /// <summary>
    /// Creates, through the other areas' business layer, the rows a race needs (organiser, SIM group,
    /// vehicles, pilots, units of a protocol with alerts, modems), each with a unique name.
    /// </summary>
    internal static class RaceData
    {
        /// <summary>A new race (status 1) with its own organiser and SIM group.</summary>
        public static IProva NewRace()
        {
            // The organiser is built with key 0; its real key is read from org.PK_ID once Insert
            // has run.
            IOrganizador org = new Organizador(0, TestSupport.Unique("Org "));
            new BLOrganizador(org).Insert();
            // Every call uses the same Codigo; only the country name is made unique.
            IIndicativo ind = new Indicativo { Codigo = "351", Pais = TestSupport.Unique("P") };
            new BLIndicativo(ind).Insert();
            IGrupoOperador group = new GrupoOperador { Description = TestSupport.Unique("G "), IndicativoID = ind.PK_ID };
            new BLGrupoOperador(group).Insert();
            // The race starts at status 1, with GMT 1 and a deposit (Caucao) of 50, and is tied to
            // the organiser and group inserted just above.
            IProva race = new Prova { Nome = TestSupport.Unique("Rali "), OrganizadorID = org.PK_ID, GMT = 1, GrupoOperadorID = group.PK_ID, Caucao = 50, EstadoProvaID = 1 };
            new BLProva(race).Insert();
            return race;
        }

        /// <summary>
        /// Adds a stage with status 1 to the given race. No planned start is set, so RacesTests
        /// expects that field to read back as DateTime.MinValue.
        /// </summary>
        public static IEtapa NewStage(IProva race)
        {
            IEtapa stage = new Etapa { ProvaID = race.PK_ID, Nome = TestSupport.Unique("Etapa "), EstadoEtapaID = 1 };
            new BLEtapa(stage).Insert();
            return stage;
        }

        /// <summary>A new vehicle (number above every stored one).</summary>
        public static int NewVehicle()
        {
            IMarcaVeiculo make = new MarcaVeiculo { MarcaValue = TestSupport.Unique("MV ") };
            new BLMarcaVeiculo(make).Insert();
            ICategoria cat = new Categoria { Descricao = TestSupport.Unique("C ") };
            new BLCategoria(cat).Insert();
            // The next vehicle number is one above the largest stored key. DefaultIfEmpty(0) makes
            // an empty table give 1; stored keys 3 and 7 give 8.
            int number = new BLVeiculo().GetAllObjects().Cast<IVeiculo>().Select(v => v.PK_ID).DefaultIfEmpty(0).Max() + 1;
            // Unlike the other rows, the vehicle's key is set here, to the number computed above.
            new BLVeiculo(new Veiculo { PK_ID = number, Marca = make.PK_ID, Categoria = cat.PK_ID }).Insert();
            return number;
        }

        public static IPiloto NewPilot()
        {
            // Adds a pilot with a unique name; the six remaining text fields are left empty.
            IPiloto pilot = new Piloto(0, TestSupport.Unique("Piloto "), "", "", "", "", "", "");
            new BLPiloto(pilot).Insert();
            return pilot;
        }

        /// <summary>A protocol with the alerts SOS and BAT.</summary>
        public static IProtocolo NewProtocol()
        {
            IProtocolo proto = new Protocolo { Designacao = TestSupport.Unique("P ") };
            new BLProtocolo(proto).Insert();
            // Each protocol gets exactly these two alerts, each with priority 1 and its value
            // reused as its description.
            foreach (string valor in new[] { "SOS", "BAT" })
                new BLAlertas(new Alertas { ProtocoloID = proto.PK_ID, Valor = valor, Prioridade = 1, Descricao = valor, Som = "" }).Insert();
            return proto;
        }

        public static ISafetyBox NewUnit(IProtocolo proto)
        {
            // Each unit gets its own new mark row from NewMark and two unique strings, and is tied
            // to the given protocol; the other flags and 9600 are fixed.
            ISafetyBox unit = new SafetyBox(0, TestSupport.Unique("U "), NewMark(), TestSupport.Unique(""), proto.PK_ID, true, "", false, 9600);
            new BLSafetyBox(unit).Insert();
            return unit;
        }

        public static IModem NewModem()
        {
            // The IMEI is a unique string starting with "35", and each modem also gets its own new
            // mark. The port path and baud-rate text are the same for every modem.
            IModem modem = new Modem { Designacao = TestSupport.Unique("M "), MarcaID = NewMark(), Activo = true, IMEI = TestSupport.Unique("35"), PortaCOM = "/dev/ttyS9", Baudrate = "9600" };
            new BLModem(modem).Insert();
            return modem;
        }

        /// <summary>An entry of a new vehicle and pilot in the race, with the given unit (or none) and status.</summary>
        public static IParticipacaoProva NewEntry(IProva race, int unitID, int estado)
        {
            // The entry is returned without being stored; the caller inserts it or expects the
            // insert to fail. Each call still inserts a new vehicle and pilot. Callers pass
            // int.MinValue as unitID when there is no unit.
            return new ParticipacaoProva { ProvaID = race.PK_ID, VeiculoID = NewVehicle(), PilotoID = NewPilot().PK_ID, SafetyBoxID = unitID, EstadoParticiacaoID = estado };
        }

        /// <summary>
        /// Inserts a mark row with a unique value and returns its key, which NewUnit and NewModem
        /// use.
        /// </summary>
        private static int NewMark()
        {
            IMarca mark = new Marca { MarcaValue = TestSupport.Unique("M ") };
            new BLMarca(mark).Insert();
            return mark.PK_ID;
        }
    }
}
