namespace SRODL.ClassDefinition.Engine
{
    /// <summary>
    /// The kinds of line a unit sends (see ProtocolFactory.SafetyHost2010).
    /// </summary>
    public enum TipoMensagemUnidade
    {
        /// <summary>The unit names itself (first line on a GPRS connection).</summary>
        Identificacao,
        /// <summary>A position: a report, or the reply to a position request.</summary>
        Posicao,
        /// <summary>An alert with the position it was raised at.</summary>
        Alerta,
        /// <summary>A stored position sent by a route extraction.</summary>
        Trajecto,
        /// <summary>End of a route extraction.</summary>
        FimExtraccao,
        /// <summary>Reply to any other command.</summary>
        Resposta
    }
}
