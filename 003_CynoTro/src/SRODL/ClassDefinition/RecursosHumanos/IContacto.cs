using System;

namespace SRODL.ClassDefinition.RecursosHumanos
{
    /// <summary>
    /// A contact (phone, e-mail, ...) of a person.
    /// </summary>
    public interface IContacto : ICloneable
    {
        int PK_ID { get; set; }
        /// <summary>Id of the person (IPessoa.PK_ID) the contact belongs to.</summary>
        int PessoaID { get; set; }
        /// <summary>Id of the contact type (ITipoContacto.PK_ID).</summary>
        int TipoID { get; set; }
        string Valor { get; set; }
    }
}
