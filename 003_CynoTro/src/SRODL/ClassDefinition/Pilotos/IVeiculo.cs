using System;

namespace SRODL.ClassDefinition.Pilotos
{
    /// <summary>
    /// A vehicle; its key is the race number typed by the user.
    /// </summary>
    public interface IVeiculo : ICloneable
    {
        /// <summary>The vehicle number (may be changed before Update).</summary>
        int PK_ID { get; set; }
        /// <summary>Id of the vehicle mark (IMarcaVeiculo.PK_ID).</summary>
        int Marca { get; set; }
        /// <summary>Id of the category (ICategoria.PK_ID).</summary>
        int Categoria { get; set; }
    }
}
