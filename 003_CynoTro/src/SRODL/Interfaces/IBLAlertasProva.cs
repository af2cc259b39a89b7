using System.Collections;
using SRODL.ClassDefinition;

namespace SRODL.Interfaces
{
    /// <summary>
    /// Business logic of the alerts enabled per unit in a race.
    /// </summary>
    public interface IBLAlertasProva : SRBL.IBLStructure
    {
        ArrayList GetAlertasProvaByProvaAndSafetyBox(int provaID, int safetyBoxID);
        IAlertasProva GetAlertasProvaByID(int provaID, int safetyBoxID, string valor);
    }
}
