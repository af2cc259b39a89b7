using System.Collections;
using MySqlConnector;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition.Provas;

namespace SRDAL.Provas
{
    /// <summary>
    /// SQL of the modo_funcionamento lookup table (modem operating modes); its rows are seeded with the schema.
    /// </summary>
    public class DALModoFuncionamento : DALBase
    {
        #region Methods
        /// <summary>All rows, by id.</summary>
        public static ArrayList ObterTodos()
        {
            return Query("SELECT id, modo FROM modo_funcionamento ORDER BY id", Map);
        }

        /// <summary>The row with the given id, or null.</summary>
        public static IModoFuncionamento ObterPorID(int id)
        {
            return (IModoFuncionamento)QueryOne("SELECT id, modo FROM modo_funcionamento WHERE id = @id", Map, P("@id", id));
        }

        private static object Map(MySqlDataReader r)
        {
            return new ModoFuncionamento(GetInt(r, "id", 0), GetString(r, "modo"));
        }
        #endregion
    }
}
