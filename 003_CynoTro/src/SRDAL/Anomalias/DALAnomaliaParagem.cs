/*
 * Reads and writes stop reports in the anomalia_paragem table through the Query and Insert
 * helpers, with Map turning each reader row into an AnomaliaParagem.
 */
using System.Collections;
using MySqlConnector;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition.Anomalias;

namespace SRDAL.Anomalias
{
    /// <summary>
    /// SQL of the anomalia_paragem table (stop reports; the id is the ticket number).
    /// </summary>
    public class DALAnomaliaParagem : DALBase
    {
        #region Methods
        /// <summary>The stop reports of a stage, by ticket number.</summary>
        public static ArrayList ObterPorEtapa(int provaID, int etapaID)
        {
            return Query("SELECT id, prova_id, etapa_id, veiculo_id, data_paragem, data_impressao, latitude, longitude, observacoes " +
                "FROM anomalia_paragem WHERE prova_id = @prova AND etapa_id = @etapa ORDER BY id", Map, P("@prova", provaID), P("@etapa", etapaID));
        }

        /// <summary>Stores a stop report and returns its ticket number.</summary>
        public static int Inserir(IAnomaliaParagem a)
        {
            // The ids go through PId and the two dates through PDate rather than P; a null
            // Observacoes is stored as an empty string, so this method never writes null to that
            // column.
            return Insert("INSERT INTO anomalia_paragem (prova_id, etapa_id, veiculo_id, data_paragem, data_impressao, latitude, longitude, observacoes) " +
                "VALUES (@prova, @etapa, @veiculo, @paragem, @impressao, @latitude, @longitude, @observacoes)",
                PId("@prova", a.ProvaID), PId("@etapa", a.EtapaID), PId("@veiculo", a.VeiculoID), PDate("@paragem", a.DataParagem),
                PDate("@impressao", a.DataImpressao), P("@latitude", a.Latitude), P("@longitude", a.Longitude), P("@observacoes", a.Observacoes ?? ""));
        }

        private static object Map(MySqlDataReader r)
        {
            AnomaliaParagem a = new AnomaliaParagem();
            a.PK_ID = GetInt(r, "id", 0);
            a.ProvaID = GetInt(r, "prova_id", 0);
            a.EtapaID = GetInt(r, "etapa_id", 0);
            a.VeiculoID = GetInt(r, "veiculo_id", 0);
            a.DataParagem = GetDate(r, "data_paragem");
            a.DataImpressao = GetDate(r, "data_impressao");
            // Latitude and longitude are read as double and narrowed to float, so any precision
            // beyond about seven significant digits is lost on the way into the object.
            a.Latitude = (float)GetDouble(r, "latitude", 0);
            a.Longitude = (float)GetDouble(r, "longitude", 0);
            a.Observacoes = GetString(r, "observacoes");
            return a;
        }
        #endregion
    }
}
