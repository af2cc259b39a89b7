using System;

namespace SRODL.ClassDefinition.Provas
{
    /// <summary>
    /// A status of races and stages (lookup; ids are EstadoEtapaProvaEnum values).
    /// </summary>
    public interface IEstadoEtapaProva
    {
        /// <summary>Status id.</summary>
        int PK_ID { get; set; }
        /// <summary>Status name.</summary>
        string Estado { get; set; }
    }
}
