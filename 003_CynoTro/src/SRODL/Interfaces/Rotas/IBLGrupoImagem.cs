using System;
using System.Collections;
using SRODL.ClassDefinition.Rotas;

namespace SRODL.Interfaces.Rotas
{
    /// <summary>
    /// Landmark image groups.
    /// </summary>
    public interface IBLGrupoImagem : SRBL.IBLStructure
    {
        /// <summary>The group with the given id, or null.</summary>
        IGrupoImagem GetGrupoImagemByID(int grupoImagemID);
    }
}
