/*
 * Reads and writes banco rows. The Insert, Update and Delete methods here take an entity or an id
 * and pass the SQL to the DALBase methods of the same names.
 */
using System.Collections;
using MySqlConnector;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition.Recibos;

namespace SRDAL.Recibos
{
    /// <summary>
    /// SQL of banks (table banco).
    /// </summary>
    public class DALBanco : DALBase
    {
        private const string Select = "SELECT id, nome FROM banco";

        private static object Read(MySqlDataReader r)
        {
            Banco b = new Banco();
            b.BancoID = GetInt(r, "id", int.MinValue);
            b.Nome = GetString(r, "nome");
            return b;
        }

        public static ArrayList GetAll()
        {
            return Query(Select + " ORDER BY nome", Read);
        }

        public static IBanco GetByID(int id)
        {
            return (IBanco)QueryOne(Select + " WHERE id = @id", Read, P("@id", id));
        }

        public static void Insert(IBanco b)
        {
            // This call resolves to DALBase's Insert because Insert(IBanco) does not accept these
            // arguments. Its result becomes the new BancoID.
            b.BancoID = Insert("INSERT INTO banco (nome) VALUES (@nome)", P("@nome", b.Nome));
        }

        public static void Update(IBanco b)
        {
            // As with Insert, the string overload in DALBase runs here, not this method.
            Update("UPDATE banco SET nome = @nome WHERE id = @id", P("@id", b.BancoID), P("@nome", b.Nome));
        }

        public static void Delete(int id)
        {
            Delete("DELETE FROM banco WHERE id = @id", P("@id", id));
        }
    }
}
