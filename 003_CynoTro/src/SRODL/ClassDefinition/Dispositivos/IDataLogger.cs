using System;

namespace SRODL.ClassDefinition.Dispositivos
{
    /// <summary>
    /// An offline data logger whose recorded positions are imported from a file.
    /// </summary>
    public interface IDataLogger : IDispositivoComunicacao, ICloneable
    {
        int ProtocoloID { get; set; }
    }
}
