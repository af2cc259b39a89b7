using System.Collections;
using SRODL.ClassDefinition.Cartoes;

namespace SRODL.Interfaces.Cartoes
{
    /// <summary>
    /// Business logic of the device / operator group / SIM card links.
    /// </summary>
    public interface IBLCartaoGrupo : SRBL.IBLStructure
    {
        ArrayList GetCartaoGrupoByID(int dispositivoID);
        ICartaoGrupo GetCartaoGrupoByIDAndGrupo(int dispositivoID, int grupoID);
    }
}
