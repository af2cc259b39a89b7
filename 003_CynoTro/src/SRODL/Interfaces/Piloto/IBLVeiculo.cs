using System.Collections;
using SRBL;
using SRODL.ClassDefinition.Pilotos;

namespace SRODL.Interfaces.Piloto
{
    /// <summary>
    /// Business logic of vehicles.
    /// </summary>
    public interface IBLVeiculo : IBLStructure
    {
        /// <summary>The vehicle with that number, or null.</summary>
        IVeiculo GetVeiculoByID(int veiculoID);
        /// <summary>Vehicles without a participation in the race.</summary>
        ArrayList GetVeiculosNotInProva(int provaID);
        /// <summary>Vehicles without a participation in the race, plus the vehicle veiculoIDToKeep.</summary>
        ArrayList GetVeiculosNotInProva(int provaID, int veiculoIDToKeep);
    }
}
