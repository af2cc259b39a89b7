using System;
using System.Collections;
using SRDAL.Provas;
using SRODL.ClassDefinition.Provas;
using SRODL.Interfaces.Provas;

namespace SRBL.Provas
{
    /// <summary>
    /// Reads the race and stage statuses (a lookup seeded with the schema; it is not written by the program).
    /// </summary>
    public class BLEstadoEtapaProva : IBLEstadoEtapaProva
    {
        #region Methods
        /// <summary>All rows (IEstadoEtapaProva).</summary>
        public ArrayList GetAllObjects()
        {
            return DALEstadoEtapaProva.ObterTodos();
        }

        public IEstadoEtapaProva GetEstadoEtapaProvaByID(int id)
        {
            return DALEstadoEtapaProva.ObterPorID(id);
        }

        public void Insert() { throw new NotSupportedException(); }
        public void Update() { throw new NotSupportedException(); }
        public void Delete() { throw new NotSupportedException(); }
        public void Validate() { throw new NotSupportedException(); }
        #endregion
    }
}
