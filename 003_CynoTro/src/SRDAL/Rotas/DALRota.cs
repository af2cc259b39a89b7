/*
 * Reads and replaces the processed route of a stage, an ordered list of points keyed by race,
 * stage and position. ObterPorEtapa returns the points in position order through Map. Substituir
 * deletes the stage's points and inserts the given ones in one transaction.
 */
using System.Collections;
using MySqlConnector;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition.Rotas;

namespace SRDAL.Rotas
{
    /// <summary>
    /// SQL of the rota table (the processed route of a stage, keyed by position).
    /// </summary>
    public class DALRota : DALBase
    {
        #region Methods
        /// <summary>The route of a stage, in position order.</summary>
        public static ArrayList ObterPorEtapa(int provaID, int etapaID)
        {
            return Query("SELECT prova_id, etapa_id, posicao_id, data, longitude, latitude, velocidade_levantamento, sensores, rumo, cobertura " +
                "FROM rota WHERE prova_id = @prova AND etapa_id = @etapa ORDER BY posicao_id", Map, P("@prova", provaID), P("@etapa", etapaID));
        }

        /// <summary>Replaces the route of a stage with the given points (IRota, positions kept) in one transaction.</summary>
        public static void Substituir(int provaID, int etapaID, ArrayList rotas)
        {
            // The delete and the inserts commit together, so an insert that throws leaves the
            // previous route in place.
            using (MySqlConnection con = DALConnectionManager.GetConnection())
            using (MySqlTransaction tr = con.BeginTransaction())
            {
                Execute(con, tr, "DELETE FROM rota WHERE prova_id = @prova AND etapa_id = @etapa", P("@prova", provaID), P("@etapa", etapaID));
                // Unlike DALMarco.Substituir, rows take provaID and etapaID from the arguments and
                // only the position and point data from each IRota; items that are not IRota fail
                // the cast here.
                foreach (IRota r in rotas)
                    Insert(con, tr, "INSERT INTO rota (prova_id, etapa_id, posicao_id, data, longitude, latitude, velocidade_levantamento, " +
                        "sensores, rumo, cobertura) VALUES (@prova, @etapa, @posicao, @data, @longitude, @latitude, @velocidade, @sensores, @rumo, @cobertura)",
                        P("@prova", provaID), P("@etapa", etapaID), P("@posicao", r.PosicaoID), PDate("@data", r.Data), P("@longitude", r.Longitude),
                        P("@latitude", r.Latitude), P("@velocidade", r.VelocidadeLevantamento), P("@sensores", r.Sensores), P("@rumo", r.Rumo),
                        P("@cobertura", r.Cobertura));
                tr.Commit();
            }
        }

        private static object Map(MySqlDataReader r)
        {
            // The Rota constructor takes posicao_id second and etapa_id ninth, apart from the
            // SELECT order, so a new column must be placed by the constructor's signature.
            return new Rota(GetInt(r, "prova_id", 0), GetInt(r, "posicao_id", 0), GetDate(r, "data"), GetDouble(r, "longitude", 0),
                GetDouble(r, "latitude", 0), GetInt(r, "velocidade_levantamento", 0), GetInt(r, "sensores", 0), GetInt(r, "rumo", 0),
                GetInt(r, "etapa_id", 0), GetBool(r, "cobertura"));
        }
        #endregion
    }
}
