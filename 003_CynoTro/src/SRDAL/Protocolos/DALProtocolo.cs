/*
 * Maps the protocolo table to Protocolo objects and back. One column list (SELECT) is shared by
 * both reads, and a single Map fills PK_ID, Designacao and Handler.
 */
using System.Collections;
using MySqlConnector;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition.Protocolos;

namespace SRDAL.Protocolos
{
    /// <summary>
    /// SQL of the protocols (table protocolo; deleting one deletes its commands and alerts).
    /// </summary>
    public class DALProtocolo : DALBase
    {
        private const string SELECT = "SELECT id, designacao, handler FROM protocolo";

        private static object Map(MySqlDataReader r)
        {
            Protocolo p = new Protocolo();
            // A missing id becomes int.MinValue and a missing handler becomes 0.
            p.PK_ID = GetInt(r, "id", int.MinValue);
            p.Designacao = GetString(r, "designacao");
            p.Handler = GetInt(r, "handler", 0);
            return p;
        }

        public static ArrayList GetAll()
        {
            return Query(SELECT + " ORDER BY designacao", Map);
        }

        public static IProtocolo GetByID(int id)
        {
            return (IProtocolo)QueryOne(SELECT + " WHERE id = @id", Map, P("@id", id));
        }

        public static int Add(IProtocolo p)
        {
            // Returns Insert's result as the new protocol's id; PK_ID on p is not set here.
            return Insert("INSERT INTO protocolo (designacao, handler) VALUES (@designacao, @handler)",
                P("@designacao", p.Designacao), P("@handler", p.Handler));
        }

        public static void Save(IProtocolo p)
        {
            // The row is chosen by PK_ID, so PK_ID must already hold the id that Add returned.
            Update("UPDATE protocolo SET designacao = @designacao, handler = @handler WHERE id = @id",
                P("@designacao", p.Designacao), P("@handler", p.Handler), P("@id", p.PK_ID));
        }

        public static void Remove(int id)
        {
            Delete("DELETE FROM protocolo WHERE id = @id", P("@id", id));
        }
    }
}
