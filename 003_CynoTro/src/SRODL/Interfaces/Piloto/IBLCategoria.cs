using System.Collections;
using SRBL;
using SRODL.ClassDefinition.Pilotos;

namespace SRODL.Interfaces.Piloto
{
    /// <summary>
    /// Business logic of vehicle categories.
    /// </summary>
    public interface IBLCategoria : IBLStructure
    {
        /// <summary>The category, or null.</summary>
        ICategoria GetCategoriaByID(int categoriaID);
    }
}
