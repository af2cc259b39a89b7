using System;
using System.Collections;
using SRODL.ClassDefinition.Provas;
using SRODL.Enums;

namespace SRODL.Interfaces.Provas
{
    /// <summary>
    /// Business rules of races.
    /// </summary>
    public interface IBLProva : SRBL.IBLStructure
    {
        /// <summary>Races whose status is the given one, by name.</summary>
        ArrayList GetProvaByEstado(EstadoEtapaProvaEnum estado);
    }
}
