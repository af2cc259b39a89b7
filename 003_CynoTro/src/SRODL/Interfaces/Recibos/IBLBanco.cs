using System.Collections;
using SRBL;
using SRODL.ClassDefinition.Recibos;

namespace SRODL.Interfaces.Recibos
{
    /// <summary>
    /// Business logic of banks.
    /// </summary>
    public interface IBLBanco : IBLStructure
    {
        /// <summary>The bank, or null.</summary>
        IBanco GetBancoByID(int bancoID);
    }
}
