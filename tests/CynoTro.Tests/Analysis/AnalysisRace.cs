using System;
using System.Collections;
using SRBL;
using SRBL.Cartoes;
using SRBL.Pilotos;
using SRBL.Provas;
using SRBL.Rotas;
using SRODL.ClassDefinition.Anomalias;
using SRODL.ClassDefinition.Cartoes;
using SRODL.ClassDefinition.Pilotos;
using SRODL.ClassDefinition.Provas;
using SRODL.ClassDefinition.Rotas;
using SRODL.Enums;
using Xunit;

namespace CynoTro.Tests.Analysis
{
    /// <summary>
    /// A finished race with one stage, made through the BL: a straight route north (21 points, 0.0005° apart), one
    /// radar zone over positions 6..15 limited to 50 km/h, and three finished participants whose GPS fixes are
    /// stored: Speeder (on the route at 90 km/h, 50 at position 8), Deviator (40 km/h, 250 m east of the route at
    /// positions 2..3 and 9..11) and Stopped (at position 3, speed 0, with a stop report).
    /// </summary>
    public class AnalysisRace
    {
        public const double Lat0 = 41.0, Lon0 = -8.0, Step = 0.0005, Offset = 0.003;
        public static readonly DateTime Start = new DateTime(2024, 5, 1, 10, 0, 0);

        public IProva Prova;
        public IEtapa Etapa;
        public IZonaRadar Zona;
        public int Speeder, Deviator, Stopped;
        public IAnomaliaParagem Paragem;

        public AnalysisRace()
        {
            TestSupport.UseProgramDatabase();
            string name = TestSupport.Unique("Rali Análise ");

            Indicativo ind = new Indicativo { Codigo = "351", Pais = name };
            new BLIndicativo(ind).Insert();
            GrupoOperador grupo = new GrupoOperador { Description = name, IndicativoID = ind.PK_ID, Smsc = "" };
            new BLGrupoOperador(grupo).Insert();
            Organizador org = new Organizador { Nome = name };
            new BLOrganizador(org).Insert();
            Prova = new Prova { Nome = name, Localizacao = "Porto", OrganizadorID = org.PK_ID, GMT = 1, GrupoOperadorID = grupo.PK_ID,
                EstadoProvaID = (int)EstadoEtapaProvaEnum.Terminada };
            new BLProva(Prova).Insert();
            Etapa = new Etapa { ProvaID = Prova.PK_ID, Nome = "Etapa 1", EstadoEtapaID = (int)EstadoEtapaProvaEnum.Terminada };
            new BLEtapa(Etapa).Insert();

            ArrayList rota = new ArrayList();
            for (int p = 1; p <= 21; p++)
                rota.Add(new Rota(Prova.PK_ID, p, Start, Lon0, Lat0 + p * Step, 60, 0, 0, Etapa.EtapaID, true));
            new BLRota().BulkInsert(Prova.PK_ID, Etapa.EtapaID, rota);
            Zona = new ZonaRadar { ZonaID = 1, ZonaNome = "Radar " + name, PosicaoInicio = 6, PosicaoFim = 15, VelocidadeZona = 50 };
            new BLZonaRadar().BulkInsert(Prova.PK_ID, Etapa.EtapaID, new ArrayList { Zona });

            MarcaVeiculo marca = new MarcaVeiculo { MarcaValue = name };
            new BLMarcaVeiculo(marca).Insert();
            Categoria cat = new Categoria { Descricao = name };
            new BLCategoria(cat).Insert();

            Speeder = Participant(name, "Speeder", marca.PK_ID, cat.PK_ID);
            Deviator = Participant(name, "Deviator", marca.PK_ID, cat.PK_ID);
            Stopped = Participant(name, "Stopped", marca.PK_ID, cat.PK_ID);
            for (int p = 1; p <= 21; p++)
            {
                Fix(Speeder, p, p, 0, p == 8 ? 50 : 90);
                Fix(Deviator, p, p, (p >= 2 && p <= 3) || (p >= 9 && p <= 11) ? Offset : 0, 40);
                Fix(Stopped, p, 3, 0, 0);
            }
            Paragem = new AnomaliaParagem { ProvaID = Prova.PK_ID, EtapaID = Etapa.EtapaID, VeiculoID = Stopped, DataParagem = Start.AddMinutes(5),
                Latitude = (float)(Lat0 + 3 * Step), Longitude = (float)Lon0, Observacoes = "Parado na posição 3" };
            new BLAnomaliaParagem(Paragem).Insert();
        }

        /// <summary>A vehicle with a free number, its pilot, and its finished participation in the race.</summary>
        private int Participant(string name, string pilot, int marca, int categoria)
        {
            Veiculo v = new Veiculo { Marca = marca, Categoria = categoria };
            Random r = new Random();
            do
                v.PK_ID = r.Next(800000, 999999);
            while (new BLVeiculo().GetVeiculoByID(v.PK_ID) != null);
            new BLVeiculo(v).Insert();
            Piloto p = new Piloto { Nome = pilot + " " + name, NumeroPiloto = "" };
            new BLPiloto(p).Insert();
            new BLParticipacaoProva(new ParticipacaoProva { ProvaID = Prova.PK_ID, VeiculoID = v.PK_ID, PilotoID = p.PK_ID,
                EstadoParticiacaoID = (int)EstadoParticipacaoEnum.Terminada }).Insert();
            return v.PK_ID;
        }

        /// <summary>Stores the vehicle's n-th fix (10 s apart) at route position p, moved east by dLon.</summary>
        private void Fix(int veiculo, int n, int p, double dLon, int velocidade)
        {
            new BLRotaGPS(new RotaGPS { ProvaID = Prova.PK_ID, EtapaID = Etapa.EtapaID, VeiculoID = veiculo, Data = Start.AddSeconds(10 * n),
                Longitude = Lon0 + dLon, Latitude = Lat0 + p * Step, Velocidade = velocidade, Rumo = 0, Satelites = 8, Cobertura = true }).Insert();
        }
    }
}

namespace CynoTro.Tests.Analysis
{
    /// <summary>The analysis tests share one AnalysisRace.</summary>
    [CollectionDefinition("AnalysisRace")]
    public class AnalysisRaceCollection : ICollectionFixture<AnalysisRace> { }
}
