/*
 * Stores data loggers as a shared dispositivo row plus a data_logger row with the same id; reads
 * join the two, while Add and Save write both inside one transaction, so a failure before Commit
 * leaves neither written, and Add also links the SIM cards.
 */
using System.Collections;
using System.Collections.Generic;
using MySqlConnector;
using SRDAL.Cartoes;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition.Cartoes;
using SRODL.ClassDefinition.Dispositivos;

namespace SRDAL.Dispositivos
{
    /// <summary>
    /// SQL of the data loggers (dispositivo + data_logger rows).
    /// </summary>
    public class DALDataLogger : DALBase
    {
        private const string SELECT = "SELECT d.id, d.designacao, d.marca_id, d.activo, l.protocolo_id FROM dispositivo d JOIN data_logger l ON l.id = d.id";

        private static object Map(MySqlDataReader r)
        {
            DataLogger l = new DataLogger();
            l.PK_ID = GetInt(r, "id", int.MinValue);
            l.Designacao = GetString(r, "designacao");
            l.MarcaID = GetInt(r, "marca_id", int.MinValue);
            l.Activo = GetBool(r, "activo");
            l.ProtocoloID = GetInt(r, "protocolo_id", int.MinValue);
            return l;
        }

        public static ArrayList GetAll()
        {
            return Query(SELECT + " ORDER BY d.designacao", Map);
        }

        /// <summary>Inserts the logger and its SIM card links in one transaction; returns the new id.</summary>
        public static int Add(IDataLogger l, List<ICartaoGrupo> cards)
        {
            using (MySqlConnection con = DALConnectionManager.GetConnection())
            using (MySqlTransaction tr = con.BeginTransaction())
            {
                // The dispositivo row comes first because its generated id is the key of the
                // data_logger row and of the card links that follow.
                int id = DALDispositivo.Add(con, tr, l);
                Insert(con, tr, "INSERT INTO data_logger (id, protocolo_id) VALUES (@id, @protocolo)", P("@id", id), PId("@protocolo", l.ProtocoloID));
                DALCartaoGrupo.AddAll(con, tr, id, cards);
                // Commit is last; if any insert throws, the transaction is disposed uncommitted
                // and nothing from this call is kept.
                tr.Commit();
                return id;
            }
        }

        public static void Save(IDataLogger l)
        {
            using (MySqlConnection con = DALConnectionManager.GetConnection())
            using (MySqlTransaction tr = con.BeginTransaction())
            {
                // Save rewrites the two rows only; the SIM card links are left as they are.
                DALDispositivo.Save(con, tr, l);
                Update(con, tr, "UPDATE data_logger SET protocolo_id = @protocolo WHERE id = @id", P("@id", l.PK_ID), PId("@protocolo", l.ProtocoloID));
                tr.Commit();
            }
        }
    }
}
