using System;
using System.Collections;
using SRODL.ClassDefinition.Provas;

namespace SRODL.Interfaces.Provas
{
    /// <summary>
    /// Business rules of race organisers.
    /// </summary>
    public interface IBLOrganizador : SRBL.IBLStructure
    {
        /// <summary>The organiser with the given id, or null.</summary>
        IOrganizador GetOrganizadorByID(int id);
    }
}
