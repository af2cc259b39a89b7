/*
 * Maintains the zona_radar rows of one stage. A zone is identified by race, stage and zone number;
 * there is no separate id. Substituir rewrites a whole stage inside one transaction, while
 * Inserir, Actualizar and Apagar each touch a single zone. The INSERT and UPDATE statements take
 * their values from the shared Params array, and Map turns query rows back into ZonaRadar objects.
 */
using System.Collections;
using MySqlConnector;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition.Rotas;

namespace SRDAL.Rotas
{
    /// <summary>
    /// SQL of the zona_radar table (radar zones of a stage, keyed by race, stage and number).
    /// </summary>
    public class DALZonaRadar : DALBase
    {
        #region Constants
        /// <summary>
        /// Shared by Substituir and Inserir. Its parameter names must match those built in Params.
        /// </summary>
        private const string INSERT = "INSERT INTO zona_radar (prova_id, etapa_id, zona_id, zona_nome, posicao_inicio, posicao_fim, velocidade_zona) " +
            "VALUES (@prova, @etapa, @zona, @nome, @inicio, @fim, @velocidade)";
        #endregion

        #region Methods
        /// <summary>The zones of a stage, by number.</summary>
        public static ArrayList ObterPorEtapa(int provaID, int etapaID)
        {
            // The results are sorted by zone number, not by start position.
            return Query("SELECT prova_id, etapa_id, zona_id, zona_nome, posicao_inicio, posicao_fim, velocidade_zona FROM zona_radar " +
                "WHERE prova_id = @prova AND etapa_id = @etapa ORDER BY zona_id", Map, P("@prova", provaID), P("@etapa", etapaID));
        }

        /// <summary>Replaces the zones of a stage with the given ones (IZonaRadar, numbers kept) in one transaction.</summary>
        public static void Substituir(int provaID, int etapaID, ArrayList zonas)
        {
            // The delete and every insert share this connection and transaction. An exception
            // before Commit leaves the transaction uncommitted when it is disposed, so the old
            // zones are not lost.
            using (MySqlConnection con = DALConnectionManager.GetConnection())
            using (MySqlTransaction tr = con.BeginTransaction())
            {
                // The old rows are deleted first so that re-inserted zone numbers do not clash
                // with them. An empty list therefore leaves the stage with no zones.
                Execute(con, tr, "DELETE FROM zona_radar WHERE prova_id = @prova AND etapa_id = @etapa", P("@prova", provaID), P("@etapa", etapaID));
                // Each element is cast to IZonaRadar. An element of another type throws, and the
                // transaction is not committed.
                foreach (IZonaRadar z in zonas)
                    Insert(con, tr, INSERT, Params(z));
                tr.Commit();
            }
        }

        /// <summary>Inserts one zone.</summary>
        public static void Inserir(IZonaRadar z)
        {
            // This runs outside any transaction, so inserting a zone number that already exists
            // for the stage is not checked here.
            Insert(INSERT, Params(z));
        }

        /// <summary>Updates the zone with the entity's race, stage and number.</summary>
        public static void Actualizar(IZonaRadar z)
        {
            // The race, stage and number from Params only select the row. To move a zone to
            // another number, Apagar the old one and Inserir the new one.
            Update("UPDATE zona_radar SET zona_nome = @nome, posicao_inicio = @inicio, posicao_fim = @fim, velocidade_zona = @velocidade " +
                "WHERE prova_id = @prova AND etapa_id = @etapa AND zona_id = @zona", Params(z));
        }

        /// <summary>Deletes one zone.</summary>
        public static void Apagar(int provaID, int etapaID, int zonaID)
        {
            Delete("DELETE FROM zona_radar WHERE prova_id = @prova AND etapa_id = @etapa AND zona_id = @zona",
                P("@prova", provaID), P("@etapa", etapaID), P("@zona", zonaID));
        }

        /// <summary>
        /// The same seven parameters serve both INSERT and UPDATE. The race and stage go through
        /// PId, and the zone number goes through P.
        /// </summary>
        private static MySqlParameter[] Params(IZonaRadar z)
        {
            return new MySqlParameter[] { PId("@prova", z.ProvaID), PId("@etapa", z.EtapaID), P("@zona", z.ZonaID), P("@nome", z.ZonaNome),
                P("@inicio", z.PosicaoInicio), P("@fim", z.PosicaoFim), P("@velocidade", z.VelocidadeZona) };
        }

        /// <summary>
        /// Called by Query for each row. Each property is filled from the column of the same
        /// meaning in the SELECT of ObterPorEtapa.
        /// </summary>
        private static object Map(MySqlDataReader r)
        {
            ZonaRadar z = new ZonaRadar();
            z.ProvaID = GetInt(r, "prova_id", 0);
            z.EtapaID = GetInt(r, "etapa_id", 0);
            z.ZonaID = GetInt(r, "zona_id", 0);
            z.ZonaNome = GetString(r, "zona_nome");
            z.PosicaoInicio = GetInt(r, "posicao_inicio", 0);
            z.PosicaoFim = GetInt(r, "posicao_fim", 0);
            z.VelocidadeZona = GetInt(r, "velocidade_zona", 0);
            return z;
        }
        #endregion
    }
}
