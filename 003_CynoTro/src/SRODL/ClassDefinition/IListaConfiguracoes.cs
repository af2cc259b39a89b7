using System;

namespace SRODL.ClassDefinition
{
    /// <summary>
    /// A configuration list: a named set of commands with parameter values to send to the units of
    /// a protocol whose SIM cards are in an operator group.
    /// </summary>
    public interface IListaConfiguracoes : ICloneable
    {
        int ListaID { get; set; }
        int ProtocoloID { get; set; }
        int GrupoOperadorID { get; set; }
        string Nome { get; set; }
    }
}
