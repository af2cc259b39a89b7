using System;

namespace SRODL.ClassDefinition
{
    /// <summary>
    /// An alert code (Valor) a protocol's units can send, with its priority (0 very high, 1 high,
    /// 2 normal), description and sound file ("" = none).
    /// </summary>
    public interface IAlertas : ICloneable
    {
        int ProtocoloID { get; set; }
        string Valor { get; set; }
        short Prioridade { get; set; }
        string Descricao { get; set; }
        string Som { get; set; }
    }
}
