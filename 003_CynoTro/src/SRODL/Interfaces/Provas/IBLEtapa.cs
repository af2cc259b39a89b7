using System;
using System.Collections;
using SRODL.ClassDefinition.Provas;
using SRODL.Enums;

namespace SRODL.Interfaces.Provas
{
    /// <summary>
    /// Business rules of race stages.
    /// </summary>
    public interface IBLEtapa : SRBL.IBLStructure
    {
        /// <summary>All stages of a race, by id.</summary>
        ArrayList GetEtapasByProvaID(int provaID);
        /// <summary>The stages of a race with the given status.</summary>
        ArrayList GetEtapasByProvaIDAndEstado(int provaID, EstadoEtapaProvaEnum estado);
    }
}
