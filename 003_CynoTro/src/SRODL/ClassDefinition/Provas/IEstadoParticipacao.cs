using System;

namespace SRODL.ClassDefinition.Provas
{
    /// <summary>
    /// A participation status (lookup; ids are EstadoParticipacaoEnum values).
    /// </summary>
    public interface IEstadoParticipacao
    {
        /// <summary>Status id.</summary>
        int PK_ID { get; set; }
        /// <summary>Status name.</summary>
        string Estado { get; set; }
    }
}
