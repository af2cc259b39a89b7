using System.Collections;
using SRBL;
using SRODL.ClassDefinition.Pilotos;

namespace SRODL.Interfaces.Piloto
{
    /// <summary>
    /// Business logic of teams.
    /// </summary>
    public interface IBLEquipa : IBLStructure
    {
        /// <summary>The team, or null.</summary>
        IEquipa GetEquipaByID(int equipaID);
    }
}
