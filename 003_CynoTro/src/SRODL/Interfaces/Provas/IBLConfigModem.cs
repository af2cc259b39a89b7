using System;
using System.Collections;
using SRODL.ClassDefinition.Provas;

namespace SRODL.Interfaces.Provas
{
    /// <summary>
    /// Business rules of the modems used in a race; Update(newValues) on a BL built on the stored row changes its modem too.
    /// </summary>
    public interface IBLConfigModem : SRBL.IBLStructure
    {
        /// <summary>The modems of a race.</summary>
        ArrayList GetConfigModemByProvaID(int provaID);
        /// <summary>The configuration of a modem in a race, or null.</summary>
        IConfigModem GetConfigModemByModemID(int provaID, int modemID);
        /// <summary>Writes newValues over the stored row this BL was built on (its modem may change).</summary>
        void Update(IConfigModem newValues);
    }
}
