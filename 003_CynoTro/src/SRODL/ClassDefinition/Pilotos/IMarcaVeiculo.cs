using System;

namespace SRODL.ClassDefinition.Pilotos
{
    /// <summary>
    /// A vehicle mark (brand).
    /// </summary>
    public interface IMarcaVeiculo : ICloneable
    {
        int PK_ID { get; set; }
        string MarcaValue { get; set; }
    }
}
