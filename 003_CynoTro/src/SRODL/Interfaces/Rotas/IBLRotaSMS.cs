using System;
using System.Collections;
using System.Collections.Generic;
using SRODL.ClassDefinition.Rotas;
using SRODL.Enums;

namespace SRODL.Interfaces.Rotas
{
    /// <summary>
    /// Positions received by SMS.
    /// </summary>
    public interface IBLRotaSMS : SRBL.IBLStructure
    {
        /// <summary>The newest position of each vehicle of a stage whose entry has the given status, keyed by vehicle.</summary>
        Dictionary<int, IRotaSMS> ObterUltimasPosicoes(int provaID, int etapaID, EstadoParticipacaoEnum estado);
    }
}
