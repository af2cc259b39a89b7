/*
 * Serves the contact-type lookup as read-only, passing both queries straight to DALTipoContacto.
 */
using System;
using System.Collections;
using SRDAL.RecursosHumanos;
using SRODL.ClassDefinition.RecursosHumanos;
using SRODL.Interfaces.RecursosHumanos;

namespace SRBL.RecursosHumanos
{
    /// <summary>
    /// Business logic of contact types: a read-only lookup (the rows are seeded with the schema).
    /// </summary>
    public class BLTipoContacto : IBLTipoContacto
    {
        #region Constructors
        /// <summary>
        /// No field is kept, so this class holds no state between calls.
        /// </summary>
        public BLTipoContacto() { }
        #endregion

        #region Queries
        public ArrayList GetAllObjects()
        {
            return DALTipoContacto.GetAll();
        }

        public ITipoContacto GetTipoContactoByID(int tipoContactoID)
        {
            return DALTipoContacto.GetByID(tipoContactoID);
        }
        #endregion

        #region IBLStructure
        /// <summary>
        /// Every write member, and Validate too, throws NotSupportedException, so callers working
        /// through the shared interface must not call them on this class.
        /// </summary>
        public void Insert() { throw new NotSupportedException(); }
        public void Update() { throw new NotSupportedException(); }
        public void Delete() { throw new NotSupportedException(); }
        public void Validate() { throw new NotSupportedException(); }
        #endregion
    }
}
