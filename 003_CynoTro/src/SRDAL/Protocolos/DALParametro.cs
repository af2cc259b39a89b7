/*
 * Reads and writes the parametro rows of a command through the DALBase helpers. Map turns each
 * result row into a Parametro, and Parameters builds the one parameter set that both INSERT calls
 * and the UPDATE in Save share. The reads filter on protocolo_id as well as comando_id, while
 * Add's id lookup, Save and Remove match on comando_id alone. Add must assign ParameterID before
 * Parameters is built, because the id is part of the inserted key.
 */
using System;
using System.Collections;
using MySqlConnector;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition.Protocolos;

namespace SRDAL.Protocolos
{
    /// <summary>
    /// SQL of the command parameters (table parametro, key comando_id + id = position in the command).
    /// </summary>
    public class DALParametro : DALBase
    {
        private const string SELECT = "SELECT comando_id, id, protocolo_id, nome, descricao, tipo_dados, valor_defeito FROM parametro";
        private const string INSERT = "INSERT INTO parametro (comando_id, id, protocolo_id, nome, descricao, tipo_dados, valor_defeito) " +
            "VALUES (@comando, @id, @protocolo, @nome, @descricao, @tipo, @defeito)";

        /// <summary>
        /// Columns that come back without a value take the fallback passed to GetInt: int.MinValue
        /// for the three keys and 0 for tipo_dados.
        /// </summary>
        private static object Map(MySqlDataReader r)
        {
            Parametro p = new Parametro();
            p.CommandoID = GetInt(r, "comando_id", int.MinValue);
            p.ParameterID = GetInt(r, "id", int.MinValue);
            p.ProtocoloID = GetInt(r, "protocolo_id", int.MinValue);
            p.Nome = GetString(r, "nome");
            p.Description = GetString(r, "descricao");
            p.TipoDados = GetInt(r, "tipo_dados", 0);
            p.DefaultValue = GetString(r, "valor_defeito");
            return p;
        }

        private static MySqlParameter[] Parameters(IParametro p)
        {
            // A null Description or DefaultValue is sent as an empty string, while Nome is sent as
            // it is.
            return new MySqlParameter[] { P("@comando", p.CommandoID), P("@id", p.ParameterID), PId("@protocolo", p.ProtocoloID), P("@nome", p.Nome),
                P("@descricao", p.Description ?? ""), P("@tipo", p.TipoDados), P("@defeito", p.DefaultValue ?? "") };
        }

        public static ArrayList GetAll()
        {
            return Query(SELECT + " ORDER BY comando_id, id", Map);
        }

        /// <summary>The command's parameters in their order (the n of "{n}").</summary>
        public static ArrayList GetByComando(int protocoloID, int comandoID)
        {
            return Query(SELECT + " WHERE protocolo_id = @protocolo AND comando_id = @comando ORDER BY id", Map,
                P("@protocolo", protocoloID), P("@comando", comandoID));
        }

        public static IParametro GetByID(int protocoloID, int comandoID, int parametroID)
        {
            return (IParametro)QueryOne(SELECT + " WHERE protocolo_id = @protocolo AND comando_id = @comando AND id = @id", Map,
                P("@protocolo", protocoloID), P("@comando", comandoID), P("@id", parametroID));
        }

        /// <summary>Adds the parameter after the command's last one; returns its id.</summary>
        public static int Add(IParametro p)
        {
            // The highest id is looked up by comando_id only, across every protocol.
            object max = Scalar("SELECT MAX(id) FROM parametro WHERE comando_id = @comando", P("@comando", p.CommandoID));
            // With no previous row the id is 0, otherwise one past the highest; for example, ids
            // 0, 1 and 2 give 3. It is set on p before Parameters(p) so that the insert carries
            // it.
            p.ParameterID = max == null ? 0 : Convert.ToInt32(max) + 1;
            Insert(INSERT, Parameters(p));
            return p.ParameterID;
        }

        public static void Add(MySqlConnection con, MySqlTransaction tr, IParametro p)
        {
            // Runs on the caller's connection and transaction and inserts ParameterID as given,
            // without computing the next id.
            Insert(con, tr, INSERT, Parameters(p));
        }

        public static void Save(IParametro p)
        {
            // Only the descriptive columns change. The row is found by comando_id and id, and the
            // @protocolo value in the shared set is not referenced by this statement.
            Update("UPDATE parametro SET nome = @nome, descricao = @descricao, tipo_dados = @tipo, valor_defeito = @defeito " +
                "WHERE comando_id = @comando AND id = @id", Parameters(p));
        }

        public static void Remove(int comandoID, int parametroID)
        {
            Delete("DELETE FROM parametro WHERE comando_id = @comando AND id = @id", P("@comando", comandoID), P("@id", parametroID));
        }
    }
}
