/*
 * Reads and writes funcao rows, each a description with an access level. Queries share Select and
 * Read, and GetAll lists them by description rather than by id.
 */
using System.Collections;
using MySqlConnector;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition.RecursosHumanos;

namespace SRDAL.RecursosHumanos
{
    /// <summary>
    /// SQL of functions (table funcao).
    /// </summary>
    public class DALFuncao : DALBase
    {
        private const string Select = "SELECT id, descricao, nivel_acesso FROM funcao";

        private static object Read(MySqlDataReader r)
        {
            Funcao f = new Funcao();
            f.PK_ID = GetInt(r, "id", int.MinValue);
            f.FuncaoDescr = GetString(r, "descricao");
            // A NULL nivel_acesso reads as 0, unlike the id, which reads as int.MinValue.
            f.NivelAcesso = GetInt(r, "nivel_acesso", 0);
            return f;
        }

        public static ArrayList GetAll()
        {
            return Query(Select + " ORDER BY descricao", Read);
        }

        public static IFuncao GetByID(int id)
        {
            return (IFuncao)QueryOne(Select + " WHERE id = @id", Read, P("@id", id));
        }

        public static void Insert(IFuncao f)
        {
            // The generated id is written back into f.PK_ID.
            f.PK_ID = Insert("INSERT INTO funcao (descricao, nivel_acesso) VALUES (@descr, @nivel)",
                P("@descr", f.FuncaoDescr), P("@nivel", f.NivelAcesso));
        }

        public static void Update(IFuncao f)
        {
            // Both columns are rewritten from the entity; the row is picked by f.PK_ID.
            Update("UPDATE funcao SET descricao = @descr, nivel_acesso = @nivel WHERE id = @id",
                P("@id", f.PK_ID), P("@descr", f.FuncaoDescr), P("@nivel", f.NivelAcesso));
        }

        public static void Delete(int id)
        {
            // Deletes by id only; no entity is touched.
            Delete("DELETE FROM funcao WHERE id = @id", P("@id", id));
        }
    }
}
