using System;

namespace SRODL.ClassDefinition.Dispositivos
{
    /// <summary>
    /// A GSM modem of the control room; Handler is a ModemFactory.Factory.ModemVersions value and
    /// Baudrate is kept as the text the form lists.
    /// </summary>
    public interface IModem : IDispositivoComunicacao, ICloneable
    {
        string IMEI { get; set; }
        string PortaCOM { get; set; }
        string Baudrate { get; set; }
        int Handler { get; set; }
    }
}
