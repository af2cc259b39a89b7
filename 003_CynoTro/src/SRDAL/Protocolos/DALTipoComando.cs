using System.Collections;
using MySqlConnector;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition.Protocolos;

namespace SRDAL.Protocolos
{
    /// <summary>
    /// SQL of the command types (table tipo_comando, seeded with the TipoComandoEnum values).
    /// </summary>
    public class DALTipoComando : DALBase
    {
        private const string SELECT = "SELECT id, designacao FROM tipo_comando";

        private static object Map(MySqlDataReader r)
        {
            return new TipoComando(GetInt(r, "id", 0), GetString(r, "designacao"));
        }

        /// <summary>The types a command can have (all but NONE), in id order.</summary>
        public static ArrayList GetAll()
        {
            return Query(SELECT + " WHERE id > 0 ORDER BY id", Map);
        }

        public static ITipoComando GetByID(int id)
        {
            return (ITipoComando)QueryOne(SELECT + " WHERE id = @id", Map, P("@id", id));
        }
    }
}
