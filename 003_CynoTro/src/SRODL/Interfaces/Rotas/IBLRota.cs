using System;
using System.Collections;
using SRODL.ClassDefinition.Rotas;

namespace SRODL.Interfaces.Rotas
{
    /// <summary>
    /// The processed route of a stage.
    /// </summary>
    public interface IBLRota : SRBL.IBLStructure
    {
        /// <summary>The route points of a stage, in position order.</summary>
        ArrayList GetRotaMainByProvaID(int provaID, int etapaID);
        /// <summary>Replaces the whole route of a stage with the given points (IRota), in one transaction.</summary>
        void BulkInsert(int provaID, int etapaID, ArrayList rotas);
    }
}
