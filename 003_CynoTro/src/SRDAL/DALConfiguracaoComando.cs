/*
 * Keeps which commands belong to each configuration list for a protocol, together with their
 * parameter values. Save writes the command row and all of its parameter values on one connection
 * inside one transaction, and commits only when every statement succeeds. The reads and Remove
 * each run a single statement alone.
 */
using System.Collections;
using System.Collections.Generic;
using MySqlConnector;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition;

namespace SRDAL
{
    /// <summary>
    /// SQL of the commands of the configuration lists (table configuracao_comando, key list + command;
    /// deleting one deletes its parameter values).
    /// </summary>
    public class DALConfiguracaoComando : DALBase
    {
        private const string SELECT = "SELECT lista_configuracoes_id, comando_id, protocolo_id FROM configuracao_comando";

        private static object Map(MySqlDataReader r)
        {
            // Null key columns read as int.MinValue.
            return new ConfiguracaoComando(GetInt(r, "lista_configuracoes_id", int.MinValue), GetInt(r, "comando_id", int.MinValue),
                GetInt(r, "protocolo_id", int.MinValue));
        }

        public static ArrayList GetAll()
        {
            return Query(SELECT + " ORDER BY lista_configuracoes_id, comando_id", Map);
        }

        public static ArrayList GetByLista(int listaID, int protocoloID)
        {
            // Rows of the list stored under another protocol are excluded.
            return Query(SELECT + " WHERE lista_configuracoes_id = @lista AND protocolo_id = @protocolo ORDER BY comando_id", Map,
                P("@lista", listaID), P("@protocolo", protocoloID));
        }

        /// <summary>
        /// Writes the command row (insert, or check that it exists) and upserts every parameter value
        /// under the command's keys, in one transaction.
        /// </summary>
        public static void Save(IConfiguracaoComando c, List<IConfiguracaoParametro> parametros, bool insert)
        {
            // These key parameters serve only the single Insert or Update below, while each
            // parameter upsert builds its own parameters.
            MySqlParameter[] keys = { P("@lista", c.ListaID), P("@comando", c.ComandoID), P("@protocolo", c.ProtocoloID) };
            using (MySqlConnection con = DALConnectionManager.GetConnection())
            using (MySqlTransaction tr = con.BeginTransaction())
            {
                // With insert true, any failure of the INSERT surfaces as NotInsertedException.
                // With insert false, the Update rewrites only protocolo_id and throws
                // NotUpdatedException when the list has no such command. Either exception aborts
                // the save before any parameter value is written.
                if (insert)
                    Insert(con, tr, "INSERT INTO configuracao_comando (lista_configuracoes_id, comando_id, protocolo_id) VALUES (@lista, @comando, @protocolo)", keys);
                else
                    Update(con, tr, "UPDATE configuracao_comando SET protocolo_id = @protocolo WHERE lista_configuracoes_id = @lista AND comando_id = @comando", keys);
                // Each value is upserted: a row whose key already exists has only valor replaced,
                // and any other row is inserted. Stored values missing from the list are left
                // untouched, and a null list writes no values at all.
                if (parametros != null)
                    foreach (IConfiguracaoParametro p in parametros)
                        Execute(con, tr, "INSERT INTO configuracao_parametro (lista_configuracoes_id, comando_id, parametro_id, protocolo_id, valor) " +
                            "VALUES (@lista, @comando, @parametro, @protocolo, @valor) ON DUPLICATE KEY UPDATE valor = VALUES(valor)",
                            P("@lista", c.ListaID), P("@comando", c.ComandoID), P("@parametro", p.ParametroID), P("@protocolo", c.ProtocoloID), P("@valor", p.Valor ?? ""));
                // Without this Commit, disposing the transaction discards every statement above.
                tr.Commit();
            }
        }

        public static void Remove(int listaID, int comandoID)
        {
            // Throws NotDeletedException when the list has no such command.
            Delete("DELETE FROM configuracao_comando WHERE lista_configuracoes_id = @lista AND comando_id = @comando", P("@lista", listaID), P("@comando", comandoID));
        }
    }
}
