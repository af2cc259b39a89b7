using System.Collections;
using SRBL;

namespace SRODL.Interfaces.RecursosHumanos
{
    /// <summary>
    /// Business logic of contacts of persons.
    /// </summary>
    public interface IBLContacto : IBLStructure
    {
        /// <summary>The contacts (IContacto) of a pilot or employee.</summary>
        ArrayList GetContactosByPessoaID(int pessoaID);
    }
}
