using System.Collections;
using SRBL;
using SRODL.ClassDefinition.RecursosHumanos;

namespace SRODL.Interfaces.RecursosHumanos
{
    /// <summary>
    /// Business logic of functions (roles).
    /// </summary>
    public interface IBLFuncao : IBLStructure
    {
        /// <summary>The function, or null.</summary>
        IFuncao GetFuncaoByID(int funcaoID);
    }
}
