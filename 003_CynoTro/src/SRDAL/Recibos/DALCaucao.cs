/*
 * Maps caucao rows to Caucao objects through its constructor, and back through one parameter set
 * shared by Insert and Update. Insert, Update and Delete take entities or ids and call the DALBase
 * methods of the same names. Overload resolution picks the base methods because their argument
 * lists differ.
 */
using System.Collections;
using MySqlConnector;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition.Recibos;

namespace SRDAL.Recibos
{
    /// <summary>
    /// SQL of race deposits (table caucao). NULL safety_box_id / cheque_id (none / cash) are int.MinValue.
    /// </summary>
    public class DALCaucao : DALBase
    {
        private const string Select = "SELECT id, prova_id, veiculo_id, safety_box_id, original, data, valor, numerario, " +
            "cheque_id, contacto FROM caucao";

        private static object Read(MySqlDataReader r)
        {
            // The arguments are positional, so their order must match the Caucao constructor's
            // parameters. int.MinValue is the fallback for the ids.
            return new Caucao(GetInt(r, "id", int.MinValue), GetInt(r, "prova_id", int.MinValue),
                GetInt(r, "veiculo_id", int.MinValue), GetInt(r, "safety_box_id", int.MinValue), GetBool(r, "original"),
                GetDate(r, "data"), GetDouble(r, "valor", 0), GetBool(r, "numerario"), GetInt(r, "cheque_id", int.MinValue),
                GetString(r, "contacto"));
        }

        public static ArrayList GetAll()
        {
            return Query(Select + " ORDER BY id", Read);
        }

        public static ArrayList GetByProvaID(int provaID)
        {
            return Query(Select + " WHERE prova_id = @prova ORDER BY id", Read, P("@prova", provaID));
        }

        /// <summary>Inserts the deposit and writes its new number into CaucaoID.</summary>
        public static void Insert(ICaucao c)
        {
            // The value that Insert returns is written to CaucaoID, so the same object can then be
            // passed to Update.
            c.CaucaoID = Insert("INSERT INTO caucao (prova_id, veiculo_id, safety_box_id, original, data, valor, numerario, " +
                "cheque_id, contacto) VALUES (@prova, @veiculo, @unidade, @original, @data, @valor, @numerario, @cheque, @contacto)",
                Parameters(c));
        }

        public static void Update(ICaucao c)
        {
            // Rewrites every column of the row whose id is CaucaoID, race and vehicle included.
            Update("UPDATE caucao SET prova_id = @prova, veiculo_id = @veiculo, safety_box_id = @unidade, original = @original, " +
                "data = @data, valor = @valor, numerario = @numerario, cheque_id = @cheque, contacto = @contacto WHERE id = @id",
                Parameters(c));
        }

        public static void Delete(int id)
        {
            Delete("DELETE FROM caucao WHERE id = @id", P("@id", id));
        }

        private static MySqlParameter[] Parameters(ICaucao c)
        {
            // The INSERT ignores @id. A null Contacto is sent as an empty string, and the
            // reference ids go through PId.
            return new MySqlParameter[] { P("@id", c.CaucaoID), PId("@prova", c.ProvaID), PId("@veiculo", c.VeiculoID),
                PId("@unidade", c.SafetyBoxID), P("@original", c.Original), P("@data", c.Data), P("@valor", c.Valor),
                P("@numerario", c.Numerario), PId("@cheque", c.ChequeID), P("@contacto", c.Contacto ?? "") };
        }
    }
}
