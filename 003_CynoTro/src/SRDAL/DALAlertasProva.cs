/*
 * Stores which alert codes are switched on for each race and unit, in rows keyed by race, unit and
 * valor. Parameters builds one set for Add, Save and Remove. Save rewrites only activo, and Remove
 * matches only the three key columns, leaving the extra parameters unused.
 */
using System.Collections;
using MySqlConnector;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition;

namespace SRDAL
{
    /// <summary>
    /// SQL of the alerts enabled per unit in a race (table alerta_prova, key race + unit + valor).
    /// </summary>
    public class DALAlertasProva : DALBase
    {
        private const string SELECT = "SELECT prova_id, safety_box_id, valor, protocolo_id, activo FROM alerta_prova";

        private static object Map(MySqlDataReader r)
        {
            // Null race, unit or protocol ids read as int.MinValue, and a null activo reads as
            // false.
            return new AlertasProva(GetInt(r, "prova_id", int.MinValue), GetInt(r, "safety_box_id", int.MinValue), GetString(r, "valor"),
                GetInt(r, "protocolo_id", int.MinValue), GetBool(r, "activo"));
        }

        private static MySqlParameter[] Parameters(IAlertasProva a)
        {
            // Race and unit ids are passed as given, while a protocol id of zero or less becomes
            // NULL.
            return new MySqlParameter[] { P("@prova", a.ProvaID), P("@unidade", a.SafetyBoxID), P("@valor", a.Valor), PId("@protocolo", a.ProtocoloID),
                P("@activo", a.Activo) };
        }

        public static ArrayList GetAll()
        {
            return Query(SELECT + " ORDER BY prova_id, safety_box_id, valor", Map);
        }

        public static ArrayList GetByProvaAndSafetyBox(int provaID, int safetyBoxID)
        {
            // Gives an empty list when the unit has no alerts in that race.
            return Query(SELECT + " WHERE prova_id = @prova AND safety_box_id = @unidade ORDER BY valor", Map, P("@prova", provaID), P("@unidade", safetyBoxID));
        }

        public static IAlertasProva GetByID(int provaID, int safetyBoxID, string valor)
        {
            // Returns null when no row has that race, unit and valor.
            return (IAlertasProva)QueryOne(SELECT + " WHERE prova_id = @prova AND safety_box_id = @unidade AND valor = @valor", Map,
                P("@prova", provaID), P("@unidade", safetyBoxID), P("@valor", valor));
        }

        public static void Add(IAlertasProva a)
        {
            Insert("INSERT INTO alerta_prova (prova_id, safety_box_id, valor, protocolo_id, activo) VALUES (@prova, @unidade, @valor, @protocolo, @activo)",
                Parameters(a));
        }

        public static void Save(IAlertasProva a)
        {
            // Throws NotUpdatedException when no row matches the three key columns.
            Update("UPDATE alerta_prova SET activo = @activo WHERE prova_id = @prova AND safety_box_id = @unidade AND valor = @valor", Parameters(a));
        }

        public static void Remove(IAlertasProva a)
        {
            // Throws NotDeletedException when the key matches no row.
            Delete("DELETE FROM alerta_prova WHERE prova_id = @prova AND safety_box_id = @unidade AND valor = @valor", Parameters(a));
        }
    }
}
