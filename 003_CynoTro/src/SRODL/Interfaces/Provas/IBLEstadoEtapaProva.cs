using System;
using System.Collections;
using SRODL.ClassDefinition.Provas;

namespace SRODL.Interfaces.Provas
{
    /// <summary>
    /// Race and stage statuses (read only).
    /// </summary>
    public interface IBLEstadoEtapaProva : SRBL.IBLStructure
    {
        /// <summary>The status with the given id, or null.</summary>
        IEstadoEtapaProva GetEstadoEtapaProvaByID(int id);
    }
}
