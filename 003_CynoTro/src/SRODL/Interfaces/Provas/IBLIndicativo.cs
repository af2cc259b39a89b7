using System;
using System.Collections;
using SRODL.ClassDefinition.Provas;

namespace SRODL.Interfaces.Provas
{
    /// <summary>
    /// Business rules of country dialling codes.
    /// </summary>
    public interface IBLIndicativo : SRBL.IBLStructure
    {
        /// <summary>The code with the given id, or null.</summary>
        IIndicativo GetIndicativoByID(int id);
    }
}
