using SRODL.ClassDefinition.Protocolos;

namespace SRODL.Interfaces.Protocolos
{
    /// <summary>
    /// Business logic of the protocols.
    /// </summary>
    public interface IBLProtocolo : SRBL.IBLStructure
    {
        IProtocolo GetProtocoloByID(int protocoloID);
    }
}
