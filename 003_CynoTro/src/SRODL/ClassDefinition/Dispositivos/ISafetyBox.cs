using System;

namespace SRODL.ClassDefinition.Dispositivos
{
    /// <summary>
    /// A GPS unit (safety box) carried by a vehicle; UnitID is its address over GPRS and cable.
    /// </summary>
    public interface ISafetyBox : IDispositivoComunicacao, ICloneable
    {
        string UnitID { get; set; }
        string Password { get; set; }
        int ProtocoloID { get; set; }
        bool UnirRota { get; set; }
        bool ApagarPosicoes { get; set; }
        int Baudrate { get; set; }
    }
}
