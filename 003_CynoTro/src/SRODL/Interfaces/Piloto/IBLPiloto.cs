using System.Collections;
using SRBL;
using SRODL.ClassDefinition.Pilotos;

namespace SRODL.Interfaces.Piloto
{
    /// <summary>
    /// Business logic of pilots.
    /// </summary>
    public interface IBLPiloto : IBLStructure
    {
        /// <summary>The pilot, or null when there is none with that id.</summary>
        IPiloto GetPilotoByID(int pilotoID);
        /// <summary>Pilots without a participation in the race.</summary>
        ArrayList GetPilotosNotInProva(int provaID);
        /// <summary>Pilots without a participation in the race, plus the pilot pilotoIDToKeep.</summary>
        ArrayList GetPilotosNotInProva(int provaID, int pilotoIDToKeep);
    }
}
