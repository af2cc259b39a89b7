using System.Collections;
using MySqlConnector;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition.Provas;

namespace SRDAL.Provas
{
    /// <summary>
    /// SQL of the etapa table (race stages).
    /// </summary>
    public class DALEtapa : DALBase
    {
        #region Constants
        private const string SELECT = "SELECT id, prova_id, nome, inicio_previsto, inicio, estado_etapa_id FROM etapa";
        #endregion

        #region Methods
        /// <summary>The stages of a race, by id.</summary>
        public static ArrayList ObterPorProva(int provaID)
        {
            return Query(SELECT + " WHERE prova_id = @prova ORDER BY id", Map, P("@prova", provaID));
        }

        /// <summary>The stages of a race with the given status id, by id.</summary>
        public static ArrayList ObterPorProvaEEstado(int provaID, int estadoID)
        {
            return Query(SELECT + " WHERE prova_id = @prova AND estado_etapa_id = @estado ORDER BY id", Map,
                P("@prova", provaID), P("@estado", estadoID));
        }

        /// <summary>Inserts a stage and returns its id.</summary>
        public static int Inserir(IEtapa etapa)
        {
            return Insert("INSERT INTO etapa (prova_id, nome, inicio_previsto, inicio, estado_etapa_id) " +
                "VALUES (@prova, @nome, @previsto, @inicio, @estado)", Params(etapa));
        }

        /// <summary>Updates the stage with the entity's id (its race does not change).</summary>
        public static void Actualizar(IEtapa etapa)
        {
            Update("UPDATE etapa SET nome = @nome, inicio_previsto = @previsto, inicio = @inicio, estado_etapa_id = @estado " +
                "WHERE id = @id", Params(etapa));
        }

        /// <summary>Deletes a stage with its survey data; NotDeletedException while positions or logs refer to it.</summary>
        public static void Apagar(int id)
        {
            Delete("DELETE FROM etapa WHERE id = @id", P("@id", id));
        }

        private static MySqlParameter[] Params(IEtapa e)
        {
            return new MySqlParameter[] { P("@id", e.EtapaID), PId("@prova", e.ProvaID), P("@nome", e.Nome),
                PDate("@previsto", e.InicioPrevisto), PDate("@inicio", e.Inicio), PId("@estado", e.EstadoEtapaID) };
        }

        private static object Map(MySqlDataReader r)
        {
            Etapa e = new Etapa();
            e.EtapaID = GetInt(r, "id", 0);
            e.ProvaID = GetInt(r, "prova_id", 0);
            e.Nome = GetString(r, "nome");
            e.InicioPrevisto = GetDate(r, "inicio_previsto");
            e.Inicio = GetDate(r, "inicio");
            e.EstadoEtapaID = GetInt(r, "estado_etapa_id", int.MinValue);
            return e;
        }
        #endregion
    }
}
