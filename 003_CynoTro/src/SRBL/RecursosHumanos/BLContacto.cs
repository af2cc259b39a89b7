/*
 * Wraps one contact, held by reference, and passes reads and writes to DALContacto, which does the
 * database work. Insert and Update run Validate first, so a contact missing its person, type or
 * value raises ArgumentException before the data layer is called; Delete skips validation and
 * needs only PK_ID.
 */
using System;
using System.Collections;
using SRDAL.RecursosHumanos;
using SRODL.ClassDefinition.RecursosHumanos;
using SRODL.Interfaces.RecursosHumanos;

namespace SRBL.RecursosHumanos
{
    /// <summary>
    /// Business logic of the contacts of a person (pilot or employee).
    /// </summary>
    public class BLContacto : IBLContacto
    {
        #region Fields
        /// <summary>
        /// Set only by the second constructor; with the parameterless one, only the queries can be
        /// used, since Insert, Update, Delete and Validate all read this field.
        /// </summary>
        private IContacto pContacto;
        #endregion

        #region Constructors
        public BLContacto() { }

        public BLContacto(IContacto contacto)
        {
            pContacto = contacto;
        }
        #endregion

        #region Queries
        public ArrayList GetAllObjects()
        {
            return DALContacto.GetAll();
        }

        public ArrayList GetContactosByPessoaID(int pessoaID)
        {
            return DALContacto.GetByPessoaID(pessoaID);
        }
        #endregion

        #region IBLStructure
        /// <summary>Inserts the contact and writes its new id into it.</summary>
        public void Insert()
        {
            Validate();
            DALContacto.Insert(pContacto);
        }

        public void Update()
        {
            Validate();
            DALContacto.Update(pContacto);
        }

        public void Delete()
        {
            DALContacto.Delete(pContacto.PK_ID);
        }

        /// <summary>The person, the type and the value are required.</summary>
        public void Validate()
        {
            // The checks run in this order and stop at the first failure; the second
            // ArgumentException argument names the field, so a contact with PessoaID 0 and an
            // empty value reports Pessoa.
            if (pContacto.PessoaID <= 0)
                throw new ArgumentException("O contacto tem de pertencer a uma pessoa.", "Pessoa");
            if (pContacto.TipoID <= 0)
                throw new ArgumentException("O tipo de contacto é obrigatório.", "Tipo");
            if (String.IsNullOrWhiteSpace(pContacto.Valor))
                throw new ArgumentException("O contacto é obrigatório.", "Contacto");
        }
        #endregion
    }
}
