using System;

namespace SRODL.ClassDefinition.Protocolos
{
    /// <summary>
    /// A unit protocol; Handler is a ProtocolFactory.Factory.SafetyVersions value.
    /// </summary>
    public interface IProtocolo : ICloneable
    {
        int PK_ID { get; set; }
        string Designacao { get; set; }
        int Handler { get; set; }
    }
}
