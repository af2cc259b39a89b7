/*
 * Reads and writes the landmarks of a stage, identified by race, stage and landmark number. SELECT
 * already ends in the race and stage filter, so readers only append an ORDER BY or a number
 * condition. INSERT and the update both take their values from Params, and Map turns a row back
 * into a Marco. Substituir swaps a whole stage's landmarks in one transaction.
 */
using System.Collections;
using MySqlConnector;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition.Rotas;

namespace SRDAL.Rotas
{
    /// <summary>
    /// SQL of the marco table (landmarks of a stage, keyed by race, stage and number).
    /// </summary>
    public class DALMarco : DALBase
    {
        #region Constants
        private const string SELECT = "SELECT prova_id, etapa_id, marco_id, longitude, latitude, label, grupo_imagem_id, checkpoint, raio, zona_excepcao " +
            "FROM marco WHERE prova_id = @prova AND etapa_id = @etapa";
        private const string INSERT = "INSERT INTO marco (prova_id, etapa_id, marco_id, longitude, latitude, label, grupo_imagem_id, checkpoint, raio, " +
            "zona_excepcao) VALUES (@prova, @etapa, @marco, @longitude, @latitude, @label, @grupo, @checkpoint, @raio, @excepcao)";
        #endregion

        #region Methods
        /// <summary>The landmarks of a stage, by number.</summary>
        public static ArrayList ObterPorEtapa(int provaID, int etapaID)
        {
            return Query(SELECT + " ORDER BY marco_id", Map, P("@prova", provaID), P("@etapa", etapaID));
        }

        /// <summary>A landmark of a stage by number, or null.</summary>
        public static IMarco ObterPorID(int provaID, int etapaID, int marcoID)
        {
            return (IMarco)QueryOne(SELECT + " AND marco_id = @marco", Map, P("@prova", provaID), P("@etapa", etapaID), P("@marco", marcoID));
        }

        /// <summary>Replaces the landmarks of a stage with the given ones (IMarco, numbers kept) in one transaction.</summary>
        public static void Substituir(int provaID, int etapaID, ArrayList marcos)
        {
            // The delete and all inserts commit together; if an insert throws, the transaction is
            // disposed before Commit and the stage keeps its old landmarks.
            using (MySqlConnection con = DALConnectionManager.GetConnection())
            using (MySqlTransaction tr = con.BeginTransaction())
            {
                Execute(con, tr, "DELETE FROM marco WHERE prova_id = @prova AND etapa_id = @etapa", P("@prova", provaID), P("@etapa", etapaID));
                // Each row is inserted with the landmark's own ProvaID and EtapaID from Params,
                // not with provaID and etapaID; items that are not IMarco fail the cast in this
                // foreach.
                foreach (IMarco m in marcos)
                    Insert(con, tr, INSERT, Params(m));
                tr.Commit();
            }
        }

        /// <summary>Inserts one landmark.</summary>
        public static void Inserir(IMarco m)
        {
            // The landmark number comes from m.MarcoID, and the value Insert returns is not used.
            Insert(INSERT, Params(m));
        }

        /// <summary>Updates the landmark with the entity's race, stage and number.</summary>
        public static void Actualizar(IMarco m)
        {
            // The key columns appear only in the WHERE clause, so this cannot renumber a landmark
            // or move it to another stage.
            Update("UPDATE marco SET longitude = @longitude, latitude = @latitude, label = @label, grupo_imagem_id = @grupo, " +
                "checkpoint = @checkpoint, raio = @raio, zona_excepcao = @excepcao WHERE prova_id = @prova AND etapa_id = @etapa AND marco_id = @marco",
                Params(m));
        }

        /// <summary>Deletes one landmark.</summary>
        public static void Apagar(int provaID, int etapaID, int marcoID)
        {
            Delete("DELETE FROM marco WHERE prova_id = @prova AND etapa_id = @etapa AND marco_id = @marco",
                P("@prova", provaID), P("@etapa", etapaID), P("@marco", marcoID));
        }

        private static MySqlParameter[] Params(IMarco m)
        {
            return new MySqlParameter[] { PId("@prova", m.ProvaID), PId("@etapa", m.EtapaID), P("@marco", m.MarcoID), P("@longitude", m.Longitude),
                P("@latitude", m.Latitude), P("@label", m.Label ?? ""), PId("@grupo", m.GrupoImagemID), P("@checkpoint", m.Checkpoint),
                P("@raio", m.Raio), P("@excepcao", m.ZonaExcepcao) };
        }

        private static object Map(MySqlDataReader r)
        {
            // The Marco constructor takes marco_id before etapa_id, and zona_excepcao before raio
            // and checkpoint, which is not the SELECT order; a NULL grupo_imagem_id reads as -1.
            return new Marco(GetInt(r, "prova_id", 0), GetInt(r, "marco_id", 0), GetInt(r, "etapa_id", 0), GetDouble(r, "longitude", 0),
                GetDouble(r, "latitude", 0), GetString(r, "label"), GetInt(r, "grupo_imagem_id", -1), GetBool(r, "zona_excepcao"),
                GetInt(r, "raio", 0), GetBool(r, "checkpoint"));
        }
        #endregion
    }
}
