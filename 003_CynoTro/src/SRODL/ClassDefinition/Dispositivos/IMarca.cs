using System;

namespace SRODL.ClassDefinition.Dispositivos
{
    /// <summary>
    /// A maker (mark) of units, modems and data loggers.
    /// </summary>
    public interface IMarca : ICloneable
    {
        int PK_ID { get; set; }
        string MarcaValue { get; set; }
    }
}
