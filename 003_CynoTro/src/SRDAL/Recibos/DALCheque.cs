/*
 * Maps rows of the cheque table to Cheque entities and back. Each query builds on the shared
 * Select column list and hands rows to Read, while Insert and Update bind the entity through
 * Parameters. Read uses the NULL markers named in the class summary, and Parameters turns a
 * negative Valor back into NULL, so a cheque read with no value is written back with none.
 */
using System.Collections;
using MySqlConnector;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition.Recibos;

namespace SRDAL.Recibos
{
    /// <summary>
    /// SQL of cheques (table cheque). NULL valor / data / data_entrega are double.MinValue / DateTime.MinValue.
    /// </summary>
    public class DALCheque : DALBase
    {
        private const string Select = "SELECT id, numero, titular, banco_id, valor, data, data_recepcao, data_entrega, obs FROM cheque";

        /// <summary>
        /// Column names must match Select; a NULL id or banco_id reads as int.MinValue.
        /// </summary>
        private static object Read(MySqlDataReader r)
        {
            Cheque c = new Cheque();
            c.ChequeID = GetInt(r, "id", int.MinValue);
            c.Numero = GetString(r, "numero");
            c.Titular = GetString(r, "titular");
            c.BancoID = GetInt(r, "banco_id", int.MinValue);
            c.Valor = GetDouble(r, "valor", double.MinValue);
            c.Data = GetDate(r, "data");
            c.DataRecepcao = GetDate(r, "data_recepcao");
            c.DataEntrega = GetDate(r, "data_entrega");
            c.Obs = GetString(r, "obs");
            return c;
        }

        public static ArrayList GetAll()
        {
            return Query(Select + " ORDER BY id", Read);
        }

        public static ICheque GetByID(int id)
        {
            return (ICheque)QueryOne(Select + " WHERE id = @id", Read, P("@id", id));
        }

        /// <summary>
        /// Cheques not returned, without a date or dated at most dias days ago, and not used by deposits of
        /// another race.
        /// </summary>
        public static ArrayList GetValidos(int provaID, int dias)
        {
            // Example: with dias = 30, a cheque dated 31 days ago is dropped and one dated 30 days
            // ago is kept. A caucao row for the same provaID does not exclude the cheque, so
            // cheques already pledged to this race still appear.
            return Query(Select + " WHERE data_entrega IS NULL AND (data IS NULL OR data >= CURDATE() - INTERVAL @dias DAY) " +
                "AND NOT EXISTS (SELECT 1 FROM caucao c WHERE c.cheque_id = cheque.id AND c.prova_id <> @prova) ORDER BY id",
                Read, P("@prova", provaID), P("@dias", dias));
        }

        public static void Insert(ICheque c)
        {
            // The id returned by Insert is written back into c.ChequeID; Parameters also binds
            // @id, which this statement does not use.
            c.ChequeID = Insert("INSERT INTO cheque (numero, titular, banco_id, valor, data, data_recepcao, data_entrega, obs) " +
                "VALUES (@numero, @titular, @banco, @valor, @data, @recepcao, @entrega, @obs)", Parameters(c));
        }

        public static void Update(ICheque c)
        {
            Update("UPDATE cheque SET numero = @numero, titular = @titular, banco_id = @banco, valor = @valor, data = @data, " +
                "data_recepcao = @recepcao, data_entrega = @entrega, obs = @obs WHERE id = @id", Parameters(c));
        }

        public static void Delete(int id)
        {
            Delete("DELETE FROM cheque WHERE id = @id", P("@id", id));
        }

        /// <summary>
        /// Shared by Insert and Update. Any negative Valor, including double.MinValue, is sent as
        /// NULL, and a null Obs as an empty string.
        /// </summary>
        private static MySqlParameter[] Parameters(ICheque c)
        {
            return new MySqlParameter[] { P("@id", c.ChequeID), P("@numero", c.Numero), P("@titular", c.Titular),
                PId("@banco", c.BancoID), P("@valor", c.Valor < 0 ? null : (object)c.Valor), PDate("@data", c.Data),
                P("@recepcao", c.DataRecepcao), PDate("@entrega", c.DataEntrega), P("@obs", c.Obs ?? "") };
        }
    }
}
