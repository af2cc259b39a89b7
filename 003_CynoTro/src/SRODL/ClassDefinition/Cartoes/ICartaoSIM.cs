using System;

namespace SRODL.ClassDefinition.Cartoes
{
    /// <summary>
    /// A SIM card; Numero is the national number (the country code comes from the operator group).
    /// </summary>
    public interface ICartaoSIM : ICloneable
    {
        int PK_ID { get; set; }
        string Numero { get; set; }
        string Nome { get; set; }
        bool HasPin { get; set; }
        string Pin { get; set; }
        int StatusID { get; set; }
    }
}
