using System.Collections;

namespace SRODL.Interfaces
{
    /// <summary>
    /// Business logic of the protocols' alert codes.
    /// </summary>
    public interface IBLAlertas : SRBL.IBLStructure
    {
        ArrayList GetAlertasByProtocoloID(int protocoloID);
    }
}
