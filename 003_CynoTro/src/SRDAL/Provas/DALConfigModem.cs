using System.Collections;
using MySqlConnector;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition.Provas;

namespace SRDAL.Provas
{
    /// <summary>
    /// SQL of the config_modem table (modems used in a race, keyed by race and modem).
    /// </summary>
    public class DALConfigModem : DALBase
    {
        #region Constants
        private const string SELECT = "SELECT prova_id, dispositivo_id, modo_id FROM config_modem";
        #endregion

        #region Methods
        /// <summary>The modems of a race, by modem.</summary>
        public static ArrayList ObterPorProva(int provaID)
        {
            return Query(SELECT + " WHERE prova_id = @prova ORDER BY dispositivo_id", Map, P("@prova", provaID));
        }

        /// <summary>The configuration of a modem in a race, or null.</summary>
        public static IConfigModem ObterPorModem(int provaID, int modemID)
        {
            return (IConfigModem)QueryOne(SELECT + " WHERE prova_id = @prova AND dispositivo_id = @modem", Map,
                P("@prova", provaID), P("@modem", modemID));
        }

        /// <summary>Inserts a row.</summary>
        public static void Inserir(IConfigModem cm)
        {
            Insert("INSERT INTO config_modem (prova_id, dispositivo_id, modo_id) VALUES (@prova, @modem, @modo)", Params(cm, cm.DispositivoID));
        }

        /// <summary>Writes the values of cm over the row of modem modemAntigo in cm's race (the modem may change).</summary>
        public static void Actualizar(int modemAntigo, IConfigModem cm)
        {
            Update("UPDATE config_modem SET dispositivo_id = @modem, modo_id = @modo WHERE prova_id = @prova AND dispositivo_id = @antigo",
                Params(cm, modemAntigo));
        }

        /// <summary>Deletes the row of a modem in a race.</summary>
        public static void Apagar(int provaID, int modemID)
        {
            Delete("DELETE FROM config_modem WHERE prova_id = @prova AND dispositivo_id = @modem", P("@prova", provaID), P("@modem", modemID));
        }

        private static MySqlParameter[] Params(IConfigModem cm, int modemAntigo)
        {
            return new MySqlParameter[] { PId("@prova", cm.ProvaID), PId("@modem", cm.DispositivoID), PId("@modo", cm.ModoID),
                P("@antigo", modemAntigo) };
        }

        private static object Map(MySqlDataReader r)
        {
            ConfigModem cm = new ConfigModem();
            cm.ProvaID = GetInt(r, "prova_id", 0);
            cm.DispositivoID = GetInt(r, "dispositivo_id", 0);
            cm.ModoID = GetInt(r, "modo_id", int.MinValue);
            return cm;
        }
        #endregion
    }
}
