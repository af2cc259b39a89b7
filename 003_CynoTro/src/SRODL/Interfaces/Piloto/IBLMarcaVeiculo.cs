using System.Collections;
using SRBL;
using SRODL.ClassDefinition.Pilotos;

namespace SRODL.Interfaces.Piloto
{
    /// <summary>
    /// Business logic of vehicle marks.
    /// </summary>
    public interface IBLMarcaVeiculo : IBLStructure
    {
        /// <summary>The mark, or null.</summary>
        IMarcaVeiculo GetMarcaVeiculoByID(int marcaID);
    }
}
