using System.Collections;
using SRBL;

namespace SRODL.Interfaces.Provas
{
    /// <summary>
    /// Business logic of the functions of employees in races.
    /// </summary>
    public interface IBLFuncaoProva : IBLStructure
    {
        /// <summary>The employee functions (IFuncaoProva) of a race.</summary>
        ArrayList GetFuncaoProvaByProvaID(int provaID);
    }
}
