using System;

namespace SRODL.ClassDefinition.Protocolos
{
    /// <summary>
    /// A parameter of a protocol command. ParameterID is its 0-based position in the command (the
    /// n of "{n}"); TipoDados is a SRODL.ClassDefinition.DataType value.
    /// </summary>
    public interface IParametro : ICloneable
    {
        int ParameterID { get; set; }
        int CommandoID { get; set; }
        int ProtocoloID { get; set; }
        string Nome { get; set; }
        string Description { get; set; }
        int TipoDados { get; set; }
        string DefaultValue { get; set; }
    }
}
