using System.Collections.Generic;
using SafetyEngine.Entities;
using SRODL.Enums;

namespace SRODL.Interfaces
{
    /// <summary>
    /// Business logic of the alerts received from the units.
    /// </summary>
    public interface IBLAlertasRecebidos : SRBL.IBLStructure
    {
        Dictionary<int, IAlertaRecebido> GetUltimosAlertas(int provaID, int etapaID, EstadoParticipacaoEnum estado);
    }
}
