/*
 * Team contract: id, name and company, with ICloneable for copies.
 */
using System;

namespace SRODL.ClassDefinition.Pilotos
{
    /// <summary>
    /// A team.
    /// </summary>
    public interface IEquipa : ICloneable
    {
        int PK_ID { get; set; }
        string Nome { get; set; }
        string Empresa { get; set; }
    }
}
