/*
 * Maps the prova table to Prova objects. Map reads every column listed in SELECT, and Params
 * builds one parameter set that Inserir and Actualizar both use. Inserir ignores @id and relies on
 * Insert for the new id, while Actualizar matches on it. The reference columns go through PId and
 * read back with int.MinValue as their fallback.
 */
using System.Collections;
using MySqlConnector;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition.Provas;

namespace SRDAL.Provas
{
    /// <summary>
    /// SQL of the prova table (races).
    /// </summary>
    public class DALProva : DALBase
    {
        #region Constants
        private const string SELECT = "SELECT id, nome, localizacao, organizador_id, gmt, grupo_operador_id, caucao, estado_prova_id FROM prova";
        #endregion

        #region Methods
        /// <summary>All races, by name.</summary>
        public static ArrayList ObterTodas()
        {
            // Ordering by id after nome keeps races that share a name in a fixed order.
            return Query(SELECT + " ORDER BY nome, id", Map);
        }

        /// <summary>The races with the given status id, by id.</summary>
        public static ArrayList ObterPorEstado(int estadoID)
        {
            return Query(SELECT + " WHERE estado_prova_id = @estado ORDER BY id", Map, P("@estado", estadoID));
        }

        /// <summary>Inserts a race and returns its id.</summary>
        public static int Inserir(IProva prova)
        {
            return Insert("INSERT INTO prova (nome, localizacao, organizador_id, gmt, grupo_operador_id, caucao, estado_prova_id) " +
                "VALUES (@nome, @localizacao, @organizador, @gmt, @grupo, @caucao, @estado)", Params(prova));
        }

        /// <summary>Updates the race with the entity's id.</summary>
        public static void Actualizar(IProva prova)
        {
            // Every column except id is rewritten from the entity, so any field left unset on it
            // overwrites the stored value.
            Update("UPDATE prova SET nome = @nome, localizacao = @localizacao, organizador_id = @organizador, gmt = @gmt, " +
                "grupo_operador_id = @grupo, caucao = @caucao, estado_prova_id = @estado WHERE id = @id", Params(prova));
        }

        /// <summary>Deletes a race; NotDeletedException while it has stages, entries or other rows.</summary>
        public static void Apagar(int id)
        {
            Delete("DELETE FROM prova WHERE id = @id", P("@id", id));
        }

        private static MySqlParameter[] Params(IProva p)
        {
            // A null Localizacao is sent as an empty string. The organiser, operator group and
            // status references use PId; the other values use P.
            return new MySqlParameter[] { P("@id", p.PK_ID), P("@nome", p.Nome), P("@localizacao", p.Localizacao ?? ""),
                PId("@organizador", p.OrganizadorID), P("@gmt", p.GMT), PId("@grupo", p.GrupoOperadorID),
                P("@caucao", p.Caucao), PId("@estado", p.EstadoProvaID) };
        }

        private static object Map(MySqlDataReader r)
        {
            Prova p = new Prova();
            // A missing id, gmt or caucao reads as 0, and a missing organiser, operator group or
            // status reads as int.MinValue.
            p.PK_ID = GetInt(r, "id", 0);
            p.Nome = GetString(r, "nome");
            p.Localizacao = GetString(r, "localizacao");
            p.OrganizadorID = GetInt(r, "organizador_id", int.MinValue);
            p.GMT = GetInt(r, "gmt", 0);
            p.GrupoOperadorID = GetInt(r, "grupo_operador_id", int.MinValue);
            p.Caucao = GetDouble(r, "caucao", 0);
            p.EstadoProvaID = GetInt(r, "estado_prova_id", int.MinValue);
            return p;
        }
        #endregion
    }
}
