using System;

namespace SRODL.ClassDefinition.Logs
{
    /// <summary>
    /// One communication with a unit (written by the engine): channel, command type, times, number, text sent and received, success.
    /// </summary>
    public interface ILogComunicacao
    {
        /// <summary>Log id (grows with every row).</summary>
        int PK_ID { get; set; }
        /// <summary>Race.</summary>
        int ProvaID { get; set; }
        /// <summary>Stage.</summary>
        int EtapaID { get; set; }
        /// <summary>Vehicle; &lt;= 0 when none.</summary>
        int VeiculoID { get; set; }
        /// <summary>Channel (TipoComunicacaoEnum).</summary>
        int TipoComunicacaoID { get; set; }
        /// <summary>Command type (TipoComandoEnum).</summary>
        int TipoComandoID { get; set; }
        /// <summary>Start (UTC).</summary>
        DateTime DataInicio { get; set; }
        /// <summary>End (UTC); DateTime.MinValue while not finished.</summary>
        DateTime DataFim { get; set; }
        /// <summary>Number or unit id used.</summary>
        string NumTelefone { get; set; }
        /// <summary>Text sent.</summary>
        string ComandoEnviado { get; set; }
        /// <summary>Text received.</summary>
        string ComandoRecebido { get; set; }
        /// <summary>True when the exchange succeeded.</summary>
        bool Sucesso { get; set; }
    }
}
