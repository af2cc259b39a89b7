using System;
using System.Collections;
using SRODL.ClassDefinition.Provas;

namespace SRODL.Interfaces.Provas
{
    /// <summary>
    /// Participation statuses (read only).
    /// </summary>
    public interface IBLEstadoParticipacao : SRBL.IBLStructure
    {
        /// <summary>The status with the given id, or null.</summary>
        IEstadoParticipacao GetEstadoParticipacaoByID(int id);
    }
}
