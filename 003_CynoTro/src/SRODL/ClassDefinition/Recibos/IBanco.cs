using System;

namespace SRODL.ClassDefinition.Recibos
{
    /// <summary>
    /// A bank (of cheques).
    /// </summary>
    public interface IBanco : ICloneable
    {
        int BancoID { get; set; }
        string Nome { get; set; }
    }
}
