using System;
using System.Collections;
using SRODL.ClassDefinition.Rotas;

namespace SRODL.Interfaces.Rotas
{
    /// <summary>
    /// Infractions found in the zones of a stage.
    /// </summary>
    public interface IBLInfraccao : SRBL.IBLStructure
    {
        /// <summary>The infractions of a vehicle in a zone of a stage, of one kind (TipoInfraccaoEnum) or of any kind when tipoInfraccao &lt;= 0.</summary>
        ArrayList GetInfraccoesByZonaParticipante(int provaID, int etapaID, int zonaID, int veiculoID, int tipoInfraccao);
    }
}
