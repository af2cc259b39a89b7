using System.Collections;
using MySqlConnector;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition.Rotas;

namespace SRDAL.Rotas
{
    /// <summary>
    /// SQL of the rota_raw table (raw survey points of a race, in recording order).
    /// </summary>
    public class DALRotaRaw : DALBase
    {
        #region Methods
        /// <summary>The raw points of a race, in stored order (PosicaoID = row id).</summary>
        public static ArrayList ObterPorProva(int provaID)
        {
            return Query("SELECT id, prova_id, safety_box_id, data, longitude, latitude, velocidade_levantamento, sensores, rumo, cobertura " +
                "FROM rota_raw WHERE prova_id = @prova ORDER BY id", Map, P("@prova", provaID));
        }

        /// <summary>Appends a raw point and returns its id.</summary>
        public static int Inserir(IRotaRaw r)
        {
            return Insert("INSERT INTO rota_raw (prova_id, safety_box_id, data, longitude, latitude, velocidade_levantamento, sensores, rumo, cobertura) " +
                "VALUES (@prova, @unidade, @data, @longitude, @latitude, @velocidade, @sensores, @rumo, @cobertura)",
                PId("@prova", r.ProvaID), PId("@unidade", r.SafetyID), PDate("@data", r.Data), P("@longitude", r.Longitude), P("@latitude", r.Latitude),
                P("@velocidade", r.VelocidadeLevantamento), P("@sensores", r.Sensores), P("@rumo", r.Rumo), P("@cobertura", r.Cobertura));
        }

        private static object Map(MySqlDataReader r)
        {
            RotaRaw raw = new RotaRaw(GetInt(r, "prova_id", 0), GetInt(r, "id", 0), GetDate(r, "data"), GetDouble(r, "longitude", 0),
                GetDouble(r, "latitude", 0), GetInt(r, "velocidade_levantamento", 0), GetInt(r, "sensores", 0), GetInt(r, "rumo", 0),
                GetBool(r, "cobertura"));
            raw.SafetyID = GetInt(r, "safety_box_id", int.MinValue);
            return raw;
        }
        #endregion
    }
}
