using System;

namespace SRODL.ClassDefinition
{
    /// <summary>
    /// A command of a configuration list (its parameter values are IConfiguracaoParametro rows).
    /// </summary>
    public interface IConfiguracaoComando : ICloneable
    {
        int ListaID { get; set; }
        int ComandoID { get; set; }
        int ProtocoloID { get; set; }
    }
}
