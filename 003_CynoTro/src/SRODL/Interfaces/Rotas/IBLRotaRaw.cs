using System;
using System.Collections;
using SRODL.ClassDefinition.Rotas;

namespace SRODL.Interfaces.Rotas
{
    /// <summary>
    /// Raw survey points of a race.
    /// </summary>
    public interface IBLRotaRaw : SRBL.IBLStructure
    {
        /// <summary>The raw points of a race, in stored order.</summary>
        ArrayList GetRotaRawByProvaID(int provaID);
    }
}
