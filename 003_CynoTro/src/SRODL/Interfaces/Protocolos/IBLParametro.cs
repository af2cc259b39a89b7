using System.Collections;
using SRODL.ClassDefinition.Protocolos;

namespace SRODL.Interfaces.Protocolos
{
    /// <summary>
    /// Business logic of the command parameters.
    /// </summary>
    public interface IBLParametro : SRBL.IBLStructure
    {
        ArrayList GetParametrosByComando(int protocoloID, int comandoID);
        IParametro GetParametroByID(int protocoloID, int comandoID, int parametroID);
    }
}
