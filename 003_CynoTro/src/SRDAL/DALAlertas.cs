/*
 * Reads and writes the alert codes each protocol defines. Rows are keyed by protocol id and valor
 * rather than by a generated id, so Add returns nothing, and Save and Remove address a row by that
 * pair.
 */
using System.Collections;
using MySqlConnector;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition;

namespace SRDAL
{
    /// <summary>
    /// SQL of the protocols' alert codes (table alerta, key protocol + valor).
    /// </summary>
    public class DALAlertas : DALBase
    {
        private const string SELECT = "SELECT protocolo_id, valor, prioridade, descricao, som FROM alerta";

        private static object Map(MySqlDataReader r)
        {
            Alertas a = new Alertas();
            a.ProtocoloID = GetInt(r, "protocolo_id", int.MinValue);
            a.Valor = GetString(r, "valor");
            // A null priority reads as 2, the same default the received-alert query uses when no
            // alert code matches.
            a.Prioridade = (short)GetInt(r, "prioridade", 2);
            a.Descricao = GetString(r, "descricao");
            a.Som = GetString(r, "som");
            return a;
        }

        private static MySqlParameter[] Parameters(IAlertas a)
        {
            // A ProtocoloID of zero or less becomes NULL, which the protocolo_id test in the WHERE
            // clause of Save never matches, so such a Save throws NotUpdatedException.
            return new MySqlParameter[] { PId("@protocolo", a.ProtocoloID), P("@valor", a.Valor), P("@prioridade", a.Prioridade),
                P("@descricao", a.Descricao ?? ""), P("@som", a.Som ?? "") };
        }

        public static ArrayList GetAll()
        {
            // Sorting by protocol first keeps each protocol's codes together.
            return Query(SELECT + " ORDER BY protocolo_id, valor", Map);
        }

        public static ArrayList GetByProtocolo(int protocoloID)
        {
            return Query(SELECT + " WHERE protocolo_id = @protocolo ORDER BY valor", Map, P("@protocolo", protocoloID));
        }

        public static void Add(IAlertas a)
        {
            Insert("INSERT INTO alerta (protocolo_id, valor, prioridade, descricao, som) VALUES (@protocolo, @valor, @prioridade, @descricao, @som)", Parameters(a));
        }

        public static void Save(IAlertas a)
        {
            // Only priority, description and sound change here, and the key pair is only matched,
            // so changing Valor takes Remove followed by Add.
            Update("UPDATE alerta SET prioridade = @prioridade, descricao = @descricao, som = @som WHERE protocolo_id = @protocolo AND valor = @valor", Parameters(a));
        }

        public static void Remove(int protocoloID, string valor)
        {
            // Throws NotDeletedException when the pair matches no row.
            Delete("DELETE FROM alerta WHERE protocolo_id = @protocolo AND valor = @valor", P("@protocolo", protocoloID), P("@valor", valor));
        }
    }
}
