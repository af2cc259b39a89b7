using System;
using System.Collections;
using SRODL.ClassDefinition.Rotas;

namespace SRODL.Interfaces.Rotas
{
    /// <summary>
    /// Landmarks of a stage.
    /// </summary>
    public interface IBLMarco : SRBL.IBLStructure
    {
        /// <summary>The landmarks of a stage, by number.</summary>
        ArrayList GetMarcosByProvaID(int provaID, int etapaID);
        /// <summary>A landmark of a stage by number, or null.</summary>
        IMarco GetMarcosByProvaIDAndMarcoID(int provaID, int etapaID, int marcoID);
        /// <summary>Replaces all landmarks of a stage with the given ones (IMarco), in one transaction.</summary>
        void BulkInsert(int provaID, int etapaID, ArrayList marcos);
    }
}
