/*
 * Keeps the configuration lists, each tied to a protocol and an operator group; reads go through
 * the SELECT constant and Map, while Add and Save share one parameter array built from the entity.
 */
using System.Collections;
using MySqlConnector;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition;

namespace SRDAL
{
    /// <summary>
    /// SQL of the configuration lists (table lista_configuracoes; deleting one deletes its commands).
    /// </summary>
    public class DALListaConfiguracoes : DALBase
    {
        private const string SELECT = "SELECT id, protocolo_id, grupo_operador_id, nome FROM lista_configuracoes";

        private static object Map(MySqlDataReader r)
        {
            return new ListaConfiguracoes(GetInt(r, "id", int.MinValue), GetInt(r, "protocolo_id", int.MinValue),
                GetInt(r, "grupo_operador_id", int.MinValue), GetString(r, "nome"));
        }

        private static MySqlParameter[] Parameters(IListaConfiguracoes l)
        {
            return new MySqlParameter[] { PId("@protocolo", l.ProtocoloID), PId("@grupo", l.GrupoOperadorID), P("@nome", l.Nome), P("@id", l.ListaID) };
        }

        public static ArrayList GetAll()
        {
            return Query(SELECT + " ORDER BY nome", Map);
        }

        public static IListaConfiguracoes GetByID(int listaID, int protocoloID)
        {
            // A list is found by its id and protocol together, so an id paired with a different
            // protocol matches no row.
            return (IListaConfiguracoes)QueryOne(SELECT + " WHERE id = @id AND protocolo_id = @protocolo", Map,
                P("@id", listaID), P("@protocolo", protocoloID));
        }

        public static ArrayList GetByOperador(int protocoloID, int grupoOperadorID)
        {
            return Query(SELECT + " WHERE protocolo_id = @protocolo AND grupo_operador_id = @grupo ORDER BY nome", Map,
                P("@protocolo", protocoloID), P("@grupo", grupoOperadorID));
        }

        public static int Add(IListaConfiguracoes l)
        {
            // The id is not sent; the value returned by Insert is the list's new id, and ListaID
            // on the entity is left unchanged here.
            return Insert("INSERT INTO lista_configuracoes (protocolo_id, grupo_operador_id, nome) VALUES (@protocolo, @grupo, @nome)", Parameters(l));
        }

        public static void Save(IListaConfiguracoes l)
        {
            Update("UPDATE lista_configuracoes SET protocolo_id = @protocolo, grupo_operador_id = @grupo, nome = @nome WHERE id = @id", Parameters(l));
        }

        public static void Remove(int listaID)
        {
            Delete("DELETE FROM lista_configuracoes WHERE id = @id", P("@id", listaID));
        }
    }
}
