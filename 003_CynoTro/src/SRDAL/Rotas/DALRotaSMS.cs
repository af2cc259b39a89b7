/*
 * Reads and writes rows of rota_sms. ObterUltimas returns one newest row per vehicle, and Inserir
 * adds rows. Both hand their SQL to the DALBase helpers Query and Insert, and Query turns each row
 * into a RotaSMS through the private Map.
 */
using System.Collections;
using MySqlConnector;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition.Rotas;

namespace SRDAL.Rotas
{
    /// <summary>
    /// SQL of the rota_sms table (positions received by SMS; times in UTC).
    /// </summary>
    public class DALRotaSMS : DALBase
    {
        #region Methods
        /// <summary>The newest position of each vehicle of a stage whose race entry has the given status.</summary>
        public static ArrayList ObterUltimas(int provaID, int etapaID, int estadoID)
        {
            // A row survives only if no other row of the same race, stage and vehicle is later.
            // When two rows share the same data, the higher id counts as later, so each vehicle
            // yields a single row even with duplicate timestamps. The join with participacao_prova
            // drops vehicles whose entry does not have the requested status.
            return Query("SELECT s.id, s.prova_id, s.etapa_id, s.veiculo_id, s.data, s.longitude, s.latitude, s.altitude, s.velocidade, s.rumo, s.satelites " +
                "FROM rota_sms s JOIN participacao_prova pp ON pp.prova_id = s.prova_id AND pp.veiculo_id = s.veiculo_id " +
                "WHERE s.prova_id = @prova AND s.etapa_id = @etapa AND pp.estado_participacao_id = @estado AND NOT EXISTS (SELECT 1 FROM rota_sms t " +
                "WHERE t.prova_id = s.prova_id AND t.etapa_id = s.etapa_id AND t.veiculo_id = s.veiculo_id AND (t.data > s.data OR (t.data = s.data AND t.id > s.id)))",
                Map, P("@prova", provaID), P("@etapa", etapaID), P("@estado", estadoID));
        }

        /// <summary>Stores a position and returns its id.</summary>
        public static int Inserir(IRotaSMS s)
        {
            // The id columns go through PId, and data goes through P rather than PDate, so the
            // stored time is whatever DateTime the caller put in Data.
            return Insert("INSERT INTO rota_sms (prova_id, etapa_id, veiculo_id, data, longitude, latitude, altitude, velocidade, rumo, satelites) " +
                "VALUES (@prova, @etapa, @veiculo, @data, @longitude, @latitude, @altitude, @velocidade, @rumo, @satelites)",
                PId("@prova", s.ProvaID), PId("@etapa", s.EtapaID), PId("@veiculo", s.VeiculoID), P("@data", s.Data), P("@longitude", s.Longitude),
                P("@latitude", s.Latitude), P("@altitude", s.Altitude), P("@velocidade", s.Velocidade), P("@rumo", s.Rumo), P("@satelites", s.Satelites));
        }

        /// <summary>
        /// Called once per result row by Query. It reads every column by name, so a column removed
        /// from the SELECT in ObterUltimas must also be removed here.
        /// </summary>
        private static object Map(MySqlDataReader r)
        {
            RotaSMS s = new RotaSMS();
            s.PK_ID = GetInt(r, "id", 0);
            s.ProvaID = GetInt(r, "prova_id", 0);
            s.EtapaID = GetInt(r, "etapa_id", 0);
            s.VeiculoID = GetInt(r, "veiculo_id", 0);
            s.Data = GetDate(r, "data");
            s.Longitude = GetDouble(r, "longitude", 0);
            s.Latitude = GetDouble(r, "latitude", 0);
            s.Altitude = GetDouble(r, "altitude", 0);
            s.Velocidade = GetInt(r, "velocidade", 0);
            s.Rumo = GetInt(r, "rumo", 0);
            s.Satelites = GetInt(r, "satelites", 0);
            return s;
        }
        #endregion
    }
}
