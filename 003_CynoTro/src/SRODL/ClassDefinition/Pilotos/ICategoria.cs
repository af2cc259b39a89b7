using System;

namespace SRODL.ClassDefinition.Pilotos
{
    /// <summary>
    /// A vehicle category.
    /// </summary>
    public interface ICategoria : ICloneable
    {
        int PK_ID { get; set; }
        string Descricao { get; set; }
    }
}
