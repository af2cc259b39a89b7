using System;
using System.Collections;
using MySqlConnector;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition.Logs;

namespace SRDAL.Logs
{
    /// <summary>
    /// SQL of the log_comunicacao table (one row per communication with a unit; times in UTC).
    /// </summary>
    public class DALLogComunicacao : DALBase
    {
        #region Constants
        private const string SELECT = "SELECT id, prova_id, etapa_id, veiculo_id, tipo_comunicacao_id, tipo_comando_id, data_inicio, data_fim, " +
            "num_telefone, comando_enviado, comando_recebido, sucesso FROM log_comunicacao WHERE prova_id = @prova AND etapa_id = @etapa";
        #endregion

        #region Methods
        /// <summary>The highest id of a stage's rows, optionally (tipo &gt;= 0) of one command type; 0 when none.</summary>
        public static int ObterUltimoID(int provaID, int etapaID, int tipo)
        {
            object o = Scalar("SELECT MAX(id) FROM log_comunicacao WHERE prova_id = @prova AND etapa_id = @etapa " +
                "AND (@tipo < 0 OR tipo_comando_id = @tipo)", P("@prova", provaID), P("@etapa", etapaID), P("@tipo", tipo));
            return o == null ? 0 : Convert.ToInt32(o);
        }

        /// <summary>Up to maxRows rows of a stage with id &gt;= fromID, optionally (tipo &gt;= 0) of one command type, by id.</summary>
        public static ArrayList ObterDesde(int provaID, int etapaID, int fromID, int maxRows, int tipo)
        {
            return Query(SELECT + " AND id >= @desde AND (@tipo < 0 OR tipo_comando_id = @tipo) ORDER BY id LIMIT @max", Map,
                P("@prova", provaID), P("@etapa", etapaID), P("@desde", fromID), P("@tipo", tipo), P("@max", Math.Max(maxRows, 0)));
        }

        /// <summary>Stores a row and returns its id.</summary>
        public static int Inserir(ILogComunicacao l)
        {
            return Insert("INSERT INTO log_comunicacao (prova_id, etapa_id, veiculo_id, tipo_comunicacao_id, tipo_comando_id, data_inicio, data_fim, " +
                "num_telefone, comando_enviado, comando_recebido, sucesso) VALUES (@prova, @etapa, @veiculo, @comunicacao, @comando, @inicio, @fim, " +
                "@telefone, @enviado, @recebido, @sucesso)", Params(l));
        }

        /// <summary>Completes the row with the entity's id (end, text received, success).</summary>
        public static void Actualizar(ILogComunicacao l)
        {
            Update("UPDATE log_comunicacao SET data_fim = @fim, comando_recebido = @recebido, sucesso = @sucesso WHERE id = @id", Params(l));
        }

        private static MySqlParameter[] Params(ILogComunicacao l)
        {
            return new MySqlParameter[] { P("@id", l.PK_ID), PId("@prova", l.ProvaID), PId("@etapa", l.EtapaID), PId("@veiculo", l.VeiculoID),
                P("@comunicacao", l.TipoComunicacaoID), P("@comando", l.TipoComandoID), P("@inicio", l.DataInicio), PDate("@fim", l.DataFim),
                P("@telefone", l.NumTelefone ?? ""), P("@enviado", l.ComandoEnviado), P("@recebido", l.ComandoRecebido), P("@sucesso", l.Sucesso) };
        }

        private static object Map(MySqlDataReader r)
        {
            LogComunicacao l = new LogComunicacao();
            l.PK_ID = GetInt(r, "id", 0);
            l.ProvaID = GetInt(r, "prova_id", 0);
            l.EtapaID = GetInt(r, "etapa_id", 0);
            l.VeiculoID = GetInt(r, "veiculo_id", int.MinValue);
            l.TipoComunicacaoID = GetInt(r, "tipo_comunicacao_id", 0);
            l.TipoComandoID = GetInt(r, "tipo_comando_id", 0);
            l.DataInicio = GetDate(r, "data_inicio");
            l.DataFim = GetDate(r, "data_fim");
            l.NumTelefone = GetString(r, "num_telefone");
            l.ComandoEnviado = GetString(r, "comando_enviado");
            l.ComandoRecebido = GetString(r, "comando_recebido");
            l.Sucesso = GetBool(r, "sucesso");
            return l;
        }
        #endregion
    }
}
