/*
 * Reads and writes teams in table equipa; Read builds each Equipa from id, nome and empresa.
 */
using System.Collections;
using MySqlConnector;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition.Pilotos;

namespace SRDAL.Pilotos
{
    /// <summary>
    /// SQL of teams (table equipa).
    /// </summary>
    public class DALEquipa : DALBase
    {
        private const string Select = "SELECT id, nome, empresa FROM equipa";

        private static object Read(MySqlDataReader r)
        {
            return new Equipa(GetInt(r, "id", int.MinValue), GetString(r, "nome"), GetString(r, "empresa"));
        }

        public static ArrayList GetAll()
        {
            return Query(Select + " ORDER BY nome", Read);
        }

        public static IEquipa GetByID(int id)
        {
            return (IEquipa)QueryOne(Select + " WHERE id = @id", Read, P("@id", id));
        }

        public static void Insert(IEquipa e)
        {
            // The generated id is stored back on the entity, and a null company is written as an
            // empty string.
            e.PK_ID = Insert("INSERT INTO equipa (nome, empresa) VALUES (@nome, @empresa)",
                P("@nome", e.Nome), P("@empresa", e.Empresa ?? ""));
        }

        public static void Update(IEquipa e)
        {
            // Applies the same null-to-empty rule as Insert, so both writes store a missing
            // company the same way.
            Update("UPDATE equipa SET nome = @nome, empresa = @empresa WHERE id = @id",
                P("@id", e.PK_ID), P("@nome", e.Nome), P("@empresa", e.Empresa ?? ""));
        }

        public static void Delete(int id)
        {
            // Inside these methods the string-argument calls bind to the base helpers, not to the
            // entity overloads of the same name.
            Delete("DELETE FROM equipa WHERE id = @id", P("@id", id));
        }
    }
}
