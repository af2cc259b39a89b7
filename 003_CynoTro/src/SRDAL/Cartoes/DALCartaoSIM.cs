/*
 * Reads and writes SIM card rows through the DALBase helpers. Each call runs on a connection of
 * its own, except AddAll, which inserts a batch on one connection and transaction. Map turns a
 * reader row into a CartaoSIM. Parameters builds the one parameter set shared by Add, AddAll and
 * Save, and INSERT ignores its extra @id. A missing id or status reads back as int.MinValue, and a
 * status id of zero or less is written as NULL.
 */
using System.Collections;
using MySqlConnector;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition.Cartoes;

namespace SRDAL.Cartoes
{
    /// <summary>
    /// SQL of the SIM cards (table cartao_sim; numero is unique).
    /// </summary>
    public class DALCartaoSIM : DALBase
    {
        /// <summary>
        /// The column list matches the names Map reads, so a column dropped here makes GetOrdinal
        /// throw while mapping.
        /// </summary>
        private const string SELECT = "SELECT id, numero, nome, tem_pin, pin, estado_cartao_sim_id FROM cartao_sim";
        private const string INSERT = "INSERT INTO cartao_sim (numero, nome, tem_pin, pin, estado_cartao_sim_id) VALUES (@numero, @nome, @tem_pin, @pin, @estado)";

        /// <summary>
        /// Null text columns read as an empty string and a null tem_pin as false, so a card stored
        /// without a PIN comes back with Pin equal to an empty string.
        /// </summary>
        private static object Map(MySqlDataReader r)
        {
            CartaoSIM c = new CartaoSIM();
            c.PK_ID = GetInt(r, "id", int.MinValue);
            c.Numero = GetString(r, "numero");
            c.Nome = GetString(r, "nome");
            c.HasPin = GetBool(r, "tem_pin");
            c.Pin = GetString(r, "pin");
            c.StatusID = GetInt(r, "estado_cartao_sim_id", int.MinValue);
            return c;
        }

        private static MySqlParameter[] Parameters(ICartaoSIM c)
        {
            // A null Pin is stored as an empty string rather than NULL. @id is only for the WHERE
            // clause of Save and is unused by INSERT.
            return new MySqlParameter[] { P("@numero", c.Numero), P("@nome", c.Nome), P("@tem_pin", c.HasPin), P("@pin", c.Pin ?? ""),
                PId("@estado", c.StatusID), P("@id", c.PK_ID) };
        }

        public static ArrayList GetAll()
        {
            return Query(SELECT + " ORDER BY nome", Map);
        }

        public static ICartaoSIM GetByID(int id)
        {
            return (ICartaoSIM)QueryOne(SELECT + " WHERE id = @id", Map, P("@id", id));
        }

        public static int Add(ICartaoSIM c)
        {
            // Returns the generated id of the new card.
            return Insert(INSERT, Parameters(c));
        }

        /// <summary>Inserts several cards in one transaction (all or none).</summary>
        public static void AddAll(ICartaoSIM[] cards)
        {
            // Every insert shares this connection and transaction, so a failure on any card leaves
            // the transaction disposed without Commit and none of the batch is kept.
            using (MySqlConnection con = DALConnectionManager.GetConnection())
            using (MySqlTransaction tr = con.BeginTransaction())
            {
                foreach (ICartaoSIM c in cards)
                    c.PK_ID = Insert(con, tr, INSERT, Parameters(c));
                tr.Commit();
            }
        }

        public static void Save(ICartaoSIM c)
        {
            Update("UPDATE cartao_sim SET numero = @numero, nome = @nome, tem_pin = @tem_pin, pin = @pin, estado_cartao_sim_id = @estado WHERE id = @id",
                Parameters(c));
        }

        public static void Remove(int id)
        {
            // Throws NotDeletedException when no row has the id.
            Delete("DELETE FROM cartao_sim WHERE id = @id", P("@id", id));
        }
    }
}
