/*
 * Stores vehicles keyed by their number, which the user types and can change; Read records the
 * loaded number in OriginalID so Update can still find the row after the number is edited.
 */
using System.Collections;
using MySqlConnector;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition.Pilotos;

namespace SRDAL.Pilotos
{
    /// <summary>
    /// SQL of vehicles (table veiculo; id = the vehicle number, typed by the user, may change on update).
    /// </summary>
    public class DALVeiculo : DALBase
    {
        private const string Select = "SELECT id, marca_veiculo_id, categoria_id FROM veiculo";

        private static object Read(MySqlDataReader r)
        {
            Veiculo v = new Veiculo();
            v.PK_ID = GetInt(r, "id", int.MinValue);
            v.Marca = GetInt(r, "marca_veiculo_id", int.MinValue);
            v.Categoria = GetInt(r, "categoria_id", int.MinValue);
            // Without this copy an edited PK_ID would point the update at the new number, which
            // has no row yet.
            v.OriginalID = v.PK_ID;
            return v;
        }

        public static ArrayList GetAll()
        {
            return Query(Select + " ORDER BY id", Read);
        }

        public static IVeiculo GetByID(int id)
        {
            return (IVeiculo)QueryOne(Select + " WHERE id = @id", Read, P("@id", id));
        }

        /// <summary>Vehicles with no participation in the race, plus keepID.</summary>
        public static ArrayList GetNotInProva(int provaID, int keepID)
        {
            // The keepID vehicle is returned even when the race uses it; for example race 2 with
            // vehicles 5 and 9 and keepID 9 gives every vehicle except 5.
            return Query(Select + " WHERE id NOT IN (SELECT veiculo_id FROM participacao_prova WHERE prova_id = @prova) " +
                "OR id = @keep ORDER BY id", Read, P("@prova", provaID), P("@keep", keepID));
        }

        public static void Insert(IVeiculo v)
        {
            // The id is the typed number, so the value Insert returns is not used.
            Insert("INSERT INTO veiculo (id, marca_veiculo_id, categoria_id) VALUES (@id, @marca, @categoria)",
                P("@id", v.PK_ID), PId("@marca", v.Marca), PId("@categoria", v.Categoria));
        }

        /// <summary>Updates the row whose number is originalID (references follow a changed number).</summary>
        public static void Update(IVeiculo v, int originalID)
        {
            // Example: vehicle 12 renumbered to 21 runs with @original 12 and @id 21.
            Update("UPDATE veiculo SET id = @id, marca_veiculo_id = @marca, categoria_id = @categoria WHERE id = @original",
                P("@id", v.PK_ID), PId("@marca", v.Marca), PId("@categoria", v.Categoria), P("@original", originalID));
        }

        public static void Delete(int id)
        {
            Delete("DELETE FROM veiculo WHERE id = @id", P("@id", id));
        }
    }
}
