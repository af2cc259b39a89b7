using System.Collections;
using SRODL.ClassDefinition;

namespace SRODL.Interfaces
{
    /// <summary>
    /// Reading of the parameter values of the configuration lists.
    /// </summary>
    public interface IBLConfiguracaoParametro : SRBL.IBLStructure
    {
        ArrayList GetConfiguracaoParametrosByComandoID(int listaID, int comandoID, int protocoloID);
        IConfiguracaoParametro GetConfiguracaoParametroByID(int listaID, int comandoID, int protocoloID, int parametroID);
    }
}
