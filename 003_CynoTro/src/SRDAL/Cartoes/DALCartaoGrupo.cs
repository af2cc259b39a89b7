/*
 * Keeps the rows of cartao_grupo, each linking one device and operator group to a SIM card, a
 * configuration list and a protocol. The SELECT and INSERT strings, Map and Parameters are shared
 * across the methods, so a column change must be carried into all of them. Add, Save and Remove
 * call the Insert, Update and Delete helpers without a transaction, while AddAll and ReplaceAll
 * take a connection and transaction from the caller, so a device's links join the caller's unit of
 * work.
 */
using System.Collections;
using System.Collections.Generic;
using MySqlConnector;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition.Cartoes;

namespace SRDAL.Cartoes
{
    /// <summary>
    /// SQL of the device / operator group / SIM card links (table cartao_grupo, key dispositivo + group).
    /// </summary>
    public class DALCartaoGrupo : DALBase
    {
        private const string SELECT = "SELECT dispositivo_id, grupo_operador_id, cartao_sim_id, lista_configuracoes_id, protocolo_id FROM cartao_grupo";
        private const string INSERT = "INSERT INTO cartao_grupo (dispositivo_id, grupo_operador_id, cartao_sim_id, lista_configuracoes_id, protocolo_id) " +
            "VALUES (@dispositivo, @grupo, @cartao, @lista, @protocolo)";

        private static object Map(MySqlDataReader r)
        {
            CartaoGrupo cg = new CartaoGrupo();
            cg.DispositivoID = GetInt(r, "dispositivo_id", int.MinValue);
            cg.GrupoID = GetInt(r, "grupo_operador_id", int.MinValue);
            cg.CartaoID = GetInt(r, "cartao_sim_id", int.MinValue);
            cg.ListaID = GetInt(r, "lista_configuracoes_id", int.MinValue);
            cg.ProtocoloID = GetInt(r, "protocolo_id", int.MinValue);
            return cg;
        }

        private static MySqlParameter[] Parameters(ICartaoGrupo cg)
        {
            // A protocol is stored only when a configuration list is set: with ListaID 3 and
            // ProtocoloID 2 both are passed, but with ListaID 0 the protocol is passed as 0
            // whatever it holds. PId is used for these two, P for the key and card columns.
            bool lista = cg.ListaID > 0;
            return new MySqlParameter[] { P("@dispositivo", cg.DispositivoID), P("@grupo", cg.GrupoID), P("@cartao", cg.CartaoID),
                PId("@lista", cg.ListaID), PId("@protocolo", lista ? cg.ProtocoloID : 0) };
        }

        public static ArrayList GetAll()
        {
            return Query(SELECT + " ORDER BY dispositivo_id, grupo_operador_id", Map);
        }

        public static ArrayList GetByDispositivo(int dispositivoID)
        {
            return Query(SELECT + " WHERE dispositivo_id = @dispositivo ORDER BY grupo_operador_id", Map, P("@dispositivo", dispositivoID));
        }

        public static ICartaoGrupo GetByDispositivoAndGrupo(int dispositivoID, int grupoID)
        {
            return (ICartaoGrupo)QueryOne(SELECT + " WHERE dispositivo_id = @dispositivo AND grupo_operador_id = @grupo", Map,
                P("@dispositivo", dispositivoID), P("@grupo", grupoID));
        }

        public static void Add(ICartaoGrupo cg)
        {
            Insert(INSERT, Parameters(cg));
        }

        public static void Save(ICartaoGrupo cg)
        {
            // Only the card, list and protocol change; the two key columns appear only in WHERE,
            // so moving a link to another device or group takes Remove and then Add.
            Update("UPDATE cartao_grupo SET cartao_sim_id = @cartao, lista_configuracoes_id = @lista, protocolo_id = @protocolo " +
                "WHERE dispositivo_id = @dispositivo AND grupo_operador_id = @grupo", Parameters(cg));
        }

        public static void Remove(ICartaoGrupo cg)
        {
            Delete("DELETE FROM cartao_grupo WHERE dispositivo_id = @dispositivo AND grupo_operador_id = @grupo",
                P("@dispositivo", cg.DispositivoID), P("@grupo", cg.GrupoID));
        }

        /// <summary>Inserts the links of a new device inside the caller's transaction, setting their DispositivoID.</summary>
        public static void AddAll(MySqlConnection con, MySqlTransaction tr, int dispositivoID, List<ICartaoGrupo> cards)
        {
            // A null list means the device has no links and is not treated as an error.
            if (cards == null)
                return;
            foreach (ICartaoGrupo cg in cards)
            {
                // Each link object is changed in place, so afterwards the caller's list carries
                // the new device id.
                cg.DispositivoID = dispositivoID;
                Insert(con, tr, INSERT, Parameters(cg));
            }
        }

        /// <summary>Makes the device's links exactly the given ones, inside the caller's transaction.</summary>
        public static void ReplaceAll(MySqlConnection con, MySqlTransaction tr, int dispositivoID, List<ICartaoGrupo> cards)
        {
            // Deleting every row of the device first and reinserting makes the result exactly the
            // given list, dropping links left out of it; a null list leaves the device with no
            // links. Both steps share the caller's transaction, so if the caller rolls back on
            // failure the delete is undone too.
            Execute(con, tr, "DELETE FROM cartao_grupo WHERE dispositivo_id = @dispositivo", P("@dispositivo", dispositivoID));
            AddAll(con, tr, dispositivoID, cards);
        }
    }
}
