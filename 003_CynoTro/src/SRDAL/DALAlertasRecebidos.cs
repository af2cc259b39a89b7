/*
 * Records the alerts that arrive from the units and reads them back joined to the protocol's alert
 * codes. Add writes only the raw fields of an alert. Description, priority and sound are filled on
 * every read by the LEFT JOIN in SELECT, so editing an alert code changes how alerts already
 * stored read. GetUltimos narrows that same query to the newest alert of each vehicle.
 */
using System.Collections;
using MySqlConnector;
using SafetyEngine.Entities;
using SRDAL.ConnectionHelper;

namespace SRDAL
{
    /// <summary>
    /// SQL of the alerts received from the units (table alerta_recebido); description, priority and
    /// sound come from the protocol's alert code (an unknown code shows as itself, priority normal).
    /// </summary>
    public class DALAlertasRecebidos : DALBase
    {
        /// <summary>
        /// The LEFT JOIN keeps alerts whose protocol and valor match no alert code. COALESCE then
        /// gives such a row its own valor as description, priority 2 and an empty sound: an
        /// unmatched valor X reads as description X with priority 2.
        /// </summary>
        private const string SELECT = "SELECT ar.prova_id, ar.etapa_id, ar.veiculo_id, ar.safety_box_id, ar.protocolo_id, ar.valor, ar.data, " +
            "ar.latitude, ar.longitude, ar.velocidade, ar.rumo, ar.satelites, COALESCE(a.descricao, ar.valor) AS descricao, " +
            "COALESCE(a.prioridade, 2) AS prioridade, COALESCE(a.som, '') AS som FROM alerta_recebido ar " +
            "LEFT JOIN alerta a ON a.protocolo_id = ar.protocolo_id AND a.valor = ar.valor";

        private static object Map(MySqlDataReader r)
        {
            AlertaRecebido a = new AlertaRecebido();
            a.ProvaID = GetInt(r, "prova_id", int.MinValue);
            a.EtapaID = GetInt(r, "etapa_id", int.MinValue);
            a.VeiculoID = GetInt(r, "veiculo_id", int.MinValue);
            a.SafetyBoxID = GetInt(r, "safety_box_id", int.MinValue);
            a.ProtocoloID = GetInt(r, "protocolo_id", int.MinValue);
            a.Valor = GetString(r, "valor");
            a.Data = GetDate(r, "data");
            // Missing position, speed and heading values read as 0, as does a missing satellite
            // count, and a missing date reads as DateTime.MinValue.
            a.Latitude = GetDouble(r, "latitude", 0);
            a.Longitude = GetDouble(r, "longitude", 0);
            a.Velocidade = GetDouble(r, "velocidade", 0);
            a.Rumo = GetDouble(r, "rumo", 0);
            a.Satelites = GetInt(r, "satelites", 0);
            a.Descricao = GetString(r, "descricao");
            a.Prioridade = GetInt(r, "prioridade", 2);
            a.Som = GetString(r, "som");
            return a;
        }

        public static ArrayList GetAll()
        {
            // Ordering by id returns alerts in insertion order.
            return Query(SELECT + " ORDER BY ar.id", Map);
        }

        /// <summary>
        /// The newest alert of each vehicle of the stage whose participation is in the given state
        /// (oldest first, so a later row of the same vehicle and time wins).
        /// </summary>
        public static ArrayList GetUltimos(int provaID, int etapaID, int estadoParticipacaoID)
        {
            // The derived table u finds the latest data of each vehicle in the race and stage.
            // Joining back on vehicle and data keeps every alert with that exact time, so two
            // alerts of one vehicle at the same instant both come back, ordered by id. The
            // participacao_prova join drops vehicles whose participation is not in the given
            // state.
            return Query(SELECT + " JOIN participacao_prova pp ON pp.prova_id = ar.prova_id AND pp.veiculo_id = ar.veiculo_id " +
                "JOIN (SELECT veiculo_id, MAX(data) AS data FROM alerta_recebido WHERE prova_id = @prova AND etapa_id = @etapa GROUP BY veiculo_id) u " +
                "ON u.veiculo_id = ar.veiculo_id AND u.data = ar.data " +
                "WHERE ar.prova_id = @prova AND ar.etapa_id = @etapa AND pp.estado_participacao_id = @estado ORDER BY ar.id", Map,
                P("@prova", provaID), P("@etapa", etapaID), P("@estado", estadoParticipacaoID));
        }

        public static void Add(IAlertaRecebido a)
        {
            // Unit and protocol ids of zero or less are stored as NULL. Race, stage and vehicle
            // ids and the date go in unchanged, so a DateTime.MinValue date is written as that
            // value rather than as NULL. The generated id is discarded.
            Insert("INSERT INTO alerta_recebido (prova_id, etapa_id, veiculo_id, safety_box_id, protocolo_id, valor, data, latitude, longitude, " +
                "velocidade, rumo, satelites) VALUES (@prova, @etapa, @veiculo, @unidade, @protocolo, @valor, @data, @lat, @lon, @vel, @rumo, @sat)",
                P("@prova", a.ProvaID), P("@etapa", a.EtapaID), P("@veiculo", a.VeiculoID), PId("@unidade", a.SafetyBoxID), PId("@protocolo", a.ProtocoloID),
                P("@valor", a.Valor ?? ""), P("@data", a.Data), P("@lat", a.Latitude), P("@lon", a.Longitude), P("@vel", a.Velocidade),
                P("@rumo", a.Rumo), P("@sat", a.Satelites));
        }
    }
}
