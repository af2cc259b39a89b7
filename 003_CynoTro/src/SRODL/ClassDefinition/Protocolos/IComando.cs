using System;

namespace SRODL.ClassDefinition.Protocolos
{
    /// <summary>
    /// One command of a protocol. CommandSTR is the stored form, whose "{n}" placeholders are the
    /// positions of the command's parameters; TipoComando is a TipoComandoEnum value.
    /// </summary>
    public interface IComando : ICloneable
    {
        int CommandoID { get; set; }
        int ProtocoloID { get; set; }
        int TipoComando { get; set; }
        string FriendlyName { get; set; }
        string Designacao { get; set; }
        string CommandSTR { get; set; }
        string Example { get; set; }
    }
}
