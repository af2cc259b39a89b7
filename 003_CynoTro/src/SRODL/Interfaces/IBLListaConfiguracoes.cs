using System.Collections;
using SRODL.ClassDefinition;

namespace SRODL.Interfaces
{
    /// <summary>
    /// Business logic of the configuration lists.
    /// </summary>
    public interface IBLListaConfiguracoes : SRBL.IBLStructure
    {
        IListaConfiguracoes GetListaConfiguracoesByID(int listaID, int protocoloID);
        ArrayList GetListaConfiguracoesByOperadorID(int protocoloID, int grupoOperadorID);
    }
}
