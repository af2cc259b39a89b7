using System.Collections;
using MySqlConnector;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition.Provas;

namespace SRDAL.Provas
{
    /// <summary>
    /// SQL of the estado_etapa_prova lookup table (race and stage statuses); its rows are seeded with the schema.
    /// </summary>
    public class DALEstadoEtapaProva : DALBase
    {
        #region Methods
        /// <summary>All rows, by id.</summary>
        public static ArrayList ObterTodos()
        {
            return Query("SELECT id, estado FROM estado_etapa_prova ORDER BY id", Map);
        }

        /// <summary>The row with the given id, or null.</summary>
        public static IEstadoEtapaProva ObterPorID(int id)
        {
            return (IEstadoEtapaProva)QueryOne("SELECT id, estado FROM estado_etapa_prova WHERE id = @id", Map, P("@id", id));
        }

        private static object Map(MySqlDataReader r)
        {
            return new EstadoEtapaProva(GetInt(r, "id", 0), GetString(r, "estado"));
        }
        #endregion
    }
}
