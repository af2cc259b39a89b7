using System.Collections;
using MySqlConnector;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition.Rotas;

namespace SRDAL.Rotas
{
    /// <summary>
    /// SQL of the grupo_imagem table (landmark image groups).
    /// </summary>
    public class DALGrupoImagem : DALBase
    {
        #region Constants
        private const string SELECT = "SELECT id, descricao, caminho FROM grupo_imagem";
        #endregion

        #region Methods
        /// <summary>All groups, by description.</summary>
        public static ArrayList ObterTodos()
        {
            return Query(SELECT + " ORDER BY descricao, id", Map);
        }

        /// <summary>The group with the given id, or null.</summary>
        public static IGrupoImagem ObterPorID(int id)
        {
            return (IGrupoImagem)QueryOne(SELECT + " WHERE id = @id", Map, P("@id", id));
        }

        /// <summary>Inserts a group and returns its id.</summary>
        public static int Inserir(IGrupoImagem g)
        {
            return Insert("INSERT INTO grupo_imagem (descricao, caminho) VALUES (@descricao, @caminho)",
                P("@descricao", g.Descricao), P("@caminho", g.Caminho ?? ""));
        }

        /// <summary>Updates the group with the entity's id.</summary>
        public static void Actualizar(IGrupoImagem g)
        {
            Update("UPDATE grupo_imagem SET descricao = @descricao, caminho = @caminho WHERE id = @id",
                P("@descricao", g.Descricao), P("@caminho", g.Caminho ?? ""), P("@id", g.GrupoImagemID));
        }

        /// <summary>Deletes a group; NotDeletedException while a landmark uses it.</summary>
        public static void Apagar(int id)
        {
            Delete("DELETE FROM grupo_imagem WHERE id = @id", P("@id", id));
        }

        private static object Map(MySqlDataReader r)
        {
            GrupoImagem g = new GrupoImagem();
            g.GrupoImagemID = GetInt(r, "id", 0);
            g.Descricao = GetString(r, "descricao");
            g.Caminho = GetString(r, "caminho");
            return g;
        }
        #endregion
    }
}
