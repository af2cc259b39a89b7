using System.Collections;
using MySqlConnector;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition.Provas;

namespace SRDAL.Provas
{
    /// <summary>
    /// SQL of the organizador table (race organisers).
    /// </summary>
    public class DALOrganizador : DALBase
    {
        #region Methods
        /// <summary>All organisers, by name.</summary>
        public static ArrayList ObterTodos()
        {
            return Query("SELECT id, nome FROM organizador ORDER BY nome, id", Map);
        }

        /// <summary>The organiser with the given id, or null.</summary>
        public static IOrganizador ObterPorID(int id)
        {
            return (IOrganizador)QueryOne("SELECT id, nome FROM organizador WHERE id = @id", Map, P("@id", id));
        }

        /// <summary>Inserts an organiser and returns its id.</summary>
        public static int Inserir(IOrganizador o)
        {
            return Insert("INSERT INTO organizador (nome) VALUES (@nome)", P("@nome", o.Nome));
        }

        /// <summary>Updates the organiser with the entity's id.</summary>
        public static void Actualizar(IOrganizador o)
        {
            Update("UPDATE organizador SET nome = @nome WHERE id = @id", P("@nome", o.Nome), P("@id", o.PK_ID));
        }

        /// <summary>Deletes an organiser; NotDeletedException while a race uses it.</summary>
        public static void Apagar(int id)
        {
            Delete("DELETE FROM organizador WHERE id = @id", P("@id", id));
        }

        private static object Map(MySqlDataReader r)
        {
            return new Organizador(GetInt(r, "id", 0), GetString(r, "nome"));
        }
        #endregion
    }
}
