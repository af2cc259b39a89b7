/*
 * Stores protocol commands and, on creation, their parameters; reads use SELECT with Map,
 * Parameters feeds both Add and Save, and Add writes the command and its parameter rows in one
 * transaction through DALParametro. Save changes the command row only and leaves its parameters as
 * they are.
 */
using System.Collections;
using System.Collections.Generic;
using MySqlConnector;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition.Protocolos;

namespace SRDAL.Protocolos
{
    /// <summary>
    /// SQL of the protocol commands (table comando; deleting one deletes its parameters).
    /// </summary>
    public class DALComando : DALBase
    {
        private const string SELECT = "SELECT id, protocolo_id, tipo_comando_id, nome, designacao, comando_str, exemplo FROM comando";

        private static object Map(MySqlDataReader r)
        {
            Comando c = new Comando();
            c.CommandoID = GetInt(r, "id", int.MinValue);
            c.ProtocoloID = GetInt(r, "protocolo_id", int.MinValue);
            // The command type is read with 0 as its fallback, the value GetByTipo treats as all
            // types.
            c.TipoComando = GetInt(r, "tipo_comando_id", 0);
            c.FriendlyName = GetString(r, "nome");
            c.Designacao = GetString(r, "designacao");
            c.CommandSTR = GetString(r, "comando_str");
            c.Example = GetString(r, "exemplo");
            return c;
        }

        private static MySqlParameter[] Parameters(IComando c)
        {
            // Null designation and example are stored as empty strings; the trailing @id only
            // matters for Save, as the INSERT has no id column.
            return new MySqlParameter[] { PId("@protocolo", c.ProtocoloID), P("@tipo", c.TipoComando), P("@nome", c.FriendlyName),
                P("@designacao", c.Designacao ?? ""), P("@str", c.CommandSTR), P("@exemplo", c.Example ?? ""), P("@id", c.CommandoID) };
        }

        public static ArrayList GetAll()
        {
            return Query(SELECT + " ORDER BY protocolo_id, id", Map);
        }

        public static ArrayList GetByProtocolo(int protocoloID)
        {
            return Query(SELECT + " WHERE protocolo_id = @protocolo ORDER BY id", Map, P("@protocolo", protocoloID));
        }

        /// <summary>The protocol's commands of a type; tipo 0 (NONE) gives all of them.</summary>
        public static ArrayList GetByTipo(int protocoloID, int tipo)
        {
            // With tipo 0 the first test is true and every command of the protocol is returned;
            // with tipo 3 only rows whose tipo_comando_id is 3 pass.
            return Query(SELECT + " WHERE protocolo_id = @protocolo AND (@tipo = 0 OR tipo_comando_id = @tipo) ORDER BY id", Map,
                P("@protocolo", protocoloID), P("@tipo", tipo));
        }

        public static IComando GetByID(int comandoID, int protocoloID)
        {
            // Both ids must match, so a command id paired with another protocol yields no row.
            return (IComando)QueryOne(SELECT + " WHERE id = @id AND protocolo_id = @protocolo", Map, P("@id", comandoID), P("@protocolo", protocoloID));
        }

        /// <summary>
        /// Inserts the command and its parameters in one transaction; the parameters are numbered by
        /// their position in the list (the n of "{n}") and get the command's ids. Returns the new id.
        /// </summary>
        public static int Add(IComando c, List<IParametro> parametros)
        {
            using (MySqlConnection con = DALConnectionManager.GetConnection())
            using (MySqlTransaction tr = con.BeginTransaction())
            {
                int id = Insert(con, tr, "INSERT INTO comando (protocolo_id, tipo_comando_id, nome, designacao, comando_str, exemplo) " +
                    "VALUES (@protocolo, @tipo, @nome, @designacao, @str, @exemplo)", Parameters(c));
                // A null list inserts the command alone; the caller's parameter objects are
                // changed in place with the new ids.
                if (parametros != null)
                    for (int i = 0; i < parametros.Count; i++)
                    {
                        parametros[i].CommandoID = id;
                        parametros[i].ProtocoloID = c.ProtocoloID;
                        // The index becomes the parameter number: the third item of the list gets
                        // 2, matching "{2}" in the command text.
                        parametros[i].ParameterID = i;
                        DALParametro.Add(con, tr, parametros[i]);
                    }
                // Commit comes only after every parameter row is written, so a failing parameter
                // insert leaves no command behind.
                tr.Commit();
                return id;
            }
        }

        public static void Save(IComando c)
        {
            Update("UPDATE comando SET protocolo_id = @protocolo, tipo_comando_id = @tipo, nome = @nome, designacao = @designacao, " +
                "comando_str = @str, exemplo = @exemplo WHERE id = @id", Parameters(c));
        }

        public static void Remove(int id)
        {
            Delete("DELETE FROM comando WHERE id = @id", P("@id", id));
        }
    }
}
