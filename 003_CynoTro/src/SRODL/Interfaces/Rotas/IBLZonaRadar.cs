using System;
using System.Collections;
using SRODL.ClassDefinition.Rotas;

namespace SRODL.Interfaces.Rotas
{
    /// <summary>
    /// Radar zones of a stage.
    /// </summary>
    public interface IBLZonaRadar : SRBL.IBLStructure
    {
        /// <summary>The zones of a stage, by number.</summary>
        ArrayList GetZonasRadar(int provaID, int etapaID);
        /// <summary>Replaces all zones of a stage with the given ones (IZonaRadar), in one transaction.</summary>
        void BulkInsert(int provaID, int etapaID, ArrayList zonas);
    }
}
