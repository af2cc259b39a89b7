using System.Collections;
using SRBL;
using SRODL.ClassDefinition.RecursosHumanos;

namespace SRODL.Interfaces.RecursosHumanos
{
    /// <summary>
    /// Business logic of contact types (read-only lookup).
    /// </summary>
    public interface IBLTipoContacto : IBLStructure
    {
        /// <summary>The contact type, or null.</summary>
        ITipoContacto GetTipoContactoByID(int tipoContactoID);
    }
}
