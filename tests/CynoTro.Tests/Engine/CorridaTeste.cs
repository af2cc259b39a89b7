/*
 * Builds a complete race in the program's database in dependency order. Lookups come first:
 * indicative, operator group, SIM status, brand, and the protocol with its commands and alerts.
 * Then the organiser, race, stage, vehicle brand and category. Then, for each unit, a SIM card,
 * the unit with its card link, a vehicle and the participation. Fields are public so tests read
 * ids directly. Units started through Unidade are kept in Dispositivos, and Dispose stops them,
 * resets the race state and clears the engine singleton.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DeviceStandIn;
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
using SRODL.Enums;

namespace CynoTro.Tests.Engine
{
    /// <summary>
    /// A race made through the BL for the engine tests: a protocol (POS, EXT {0},{1}, INT {0}; alerts SOS and BAT), two
    /// units with SIM cards racing in two vehicles (SOS active for the first, BAT inactive), one stage, and optionally a
    /// modem (mode "Todos") whose COM port is a stand-in pty; plus the device stand-ins on it.
    /// </summary>
    internal class CorridaTeste : IDisposable
    {
        public IProva Prova;
        public IEtapa Etapa;
        public IModem Modem;
        /// <summary>
        /// Unidades, Veiculos and Telefones are parallel arrays: index i of each belongs to the
        /// same unit.
        /// </summary>
        public ISafetyBox[] Unidades = new ISafetyBox[2];
        public int[] Veiculos = new int[2];
        /// <summary>
        /// Each phone is "351" followed by the unit's SIM card number.
        /// </summary>
        public string[] Telefones = new string[2];
        public string Rota;
        /// <summary>
        /// Everything Unidade creates is added here so that Dispose can stop it.
        /// </summary>
        public List<IDisposable> Dispositivos = new List<IDisposable>();
        private static readonly Random pAleatorio = new Random();

        public CorridaTeste(bool comModem)
        {
            TestSupport.UseProgramDatabase();
            // One suffix is shared by all names created for this race.
            string u = TestSupport.Unique("");
            IIndicativo ind = new Indicativo { Codigo = "351", Pais = "P" + u };
            new BLIndicativo(ind).Insert();
            IGrupoOperador grupo = new GrupoOperador { Description = "G" + u, IndicativoID = ind.PK_ID };
            new BLGrupoOperador(grupo).Insert();
            IEstadoCartaoSIM estado = new EstadoCartaoSIM { Status = "E" + u };
            new BLEstadoCartao(estado).Insert();
            IMarca marca = new Marca { MarcaValue = "M" + u };
            new BLMarca(marca).Insert();
            IProtocolo protocolo = new Protocolo { Designacao = "P" + u, Handler = 0 };
            new BLProtocolo(protocolo).Insert();
            // POS takes no parameters, EXT takes two and INT one. The numbers passed become each
            // parameter's TipoDados.
            Comando(protocolo, TipoComandoEnum.POSICAO, "POS");
            Comando(protocolo, TipoComandoEnum.EXTRACAO, "EXT {0},{1}", 5, 5);
            Comando(protocolo, TipoComandoEnum.CONFIGURACAO, "INT {0}", 0);
            foreach (string a in new string[] { "SOS", "BAT" })
                new BLAlertas(new Alertas { ProtocoloID = protocolo.PK_ID, Valor = a, Descricao = a }).Insert();

            IOrganizador org = new Organizador { Nome = "O" + u };
            new BLOrganizador(org).Insert();
            // Dispose sets EstadoProvaID back to this same value 1.
            Prova = new Prova { Nome = "Rali " + u, OrganizadorID = org.PK_ID, GrupoOperadorID = grupo.PK_ID, EstadoProvaID = 1 };
            new BLProva(Prova).Insert();
            Etapa = new Etapa { ProvaID = Prova.PK_ID, Nome = "Etapa " + u, EstadoEtapaID = 1 };
            new BLEtapa(Etapa).Insert();
            IMarcaVeiculo mv = new MarcaVeiculo { MarcaValue = "MV" + u };
            new BLMarcaVeiculo(mv).Insert();
            ICategoria cat = new Categoria { Descricao = "C" + u };
            new BLCategoria(cat).Insert();

            for (int i = 0; i < 2; i++)
            {
                Unidades[i] = new SafetyBox { Designacao = "U" + i + u, UnitID = "U" + i + u, MarcaID = marca.PK_ID, ProtocoloID = protocolo.PK_ID, Baudrate = 9600, Activo = true };
                // The card id comes back through the out parameter and is used for the unit's
                // link.
                Telefones[i] = Cartao(grupo, estado, out int cartao);
                new BLSafetyBox(Unidades[i]).InsertWithCards(new List<ICartaoGrupo> { new CartaoGrupo { GrupoID = grupo.PK_ID, CartaoID = cartao } });
                // The vehicle id is chosen here, from 100000 to 800099999, not assigned by the
                // database.
                Veiculos[i] = 100000 + pAleatorio.Next(800000000);
                new BLVeiculo(new Veiculo { PK_ID = Veiculos[i], Marca = mv.PK_ID, Categoria = cat.PK_ID }).Insert();
                new BLParticipacaoProva(new ParticipacaoProva { ProvaID = Prova.PK_ID, VeiculoID = Veiculos[i], SafetyBoxID = Unidades[i].PK_ID, EstadoParticiacaoID = (int)EstadoParticipacaoEnum.EmProva }).Insert();
            }
            new BLAlertasProva(new AlertasProva(Prova.PK_ID, Unidades[0].PK_ID, "SOS", protocolo.PK_ID, true)).Insert();
            new BLAlertasProva(new AlertasProva(Prova.PK_ID, Unidades[0].PK_ID, "BAT", protocolo.PK_ID, false)).Insert();

            if (comModem)
            {
                // "35" plus a nine-digit and a four-digit random part always gives 15 digits.
                Modem = new Modem { Designacao = "Modem " + u, IMEI = "35" + pAleatorio.Next(100000000, 999999999) + pAleatorio.Next(1000, 9999),
                    PortaCOM = "/tmp/cyn" + u /* modem.porta_com holds 20 characters */, Baudrate = "9600", MarcaID = marca.PK_ID, Activo = true };
                // Only the card id is used; the returned phone number is discarded.
                Cartao(grupo, estado, out int cartao);
                new BLModem(Modem).InsertWithCards(new List<ICartaoGrupo> { new CartaoGrupo { GrupoID = grupo.PK_ID, CartaoID = cartao } });
                new BLConfigModem(new ConfigModem { ProvaID = Prova.PK_ID, DispositivoID = Modem.PK_ID, ModoID = 4 }).Insert();
            }
            Rota = Path.Combine(Path.GetTempPath(), "cynotro-rota-" + u + ".txt");
            // The route file holds two points, one per line.
            File.WriteAllText(Rota, "38.70 -9.14 90\n38.71 -9.13 90\n");
        }

        private static void Comando(IProtocolo p, TipoComandoEnum tipo, string texto, params int[] tipos)
        {
            List<IParametro> ps = new List<IParametro>();
            for (int i = 0; i < tipos.Length; i++)
                ps.Add(new Parametro { ParameterID = i, Nome = "p" + i, TipoDados = tipos[i], DefaultValue = "" });
            new BLComando(new Comando { ProtocoloID = p.PK_ID, TipoComando = (int)tipo, FriendlyName = texto, CommandSTR = texto }).InsertWithParameters(ps);
        }

        private static string Cartao(IGrupoOperador grupo, IEstadoCartaoSIM estado, out int id)
        {
            // "9" plus eight random digits gives a nine-digit number.
            ICartaoSIM c = new CartaoSIM { Numero = "9" + pAleatorio.Next(10000000, 99999999), Nome = TestSupport.Unique("S"), StatusID = estado.PK_ID };
            new BLCartao(c).Insert();
            id = c.PK_ID;
            return "351" + c.Numero;
        }

        /// <summary>A stand-in unit of the race (reporting every second).</summary>
        public UnidadeGPS Unidade(int i)
        {
            // The route is read from the file written by the constructor, and the unit's settings
            // are read from the database using its UnitID.
            UnidadeGPS u = new UnidadeGPS(Unidades[i].UnitID, DeviceStandIn.Rota.Ler(Rota), Definicoes.Ler(Ligacao(), Unidades[i].UnitID), 1);
            Dispositivos.Add(u);
            return u;
        }

        public static string Ligacao()
        {
            // Built from the DAL's current connection, so the unit reads the same database as the
            // program.
            return string.Format("Server={0};Database={1};User ID={2};Password={3}", SRDAL.ConnectionHelper.DALConnectionManager.ServerName,
                SRDAL.ConnectionHelper.DALConnectionManager.DatabaseName, SRDAL.ConnectionHelper.DALConnectionManager.UserName,
                SRDAL.ConnectionHelper.DALConnectionManager.Password);
        }

        /// <summary>Stops the stand-ins; the race is left not started, so the start wizard lists the other races.</summary>
        public void Dispose()
        {
            // The units are stopped before the race row is reset.
            foreach (IDisposable d in Dispositivos)
                d.Dispose();
            Prova.EstadoProvaID = 1;
            new BLProva(Prova).Update();
            // No engine instance is left either (as when the program starts; other tests rely on none).
            typeof(SafetyEngine.ProvaEngine).GetField("pInstance", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).SetValue(null, null);
        }
    }
}
