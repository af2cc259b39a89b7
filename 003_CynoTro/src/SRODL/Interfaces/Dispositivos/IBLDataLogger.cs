using System.Collections.Generic;
using SRODL.ClassDefinition.Cartoes;

namespace SRODL.Interfaces.Dispositivos
{
    /// <summary>
    /// Business logic of the data loggers.
    /// </summary>
    public interface IBLDataLogger : SRBL.IBLStructure
    {
        void InsertWithCards(List<ICartaoGrupo> cards);
    }
}
