using System.Collections;
using MySqlConnector;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition.Provas;

namespace SRDAL.Provas
{
    /// <summary>
    /// SQL of the estado_participacao lookup table (participation statuses); its rows are seeded with the schema.
    /// </summary>
    public class DALEstadoParticipacao : DALBase
    {
        #region Methods
        /// <summary>All rows, by id.</summary>
        public static ArrayList ObterTodos()
        {
            return Query("SELECT id, estado FROM estado_participacao ORDER BY id", Map);
        }

        /// <summary>The row with the given id, or null.</summary>
        public static IEstadoParticipacao ObterPorID(int id)
        {
            return (IEstadoParticipacao)QueryOne("SELECT id, estado FROM estado_participacao WHERE id = @id", Map, P("@id", id));
        }

        private static object Map(MySqlDataReader r)
        {
            return new EstadoParticipacao(GetInt(r, "id", 0), GetString(r, "estado"));
        }
        #endregion
    }
}
