/*
 * Reads and writes vehicle categories in table categoria, one statement per method, with Read
 * mapping each row.
 */
using System.Collections;
using MySqlConnector;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition.Pilotos;

namespace SRDAL.Pilotos
{
    /// <summary>
    /// SQL of vehicle categories (table categoria).
    /// </summary>
    public class DALCategoria : DALBase
    {
        private const string Select = "SELECT id, descricao FROM categoria";

        private static object Read(MySqlDataReader r)
        {
            Categoria c = new Categoria(GetInt(r, "id", int.MinValue));
            c.Descricao = GetString(r, "descricao");
            return c;
        }

        public static ArrayList GetAll()
        {
            return Query(Select + " ORDER BY descricao", Read);
        }

        public static ICategoria GetByID(int id)
        {
            return (ICategoria)QueryOne(Select + " WHERE id = @id", Read, P("@id", id));
        }

        /// <summary>
        /// This method shares the name Insert with the base helper; the call with a SQL string
        /// binds to the helper because this overload takes an ICategoria, and the new id is written
        /// back to PK_ID.
        /// </summary>
        public static void Insert(ICategoria c)
        {
            c.PK_ID = Insert("INSERT INTO categoria (descricao) VALUES (@descricao)", P("@descricao", c.Descricao));
        }

        public static void Update(ICategoria c)
        {
            // Update and Delete resolve the same way, by their string argument, to the base
            // helpers.
            Update("UPDATE categoria SET descricao = @descricao WHERE id = @id", P("@id", c.PK_ID), P("@descricao", c.Descricao));
        }

        public static void Delete(int id)
        {
            Delete("DELETE FROM categoria WHERE id = @id", P("@id", id));
        }
    }
}
