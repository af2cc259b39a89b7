using System;

namespace SRODL.ClassDefinition.Provas
{
    /// <summary>
    /// A race organiser.
    /// </summary>
    public interface IOrganizador
    {
        /// <summary>Organiser id.</summary>
        int PK_ID { get; set; }
        /// <summary>Organiser name.</summary>
        string Nome { get; set; }
    }
}
