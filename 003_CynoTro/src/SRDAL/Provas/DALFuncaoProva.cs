/*
 * Reads and writes employees' race functions in funcao_prova through the DALBase helpers, each
 * call on its own connection. Rows are keyed by a surrogate id: Insert returns it, and Update and
 * Delete take it, so callers need the id that Read stored in ID.
 */
using System.Collections;
using MySqlConnector;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition.Provas;

namespace SRDAL.Provas
{
    /// <summary>
    /// SQL of employees' functions in races (table funcao_prova, with a hidden surrogate id).
    /// </summary>
    public class DALFuncaoProva : DALBase
    {
        private const string Select = "SELECT id, prova_id, funcionario_id, funcao_id FROM funcao_prova";

        private static object Read(MySqlDataReader r)
        {
            FuncaoProva f = new FuncaoProva();
            // A NULL column becomes int.MinValue rather than 0.
            f.ID = GetInt(r, "id", int.MinValue);
            f.ProvaID = GetInt(r, "prova_id", int.MinValue);
            f.PessoaID = GetInt(r, "funcionario_id", int.MinValue);
            f.FuncaoID = GetInt(r, "funcao_id", int.MinValue);
            return f;
        }

        public static ArrayList GetAll()
        {
            return Query(Select + " ORDER BY id", Read);
        }

        public static ArrayList GetByProvaID(int provaID)
        {
            return Query(Select + " WHERE prova_id = @prova ORDER BY id", Read, P("@prova", provaID));
        }

        /// <summary>Inserts the row and returns its surrogate id.</summary>
        public static int Insert(IFuncaoProva f)
        {
            // This resolves to DALBase's Insert, since this one-parameter overload cannot take a
            // string. PId stores ids <= 0 as NULL, e.g. a ProvaID of 0.
            return Insert("INSERT INTO funcao_prova (prova_id, funcionario_id, funcao_id) VALUES (@prova, @pessoa, @funcao)",
                PId("@prova", f.ProvaID), PId("@pessoa", f.PessoaID), PId("@funcao", f.FuncaoID));
        }

        /// <summary>Updates the row with surrogate id id (its person and function may have changed).</summary>
        public static void Update(int id, IFuncaoProva f)
        {
            // If no row has this id, 0 rows change and NotUpdatedException is thrown.
            Update("UPDATE funcao_prova SET prova_id = @prova, funcionario_id = @pessoa, funcao_id = @funcao WHERE id = @id",
                P("@id", id), PId("@prova", f.ProvaID), PId("@pessoa", f.PessoaID), PId("@funcao", f.FuncaoID));
        }

        public static void Delete(int id)
        {
            // If no row has this id, NotDeletedException is thrown.
            Delete("DELETE FROM funcao_prova WHERE id = @id", P("@id", id));
        }
    }
}
