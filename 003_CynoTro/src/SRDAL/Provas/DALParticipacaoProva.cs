using System.Collections;
using MySqlConnector;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition.Provas;

namespace SRDAL.Provas
{
    /// <summary>
    /// SQL of the participacao_prova table (race entries, keyed by race and vehicle).
    /// </summary>
    public class DALParticipacaoProva : DALBase
    {
        #region Constants
        private const string SELECT = "SELECT pp.prova_id, pp.veiculo_id, pp.piloto_id, pp.equipa_id, pp.safety_box_id, " +
            "pp.estado_participacao_id FROM participacao_prova pp";
        #endregion

        #region Methods
        /// <summary>All entries of a race, by vehicle.</summary>
        public static ArrayList ObterPorProva(int provaID)
        {
            return Query(SELECT + " WHERE pp.prova_id = @prova ORDER BY pp.veiculo_id", Map, P("@prova", provaID));
        }

        /// <summary>The entries of a race with the given status id, by vehicle.</summary>
        public static ArrayList ObterPorEstado(int provaID, int estadoID)
        {
            return Query(SELECT + " WHERE pp.prova_id = @prova AND pp.estado_participacao_id = @estado ORDER BY pp.veiculo_id", Map,
                P("@prova", provaID), P("@estado", estadoID));
        }

        /// <summary>The entry of a vehicle in a race, or null.</summary>
        public static IParticipacaoProva ObterPorVeiculo(int provaID, int veiculoID)
        {
            return (IParticipacaoProva)QueryOne(SELECT + " WHERE pp.prova_id = @prova AND pp.veiculo_id = @veiculo", Map,
                P("@prova", provaID), P("@veiculo", veiculoID));
        }

        /// <summary>The entries of a race with no pledge (caucao) recorded for their vehicle, by vehicle.</summary>
        public static ArrayList ObterSemCaucao(int provaID)
        {
            return Query(SELECT + " WHERE pp.prova_id = @prova AND NOT EXISTS (SELECT 1 FROM caucao c " +
                "WHERE c.prova_id = pp.prova_id AND c.veiculo_id = pp.veiculo_id) ORDER BY pp.veiculo_id", Map, P("@prova", provaID));
        }

        /// <summary>The entries with at least one infraction in a zone of a stage, by vehicle.</summary>
        public static ArrayList ObterComInfraccoes(int provaID, int etapaID, int zonaID)
        {
            return Query(SELECT + " WHERE pp.prova_id = @prova AND EXISTS (SELECT 1 FROM infraccao i WHERE i.prova_id = pp.prova_id " +
                "AND i.etapa_id = @etapa AND i.zona_id = @zona AND i.veiculo_id = pp.veiculo_id) ORDER BY pp.veiculo_id", Map,
                P("@prova", provaID), P("@etapa", etapaID), P("@zona", zonaID));
        }

        /// <summary>Inserts an entry.</summary>
        public static void Inserir(IParticipacaoProva pp)
        {
            Insert("INSERT INTO participacao_prova (prova_id, veiculo_id, piloto_id, equipa_id, safety_box_id, estado_participacao_id) " +
                "VALUES (@prova, @veiculo, @piloto, @equipa, @unidade, @estado)", Params(pp, pp.VeiculoID));
        }

        /// <summary>Writes the values of pp over the entry of vehicle veiculoAntigo in pp's race (the vehicle may change).</summary>
        public static void Actualizar(int veiculoAntigo, IParticipacaoProva pp)
        {
            Update("UPDATE participacao_prova SET veiculo_id = @veiculo, piloto_id = @piloto, equipa_id = @equipa, " +
                "safety_box_id = @unidade, estado_participacao_id = @estado WHERE prova_id = @prova AND veiculo_id = @antigo",
                Params(pp, veiculoAntigo));
        }

        /// <summary>Deletes the entry of a vehicle in a race.</summary>
        public static void Apagar(int provaID, int veiculoID)
        {
            Delete("DELETE FROM participacao_prova WHERE prova_id = @prova AND veiculo_id = @veiculo",
                P("@prova", provaID), P("@veiculo", veiculoID));
        }

        private static MySqlParameter[] Params(IParticipacaoProva pp, int veiculoAntigo)
        {
            return new MySqlParameter[] { PId("@prova", pp.ProvaID), PId("@veiculo", pp.VeiculoID), PId("@piloto", pp.PilotoID),
                PId("@equipa", pp.EquipaID), PId("@unidade", pp.SafetyBoxID), PId("@estado", pp.EstadoParticiacaoID),
                P("@antigo", veiculoAntigo) };
        }

        private static object Map(MySqlDataReader r)
        {
            ParticipacaoProva pp = new ParticipacaoProva();
            pp.ProvaID = GetInt(r, "prova_id", 0);
            pp.VeiculoID = GetInt(r, "veiculo_id", 0);
            pp.PilotoID = GetInt(r, "piloto_id", int.MinValue);
            pp.EquipaID = GetInt(r, "equipa_id", int.MinValue);
            pp.SafetyBoxID = GetInt(r, "safety_box_id", int.MinValue);
            pp.EstadoParticiacaoID = GetInt(r, "estado_participacao_id", int.MinValue);
            return pp;
        }
        #endregion
    }
}
