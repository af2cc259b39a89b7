using SRODL.ClassDefinition.Cartoes;

namespace SRODL.Interfaces.Cartoes
{
    /// <summary>
    /// Business logic of the operator groups.
    /// </summary>
    public interface IBLGrupoOperador : SRBL.IBLStructure
    {
        IGrupoOperador GetGrupoOperadorByID(int grupoOperadorID);
    }
}
