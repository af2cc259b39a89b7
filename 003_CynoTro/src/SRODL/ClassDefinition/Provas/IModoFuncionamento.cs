using System;

namespace SRODL.ClassDefinition.Provas
{
    /// <summary>
    /// An operating mode of a race modem (lookup).
    /// </summary>
    public interface IModoFuncionamento
    {
        /// <summary>Mode id.</summary>
        int PK_ID { get; set; }
        /// <summary>Mode name.</summary>
        string Modo { get; set; }
    }
}
