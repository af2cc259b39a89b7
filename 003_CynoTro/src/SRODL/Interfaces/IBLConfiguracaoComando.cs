using System.Collections;
using System.Collections.Generic;
using SRODL.ClassDefinition;

namespace SRODL.Interfaces
{
    /// <summary>
    /// Business logic of the commands of the configuration lists.
    /// </summary>
    public interface IBLConfiguracaoComando : SRBL.IBLStructure
    {
        ArrayList GetConfiguracaoComandoByConfigID(int listaID, int protocoloID);
        void SafeInsertWithParameters(List<IConfiguracaoParametro> parametros);
        void SafeUpdateWithParameters(List<IConfiguracaoParametro> parametros);
    }
}
