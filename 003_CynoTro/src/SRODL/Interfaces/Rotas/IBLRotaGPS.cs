using System;
using System.Collections;
using SRODL.ClassDefinition.Rotas;

namespace SRODL.Interfaces.Rotas
{
    /// <summary>
    /// GPS fixes received from the units.
    /// </summary>
    public interface IBLRotaGPS : SRBL.IBLStructure
    {
        /// <summary>The fixes of a vehicle in a stage, in time order; soCobertura keeps only fixes with GPS coverage.</summary>
        ArrayList GetRotaGPSByParticipante(int provaID, int etapaID, int veiculoID, bool soCobertura);
        /// <summary>The fixes of a vehicle in a stage between two UTC times (inclusive), in time order.</summary>
        ArrayList GetRotaGPSByDatas(int provaID, int etapaID, int veiculoID, DateTime dataInicio, DateTime dataFim);
        /// <summary>The fix with the given id in a stage, or null.</summary>
        IRotaGPS GetRotaGPSByID(int provaID, int etapaID, int rotaID);
        /// <summary>Time of the last fix of a vehicle in a stage; DateTime.MinValue when none.</summary>
        DateTime GetLastDataByParticipante(int provaID, int etapaID, int veiculoID);
    }
}
