using System;
using SRODL.ClassDefinition.RecursosHumanos;

namespace SRODL.ClassDefinition.Pilotos
{
    /// <summary>
    /// A pilot (a person who drives in races).
    /// </summary>
    public interface IPiloto : IPessoa, ICloneable
    {
        string NumeroPiloto { get; set; }
        /// <summary>Name of the team of the pilot's latest participation with a team ("" if none); read-only.</summary>
        string UltimaEquipa { get; }
    }
}
