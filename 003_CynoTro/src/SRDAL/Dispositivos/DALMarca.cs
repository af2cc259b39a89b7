/*
 * Reads and writes the device marks in table marca, mapping its nome column to MarcaValue; each
 * method runs one statement with no transaction.
 */
using System.Collections;
using MySqlConnector;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition.Dispositivos;

namespace SRDAL.Dispositivos
{
    /// <summary>
    /// SQL of the device marks (table marca).
    /// </summary>
    public class DALMarca : DALBase
    {
        private const string SELECT = "SELECT id, nome FROM marca";

        private static object Map(MySqlDataReader r)
        {
            Marca m = new Marca();
            m.PK_ID = GetInt(r, "id", int.MinValue);
            m.MarcaValue = GetString(r, "nome");
            return m;
        }

        public static ArrayList GetAll()
        {
            return Query(SELECT + " ORDER BY nome", Map);
        }

        public static IMarca GetByID(int id)
        {
            return (IMarca)QueryOne(SELECT + " WHERE id = @id", Map, P("@id", id));
        }

        public static int Add(IMarca m)
        {
            // Returns the new id from Insert; the entity's PK_ID is not set here, so callers
            // needing it must take the return value.
            return Insert("INSERT INTO marca (nome) VALUES (@nome)", P("@nome", m.MarcaValue));
        }

        public static void Save(IMarca m)
        {
            // The row is picked by the entity's PK_ID, so it must hold an existing id for anything
            // to change.
            Update("UPDATE marca SET nome = @nome WHERE id = @id", P("@nome", m.MarcaValue), P("@id", m.PK_ID));
        }

        public static void Remove(int id)
        {
            Delete("DELETE FROM marca WHERE id = @id", P("@id", id));
        }
    }
}
