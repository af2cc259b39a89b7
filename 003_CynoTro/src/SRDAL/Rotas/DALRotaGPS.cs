using System;
using System.Collections;
using MySqlConnector;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition.Rotas;

namespace SRDAL.Rotas
{
    /// <summary>
    /// SQL of the rota_gps table (GPS fixes received from the units; times in UTC).
    /// </summary>
    public class DALRotaGPS : DALBase
    {
        #region Constants
        private const string SELECT = "SELECT id, prova_id, etapa_id, veiculo_id, safety_box_id, data, longitude, latitude, velocidade, rumo, " +
            "satelites, sensores, cobertura FROM rota_gps WHERE prova_id = @prova AND etapa_id = @etapa";
        private const string ORDER = " ORDER BY data, id";
        #endregion

        #region Methods
        /// <summary>The fixes of a vehicle in a stage in time order; soCobertura keeps only those with coverage.</summary>
        public static ArrayList ObterPorVeiculo(int provaID, int etapaID, int veiculoID, bool soCobertura)
        {
            return Query(SELECT + " AND veiculo_id = @veiculo" + (soCobertura ? " AND cobertura = 1" : "") + ORDER, Map,
                P("@prova", provaID), P("@etapa", etapaID), P("@veiculo", veiculoID));
        }

        /// <summary>The fixes of a vehicle in a stage between two times (inclusive), in time order.</summary>
        public static ArrayList ObterPorDatas(int provaID, int etapaID, int veiculoID, DateTime inicio, DateTime fim)
        {
            return Query(SELECT + " AND veiculo_id = @veiculo AND data BETWEEN @inicio AND @fim" + ORDER, Map,
                P("@prova", provaID), P("@etapa", etapaID), P("@veiculo", veiculoID), P("@inicio", inicio), P("@fim", fim));
        }

        /// <summary>The fix with the given id in a stage, or null.</summary>
        public static IRotaGPS ObterPorID(int provaID, int etapaID, int id)
        {
            return (IRotaGPS)QueryOne(SELECT + " AND id = @id", Map, P("@prova", provaID), P("@etapa", etapaID), P("@id", id));
        }

        /// <summary>Time of the last fix of a vehicle in a stage; DateTime.MinValue when none.</summary>
        public static DateTime ObterUltimaData(int provaID, int etapaID, int veiculoID)
        {
            object o = Scalar("SELECT MAX(data) FROM rota_gps WHERE prova_id = @prova AND etapa_id = @etapa AND veiculo_id = @veiculo",
                P("@prova", provaID), P("@etapa", etapaID), P("@veiculo", veiculoID));
            return o == null ? DateTime.MinValue : Convert.ToDateTime(o);
        }

        /// <summary>Stores a fix and returns its id.</summary>
        public static int Inserir(IRotaGPS g)
        {
            return Insert("INSERT INTO rota_gps (prova_id, etapa_id, veiculo_id, safety_box_id, data, longitude, latitude, velocidade, rumo, " +
                "satelites, sensores, cobertura) VALUES (@prova, @etapa, @veiculo, @unidade, @data, @longitude, @latitude, @velocidade, @rumo, " +
                "@satelites, @sensores, @cobertura)",
                PId("@prova", g.ProvaID), PId("@etapa", g.EtapaID), PId("@veiculo", g.VeiculoID), PId("@unidade", g.SafetyBoxID), P("@data", g.Data),
                P("@longitude", g.Longitude), P("@latitude", g.Latitude), P("@velocidade", g.Velocidade), P("@rumo", g.Rumo),
                P("@satelites", g.Satelites), P("@sensores", g.Sensores), P("@cobertura", g.Cobertura));
        }

        private static object Map(MySqlDataReader r)
        {
            RotaGPS g = new RotaGPS();
            g.PK_ID = GetInt(r, "id", 0);
            g.ProvaID = GetInt(r, "prova_id", 0);
            g.EtapaID = GetInt(r, "etapa_id", 0);
            g.VeiculoID = GetInt(r, "veiculo_id", 0);
            g.SafetyBoxID = GetInt(r, "safety_box_id", int.MinValue);
            g.Data = GetDate(r, "data");
            g.Longitude = GetDouble(r, "longitude", 0);
            g.Latitude = GetDouble(r, "latitude", 0);
            g.Velocidade = GetInt(r, "velocidade", 0);
            g.Rumo = GetInt(r, "rumo", 0);
            g.Satelites = GetInt(r, "satelites", 0);
            g.Sensores = GetInt(r, "sensores", 0);
            g.Cobertura = GetBool(r, "cobertura");
            return g;
        }
        #endregion
    }
}
