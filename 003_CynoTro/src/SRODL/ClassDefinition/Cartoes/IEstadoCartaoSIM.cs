using System;

namespace SRODL.ClassDefinition.Cartoes
{
    /// <summary>
    /// A SIM card status (lookup edited by the user).
    /// </summary>
    public interface IEstadoCartaoSIM : ICloneable
    {
        int PK_ID { get; set; }
        string Status { get; set; }
        string Observacoes { get; set; }
    }
}
