using System.Collections;
using MySqlConnector;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition.Rotas;

namespace SRDAL.Rotas
{
    /// <summary>
    /// SQL of the infraccao table (infractions found in the zones of a stage).
    /// </summary>
    public class DALInfraccao : DALBase
    {
        #region Methods
        /// <summary>The infractions of a vehicle in a zone of a stage, of one kind or (tipo &lt;= 0) of any, by id.</summary>
        public static ArrayList ObterPorZonaVeiculo(int provaID, int etapaID, int zonaID, int veiculoID, int tipo)
        {
            return Query("SELECT id, prova_id, etapa_id, zona_id, veiculo_id, rota_id, tipo_infraccao_id FROM infraccao WHERE prova_id = @prova " +
                "AND etapa_id = @etapa AND zona_id = @zona AND veiculo_id = @veiculo AND (@tipo <= 0 OR tipo_infraccao_id = @tipo) ORDER BY id",
                Map, P("@prova", provaID), P("@etapa", etapaID), P("@zona", zonaID), P("@veiculo", veiculoID), P("@tipo", tipo));
        }

        /// <summary>Stores an infraction and returns its id.</summary>
        public static int Inserir(IInfraccao i)
        {
            return Insert("INSERT INTO infraccao (prova_id, etapa_id, zona_id, veiculo_id, rota_id, tipo_infraccao_id) " +
                "VALUES (@prova, @etapa, @zona, @veiculo, @rota, @tipo)", PId("@prova", i.ProvaID), PId("@etapa", i.EtapaID),
                P("@zona", i.ZonaID), PId("@veiculo", i.VeiculoID), PId("@rota", i.RotaID), P("@tipo", i.TipoInfraccaoID));
        }

        private static object Map(MySqlDataReader r)
        {
            Infraccao i = new Infraccao();
            i.InfraccaoID = GetInt(r, "id", 0);
            i.ProvaID = GetInt(r, "prova_id", 0);
            i.EtapaID = GetInt(r, "etapa_id", 0);
            i.ZonaID = GetInt(r, "zona_id", 0);
            i.VeiculoID = GetInt(r, "veiculo_id", 0);
            i.RotaID = GetInt(r, "rota_id", int.MinValue);
            i.TipoInfraccaoID = GetInt(r, "tipo_infraccao_id", 0);
            return i;
        }
        #endregion
    }
}
