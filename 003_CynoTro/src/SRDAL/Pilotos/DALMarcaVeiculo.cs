/*
 * Reads and writes vehicle marks in table marca_veiculo, whose marca column maps to MarcaValue.
 */
using System.Collections;
using MySqlConnector;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition.Pilotos;

namespace SRDAL.Pilotos
{
    /// <summary>
    /// SQL of vehicle marks (table marca_veiculo).
    /// </summary>
    public class DALMarcaVeiculo : DALBase
    {
        private const string Select = "SELECT id, marca FROM marca_veiculo";

        private static object Read(MySqlDataReader r)
        {
            MarcaVeiculo m = new MarcaVeiculo();
            m.PK_ID = GetInt(r, "id", int.MinValue);
            m.MarcaValue = GetString(r, "marca");
            return m;
        }

        public static ArrayList GetAll()
        {
            return Query(Select + " ORDER BY marca", Read);
        }

        public static IMarcaVeiculo GetByID(int id)
        {
            return (IMarcaVeiculo)QueryOne(Select + " WHERE id = @id", Read, P("@id", id));
        }

        public static void Insert(IMarcaVeiculo m)
        {
            // The id returned by the base Insert helper is written back to PK_ID, so the caller's
            // object carries its id after the call; the string argument is what selects that
            // helper over this overload.
            m.PK_ID = Insert("INSERT INTO marca_veiculo (marca) VALUES (@marca)", P("@marca", m.MarcaValue));
        }

        public static void Update(IMarcaVeiculo m)
        {
            // PK_ID must be an existing id; the entity's mark text replaces the stored one.
            Update("UPDATE marca_veiculo SET marca = @marca WHERE id = @id", P("@id", m.PK_ID), P("@marca", m.MarcaValue));
        }

        public static void Delete(int id)
        {
            Delete("DELETE FROM marca_veiculo WHERE id = @id", P("@id", id));
        }
    }
}
