using System;

namespace SRODL.ClassDefinition.Provas
{
    /// <summary>
    /// A country dialling code (digits without "+", e.g. "351") and its country.
    /// </summary>
    public interface IIndicativo
    {
        /// <summary>Code id.</summary>
        int PK_ID { get; set; }
        /// <summary>Dialling code digits.</summary>
        string Codigo { get; set; }
        /// <summary>Country.</summary>
        string Pais { get; set; }
    }
}
