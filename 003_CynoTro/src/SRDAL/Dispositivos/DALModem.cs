/*
 * Stores modems as a dispositivo row plus a modem row sharing one id; reads join the two through
 * SELECT and Map, and Add and Save write both rows in one transaction, Add also linking SIM cards.
 * Parameters builds the modem-row values for both writes, so the two statements must use the same
 * parameter names.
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
    /// SQL of the modems (dispositivo + modem rows).
    /// </summary>
    public class DALModem : DALBase
    {
        private const string SELECT = "SELECT d.id, d.designacao, d.marca_id, d.activo, m.imei, m.porta_com, m.baudrate, m.handler " +
            "FROM dispositivo d JOIN modem m ON m.id = d.id";

        private static object Map(MySqlDataReader r)
        {
            Modem m = new Modem();
            m.PK_ID = GetInt(r, "id", int.MinValue);
            m.Designacao = GetString(r, "designacao");
            m.MarcaID = GetInt(r, "marca_id", int.MinValue);
            m.Activo = GetBool(r, "activo");
            m.IMEI = GetString(r, "imei");
            m.PortaCOM = GetString(r, "porta_com");
            m.Baudrate = GetString(r, "baudrate");
            // Handler is read with 0 as its fallback, unlike the int.MinValue given for the id
            // columns.
            m.Handler = GetInt(r, "handler", 0);
            return m;
        }

        public static ArrayList GetAll()
        {
            return Query(SELECT + " ORDER BY d.designacao", Map);
        }

        public static IModem GetByID(int id)
        {
            return (IModem)QueryOne(SELECT + " WHERE d.id = @id", Map, P("@id", id));
        }

        /// <summary>Modems not configured for the race, plus the modem keepID (if any).</summary>
        public static ArrayList GetNotInProva(int provaID, int keepID)
        {
            // With race 4 configuring modems 2 and 5 in config_modem and keepID 5, modem 5 is
            // still listed through the OR while modem 2 is left out.
            return Query(SELECT + " WHERE d.id = @keep OR d.id NOT IN (SELECT dispositivo_id FROM config_modem WHERE prova_id = @prova) " +
                "ORDER BY d.designacao", Map, P("@prova", provaID), P("@keep", keepID));
        }

        /// <summary>Inserts the modem and its SIM card links in one transaction; returns the new id.</summary>
        public static int Add(IModem m, List<ICartaoGrupo> cards)
        {
            using (MySqlConnection con = DALConnectionManager.GetConnection())
            using (MySqlTransaction tr = con.BeginTransaction())
            {
                // The common row is inserted first so its new id can key the modem row and the
                // card links.
                int id = DALDispositivo.Add(con, tr, m);
                Insert(con, tr, "INSERT INTO modem (id, imei, porta_com, baudrate, handler) VALUES (@id, @imei, @porta, @baudrate, @handler)",
                    Parameters(m, id));
                DALCartaoGrupo.AddAll(con, tr, id, cards);
                tr.Commit();
                return id;
            }
        }

        public static void Save(IModem m)
        {
            using (MySqlConnection con = DALConnectionManager.GetConnection())
            using (MySqlTransaction tr = con.BeginTransaction())
            {
                DALDispositivo.Save(con, tr, m);
                // Parameters gets PK_ID here and the newly generated id in Add, so one builder
                // serves both statements.
                Update(con, tr, "UPDATE modem SET imei = @imei, porta_com = @porta, baudrate = @baudrate, handler = @handler WHERE id = @id",
                    Parameters(m, m.PK_ID));
                tr.Commit();
            }
        }

        private static MySqlParameter[] Parameters(IModem m, int id)
        {
            // A null port or baud rate text is stored as an empty string; IMEI is passed as it is.
            return new MySqlParameter[] { P("@id", id), P("@imei", m.IMEI), P("@porta", m.PortaCOM ?? ""), P("@baudrate", m.Baudrate ?? ""),
                P("@handler", m.Handler) };
        }
    }
}
