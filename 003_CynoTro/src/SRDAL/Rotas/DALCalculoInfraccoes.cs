/*
 * Replaces one vehicle's stored infractions of one kind in a set of zones. A DELETE with one
 * parameter per zone is built first; then the delete and the inserts of the new infractions run on
 * one connection and transaction and commit together.
 */
using System.Collections.Generic;
using System.Text;
using MySqlConnector;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition.Rotas;

namespace SRDAL.Rotas
{
    /// <summary>
    /// Stores the result of an infraction analysis of one vehicle in one transaction.
    /// </summary>
    public class DALCalculoInfraccoes : DALBase
    {
        #region Methods
        /// <summary>
        /// Replaces the vehicle's infractions of one kind in the given zones of a stage with the new ones.
        /// </summary>
        public static void Substituir(int provaID, int etapaID, int veiculoID, int tipoInfraccao, IList<int> zonas, IList<IInfraccao> infraccoes)
        {
            // With no zones nothing is deleted and nothing is inserted, even if infraccoes is not
            // empty.
            if (zonas.Count == 0)
                return;
            List<MySqlParameter> ps = new List<MySqlParameter>();
            StringBuilder sql = new StringBuilder("DELETE FROM infraccao WHERE prova_id = @prova AND etapa_id = @etapa AND veiculo_id = @veiculo " +
                "AND tipo_infraccao_id = @tipo AND zona_id IN (");
            // Example: zonas [4, 7] gives zona_id IN (@z0, @z1) with @z0 = 4 and @z1 = 7.
            for (int i = 0; i < zonas.Count; i++)
            {
                sql.Append(i == 0 ? "@z0" : ", @z" + i);
                ps.Add(P("@z" + i, zonas[i]));
            }
            ps.Add(P("@prova", provaID));
            ps.Add(P("@etapa", etapaID));
            ps.Add(P("@veiculo", veiculoID));
            ps.Add(P("@tipo", tipoInfraccao));

            using (MySqlConnection con = DALConnectionManager.GetConnection())
            using (MySqlTransaction tr = con.BeginTransaction())
            {
                Execute(con, tr, sql.Append(")").ToString(), ps.ToArray());
                // Each insert takes its race, stage, zone, vehicle and kind from the infraction
                // itself, not from the method arguments, and the new id is written into
                // InfraccaoID.
                foreach (IInfraccao inf in infraccoes)
                    inf.InfraccaoID = Insert(con, tr, "INSERT INTO infraccao (prova_id, etapa_id, zona_id, veiculo_id, rota_id, tipo_infraccao_id) " +
                        "VALUES (@prova, @etapa, @zona, @veiculo, @rota, @tipo)", P("@prova", inf.ProvaID), P("@etapa", inf.EtapaID),
                        P("@zona", inf.ZonaID), P("@veiculo", inf.VeiculoID), PId("@rota", inf.RotaID), P("@tipo", inf.TipoInfraccaoID));
                tr.Commit();
            }
        }
        #endregion
    }
}
