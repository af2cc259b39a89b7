using System;
using System.Collections.Generic;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition.Engine;
using SRODL.Enums;
using SRODL.Interfaces.Engine.Anomalias;

namespace SRDAL.Rotas
{
    /// <summary>
    /// Reads for the anomaly analysis: the positions (rota_gps and rota_sms together, equal fixes once) of the
    /// vehicles whose race entry is EmProva, per stage.
    /// </summary>
    public class DALAnomalias : DALBase
    {
        #region Constants
        private const string POS = "WITH pos AS (SELECT veiculo_id, data, velocidade, satelites FROM rota_gps WHERE prova_id = @prova AND etapa_id = @etapa " +
            "UNION SELECT veiculo_id, data, velocidade, satelites FROM rota_sms WHERE prova_id = @prova AND etapa_id = @etapa) ";
        private const string EM_PROVA = "participacao_prova pp ON pp.prova_id = @prova AND pp.veiculo_id = p.veiculo_id AND pp.estado_participacao_id = @estado ";
        #endregion

        #region Methods
        /// <summary>
        /// Per vehicle with positions: time of its last position and the number of positions since it last moved
        /// faster than velocidade (0 when its last position is moving).
        /// </summary>
        public static Dictionary<int, IAnomaliaVelocidadeZero> ObterParagens(int provaID, int etapaID, int velocidade)
        {
            Dictionary<int, IAnomaliaVelocidadeZero> d = new Dictionary<int, IAnomaliaVelocidadeZero>();
            foreach (AnomaliaVelocidadeZero a in Query(POS + "SELECT p.veiculo_id, MAX(p.data) AS ultima, SUM(m.data IS NULL OR p.data > m.data) AS paragens " +
                "FROM pos p JOIN " + EM_PROVA + "LEFT JOIN (SELECT veiculo_id, MAX(data) AS data FROM pos WHERE velocidade > @velocidade GROUP BY veiculo_id) m " +
                "ON m.veiculo_id = p.veiculo_id GROUP BY p.veiculo_id",
                r => new AnomaliaVelocidadeZero(GetInt(r, "veiculo_id", 0), GetDate(r, "ultima"), GetInt(r, "paragens", 0)),
                P("@prova", provaID), P("@etapa", etapaID), P("@estado", (int)EstadoParticipacaoEnum.EmProva), P("@velocidade", velocidade)))
                d[a.VeiculoID] = a;
            return d;
        }

        /// <summary>Per vehicle whose last position has at most the given satellites: the time of that position.</summary>
        public static Dictionary<int, DateTime> ObterUltimasSemGPS(int provaID, int etapaID, int satelites)
        {
            return ToDictionary(POS + "SELECT p.veiculo_id, p.data FROM (SELECT veiculo_id, data, satelites, " +
                "ROW_NUMBER() OVER (PARTITION BY veiculo_id ORDER BY data DESC) AS n FROM pos) p JOIN " + EM_PROVA +
                "WHERE p.n = 1 AND p.satelites <= @satelites",
                P("@prova", provaID), P("@etapa", etapaID), P("@estado", (int)EstadoParticipacaoEnum.EmProva), P("@satelites", satelites));
        }

        /// <summary>Per vehicle racing: the time of its last position, DateTime.MinValue when it has none.</summary>
        public static Dictionary<int, DateTime> ObterUltimas(int provaID, int etapaID)
        {
            return ToDictionary(POS + "SELECT pp.veiculo_id, MAX(p.data) AS data FROM participacao_prova pp LEFT JOIN pos p ON p.veiculo_id = pp.veiculo_id " +
                "WHERE pp.prova_id = @prova AND pp.estado_participacao_id = @estado GROUP BY pp.veiculo_id",
                P("@prova", provaID), P("@etapa", etapaID), P("@estado", (int)EstadoParticipacaoEnum.EmProva));
        }

        private static Dictionary<int, DateTime> ToDictionary(string sql, params MySqlConnector.MySqlParameter[] parameters)
        {
            Dictionary<int, DateTime> d = new Dictionary<int, DateTime>();
            foreach (KeyValuePair<int, DateTime> kv in Query(sql, r => new KeyValuePair<int, DateTime>(GetInt(r, "veiculo_id", 0), GetDate(r, "data")), parameters))
                d[kv.Key] = kv.Value;
            return d;
        }
        #endregion
    }
}
