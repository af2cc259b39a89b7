/*
 * Gives read-only access to the tipo_contacto lookup: every row, or one by id, mapped by Read into
 * TipoContacto entities. There are no write methods.
 */
using System.Collections;
using MySqlConnector;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition.RecursosHumanos;

namespace SRDAL.RecursosHumanos
{
    /// <summary>
    /// SQL of contact types (lookup table tipo_contacto).
    /// </summary>
    public class DALTipoContacto : DALBase
    {
        private const string Select = "SELECT id, designacao FROM tipo_contacto";

        private static object Read(MySqlDataReader r)
        {
            TipoContacto t = new TipoContacto();
            // A NULL id reads as int.MinValue.
            t.PK_ID = GetInt(r, "id", int.MinValue);
            t.Designacao = GetString(r, "designacao");
            return t;
        }

        public static ArrayList GetAll()
        {
            return Query(Select + " ORDER BY id", Read);
        }

        public static ITipoContacto GetByID(int id)
        {
            return (ITipoContacto)QueryOne(Select + " WHERE id = @id", Read, P("@id", id));
        }
    }
}
