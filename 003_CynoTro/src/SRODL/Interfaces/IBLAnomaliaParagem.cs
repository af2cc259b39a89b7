using System;
using System.Collections;
using SRODL.ClassDefinition.Anomalias;

namespace SRODL.Interfaces
{
    /// <summary>
    /// Stop reports (tickets).
    /// </summary>
    public interface IBLAnomaliaParagem : SRBL.IBLStructure
    {
        /// <summary>The stop reports of a stage, by ticket number.</summary>
        ArrayList GetAnomaliaParagemByProvaID(int provaID, int etapaID);
    }
}
