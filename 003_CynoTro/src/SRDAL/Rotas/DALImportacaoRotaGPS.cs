using System.Collections.Generic;
using MySqlConnector;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition.Rotas;

namespace SRDAL.Rotas
{
    /// <summary>
    /// Stores a batch of imported GPS fixes (a data logger's file) in rota_gps in one transaction.
    /// </summary>
    public class DALImportacaoRotaGPS : DALBase
    {
        #region Methods
        /// <summary>
        /// Inserts the fixes, skipping those the vehicle already has at the same time in the stage (so importing a file
        /// twice stores it once). Returns the number of fixes inserted.
        /// </summary>
        public static int Importar(IList<IRotaGPS> posicoes)
        {
            int inseridas = 0;
            using (MySqlConnection con = DALConnectionManager.GetConnection())
            using (MySqlTransaction tr = con.BeginTransaction())
            {
                foreach (IRotaGPS g in posicoes)
                    inseridas += Execute(con, tr, "INSERT INTO rota_gps (prova_id, etapa_id, veiculo_id, safety_box_id, data, longitude, latitude, " +
                        "velocidade, rumo, satelites, sensores, cobertura) SELECT @prova, @etapa, @veiculo, @unidade, @data, @longitude, @latitude, " +
                        "@velocidade, @rumo, @satelites, @sensores, @cobertura FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM rota_gps " +
                        "WHERE prova_id = @prova AND etapa_id = @etapa AND veiculo_id = @veiculo AND data = @data)",
                        P("@prova", g.ProvaID), P("@etapa", g.EtapaID), P("@veiculo", g.VeiculoID), PId("@unidade", g.SafetyBoxID), P("@data", g.Data),
                        P("@longitude", g.Longitude), P("@latitude", g.Latitude), P("@velocidade", g.Velocidade), P("@rumo", g.Rumo),
                        P("@satelites", g.Satelites), P("@sensores", g.Sensores), P("@cobertura", g.Cobertura));
                tr.Commit();
            }
            return inseridas;
        }
        #endregion
    }
}
