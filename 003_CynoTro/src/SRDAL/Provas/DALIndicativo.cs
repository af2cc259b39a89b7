using System.Collections;
using MySqlConnector;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition.Provas;

namespace SRDAL.Provas
{
    /// <summary>
    /// SQL of the indicativo table (country dialling codes).
    /// </summary>
    public class DALIndicativo : DALBase
    {
        #region Constants
        private const string SELECT = "SELECT id, codigo, pais FROM indicativo";
        #endregion

        #region Methods
        /// <summary>All codes, by country.</summary>
        public static ArrayList ObterTodos()
        {
            return Query(SELECT + " ORDER BY pais, id", Map);
        }

        /// <summary>The code with the given id, or null.</summary>
        public static IIndicativo ObterPorID(int id)
        {
            return (IIndicativo)QueryOne(SELECT + " WHERE id = @id", Map, P("@id", id));
        }

        /// <summary>Inserts a code and returns its id.</summary>
        public static int Inserir(IIndicativo i)
        {
            return Insert("INSERT INTO indicativo (codigo, pais) VALUES (@codigo, @pais)", P("@codigo", i.Codigo), P("@pais", i.Pais));
        }

        /// <summary>Updates the code with the entity's id.</summary>
        public static void Actualizar(IIndicativo i)
        {
            Update("UPDATE indicativo SET codigo = @codigo, pais = @pais WHERE id = @id",
                P("@codigo", i.Codigo), P("@pais", i.Pais), P("@id", i.PK_ID));
        }

        /// <summary>Deletes a code; NotDeletedException while a SIM group uses it.</summary>
        public static void Apagar(int id)
        {
            Delete("DELETE FROM indicativo WHERE id = @id", P("@id", id));
        }

        private static object Map(MySqlDataReader r)
        {
            Indicativo i = new Indicativo();
            i.PK_ID = GetInt(r, "id", 0);
            i.Codigo = GetString(r, "codigo");
            i.Pais = GetString(r, "pais");
            return i;
        }
        #endregion
    }
}
