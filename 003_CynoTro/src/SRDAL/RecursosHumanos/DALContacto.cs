/*
 * Reads and writes contacto rows, each tying one value to a person and a contact type. Queries
 * share the Select list and Read, and writes bind the entity's fields directly.
 */
using System.Collections;
using MySqlConnector;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition.RecursosHumanos;

namespace SRDAL.RecursosHumanos
{
    /// <summary>
    /// SQL of contacts of persons (table contacto).
    /// </summary>
    public class DALContacto : DALBase
    {
        private const string Select = "SELECT id, pessoa_id, tipo_contacto_id, valor FROM contacto";

        /// <summary>
        /// A NULL id, pessoa_id or tipo_contacto_id reads as int.MinValue.
        /// </summary>
        private static object Read(MySqlDataReader r)
        {
            Contacto c = new Contacto();
            c.PK_ID = GetInt(r, "id", int.MinValue);
            c.PessoaID = GetInt(r, "pessoa_id", int.MinValue);
            c.TipoID = GetInt(r, "tipo_contacto_id", int.MinValue);
            c.Valor = GetString(r, "valor");
            return c;
        }

        public static ArrayList GetAll()
        {
            return Query(Select + " ORDER BY id", Read);
        }

        public static ArrayList GetByPessoaID(int pessoaID)
        {
            // Only the contacts of one person, in id order.
            return Query(Select + " WHERE pessoa_id = @pessoa ORDER BY id", Read, P("@pessoa", pessoaID));
        }

        public static void Insert(IContacto c)
        {
            // The new id is written back into c.PK_ID, so the same entity can later be passed to
            // Update, or its id to Delete.
            c.PK_ID = Insert("INSERT INTO contacto (pessoa_id, tipo_contacto_id, valor) VALUES (@pessoa, @tipo, @valor)",
                PId("@pessoa", c.PessoaID), PId("@tipo", c.TipoID), P("@valor", c.Valor));
        }

        public static void Update(IContacto c)
        {
            // Every column is rewritten, including pessoa_id, so a contact can be moved to another
            // person.
            Update("UPDATE contacto SET pessoa_id = @pessoa, tipo_contacto_id = @tipo, valor = @valor WHERE id = @id",
                P("@id", c.PK_ID), PId("@pessoa", c.PessoaID), PId("@tipo", c.TipoID), P("@valor", c.Valor));
        }

        public static void Delete(int id)
        {
            Delete("DELETE FROM contacto WHERE id = @id", P("@id", id));
        }
    }
}
