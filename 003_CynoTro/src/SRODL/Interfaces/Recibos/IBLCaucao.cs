using System.Collections;
using SRBL;

namespace SRODL.Interfaces.Recibos
{
    /// <summary>
    /// Business logic of race deposits.
    /// </summary>
    public interface IBLCaucao : IBLStructure
    {
        /// <summary>The deposits (ICaucao) of a race.</summary>
        ArrayList GetCaucaoByProvaID(int provaID);
    }
}
