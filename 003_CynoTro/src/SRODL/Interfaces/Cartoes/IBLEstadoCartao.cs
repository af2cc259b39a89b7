using SRODL.ClassDefinition.Cartoes;

namespace SRODL.Interfaces.Cartoes
{
    /// <summary>
    /// Business logic of the SIM card statuses.
    /// </summary>
    public interface IBLEstadoCartao : SRBL.IBLStructure
    {
        IEstadoCartaoSIM GetEstadoCartaoByID(int estadoID);
    }
}
