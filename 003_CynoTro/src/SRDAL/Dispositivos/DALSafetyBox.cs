/*
 * Stores units as a dispositivo row plus a safety_box row with the same id; reads join the two,
 * and Add and Save each run both writes and the SIM card link changes in one transaction.
 * GetNotInProva lists the units still free for a race, and Parameters feeds the safety_box columns
 * to both writes.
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
    /// SQL of the units (dispositivo + safety_box rows).
    /// </summary>
    public class DALSafetyBox : DALBase
    {
        private const string SELECT = "SELECT d.id, d.designacao, d.marca_id, d.activo, s.unit_id, s.password, s.protocolo_id, " +
            "s.unir_rota, s.apagar_posicoes, s.baudrate FROM dispositivo d JOIN safety_box s ON s.id = d.id";

        private static object Map(MySqlDataReader r)
        {
            // Baudrate is read with 9600 as its fallback, the id columns with int.MinValue.
            SafetyBox sb = new SafetyBox(GetInt(r, "id", int.MinValue), GetString(r, "designacao"), GetInt(r, "marca_id", int.MinValue),
                GetString(r, "unit_id"), GetInt(r, "protocolo_id", int.MinValue), GetBool(r, "activo"), GetString(r, "password"),
                GetBool(r, "unir_rota"), GetInt(r, "baudrate", 9600));
            // The constructor takes no apagar_posicoes value, so the flag is set afterwards.
            sb.ApagarPosicoes = GetBool(r, "apagar_posicoes");
            return sb;
        }

        public static ArrayList GetAll()
        {
            return Query(SELECT + " ORDER BY d.designacao", Map);
        }

        public static ISafetyBox GetByID(int id)
        {
            return (ISafetyBox)QueryOne(SELECT + " WHERE d.id = @id", Map, P("@id", id));
        }

        /// <summary>Units no participant of the race uses, plus the unit keepID (if any).</summary>
        public static ArrayList GetNotInProva(int provaID, int keepID)
        {
            // The IS NOT NULL filter matters because NOT IN against a list holding NULL is never
            // true in SQL, which would hide every unit but keepID. Example: race 3 using units 8
            // and 10 with keepID 10 gives every unit except 8.
            return Query(SELECT + " WHERE d.id = @keep OR d.id NOT IN (SELECT safety_box_id FROM participacao_prova " +
                "WHERE prova_id = @prova AND safety_box_id IS NOT NULL) ORDER BY d.designacao", Map, P("@prova", provaID), P("@keep", keepID));
        }

        /// <summary>Inserts the unit and its SIM card links in one transaction; returns the new id.</summary>
        public static int Add(ISafetyBox sb, List<ICartaoGrupo> cards)
        {
            using (MySqlConnection con = DALConnectionManager.GetConnection())
            using (MySqlTransaction tr = con.BeginTransaction())
            {
                int id = DALDispositivo.Add(con, tr, sb);
                Insert(con, tr, "INSERT INTO safety_box (id, unit_id, password, protocolo_id, unir_rota, apagar_posicoes, baudrate) " +
                    "VALUES (@id, @unit, @password, @protocolo, @unir, @apagar, @baudrate)", Parameters(sb, id));
                DALCartaoGrupo.AddAll(con, tr, id, cards);
                tr.Commit();
                return id;
            }
        }

        /// <summary>Updates the unit and, when cards is not null, replaces its SIM card links, in one transaction.</summary>
        public static void Save(ISafetyBox sb, List<ICartaoGrupo> cards)
        {
            using (MySqlConnection con = DALConnectionManager.GetConnection())
            using (MySqlTransaction tr = con.BeginTransaction())
            {
                // The dispositivo update runs first and the safety_box update follows in the same
                // transaction; neither is kept unless Commit is reached.
                DALDispositivo.Save(con, tr, sb);
                Update(con, tr, "UPDATE safety_box SET unit_id = @unit, password = @password, protocolo_id = @protocolo, unir_rota = @unir, " +
                    "apagar_posicoes = @apagar, baudrate = @baudrate WHERE id = @id", Parameters(sb, sb.PK_ID));
                // Null leaves the card links untouched; any non-null list, even an empty one, is
                // handed to ReplaceAll.
                if (cards != null)
                    DALCartaoGrupo.ReplaceAll(con, tr, sb.PK_ID, cards);
                tr.Commit();
            }
        }

        private static MySqlParameter[] Parameters(ISafetyBox sb, int id)
        {
            // A null password is stored as an empty string; the id comes from the caller so Add
            // can pass the freshly generated one.
            return new MySqlParameter[] { P("@id", id), P("@unit", sb.UnitID), P("@password", sb.Password ?? ""), PId("@protocolo", sb.ProtocoloID),
                P("@unir", sb.UnirRota), P("@apagar", sb.ApagarPosicoes), P("@baudrate", sb.Baudrate) };
        }
    }
}
