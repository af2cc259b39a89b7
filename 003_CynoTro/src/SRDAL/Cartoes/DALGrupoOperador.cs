/*
 * Maps operator group rows to GrupoOperador objects and back. Parameters supplies one parameter
 * set to both Add and Save, and each statement runs on a connection of its own.
 */
using System.Collections;
using MySqlConnector;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition.Cartoes;

namespace SRDAL.Cartoes
{
    /// <summary>
    /// SQL of the operator groups (table grupo_operador).
    /// </summary>
    public class DALGrupoOperador : DALBase
    {
        private const string SELECT = "SELECT id, descricao, indicativo_id, smsc FROM grupo_operador";

        private static object Map(MySqlDataReader r)
        {
            GrupoOperador g = new GrupoOperador();
            g.PK_ID = GetInt(r, "id", int.MinValue);
            g.Description = GetString(r, "descricao");
            // A group without indicativo_id reads back as int.MinValue, which PId turns into NULL
            // again on save because it is not above zero.
            g.IndicativoID = GetInt(r, "indicativo_id", int.MinValue);
            g.Smsc = GetString(r, "smsc");
            return g;
        }

        private static MySqlParameter[] Parameters(IGrupoOperador g)
        {
            // @id serves only the WHERE clause of Save, since the INSERT names no @id. A null Smsc
            // is stored as an empty string.
            return new MySqlParameter[] { P("@descricao", g.Description), PId("@indicativo", g.IndicativoID), P("@smsc", g.Smsc ?? ""), P("@id", g.PK_ID) };
        }

        public static ArrayList GetAll()
        {
            return Query(SELECT + " ORDER BY descricao", Map);
        }

        public static IGrupoOperador GetByID(int id)
        {
            return (IGrupoOperador)QueryOne(SELECT + " WHERE id = @id", Map, P("@id", id));
        }

        public static int Add(IGrupoOperador g)
        {
            // Returns the generated id of the new group.
            return Insert("INSERT INTO grupo_operador (descricao, indicativo_id, smsc) VALUES (@descricao, @indicativo, @smsc)", Parameters(g));
        }

        public static void Save(IGrupoOperador g)
        {
            // Throws NotUpdatedException when no row has PK_ID.
            Update("UPDATE grupo_operador SET descricao = @descricao, indicativo_id = @indicativo, smsc = @smsc WHERE id = @id", Parameters(g));
        }

        public static void Remove(int id)
        {
            Delete("DELETE FROM grupo_operador WHERE id = @id", P("@id", id));
        }
    }
}
