using System;
using System.Collections;
using SRDAL.Provas;
using SRODL.ClassDefinition.Provas;
using SRODL.Interfaces.Provas;

namespace SRBL.Provas
{
    /// <summary>
    /// Reads the participation statuses (a lookup seeded with the schema; it is not written by the program).
    /// </summary>
    public class BLEstadoParticipacao : IBLEstadoParticipacao
    {
        #region Methods
        /// <summary>All rows (IEstadoParticipacao).</summary>
        public ArrayList GetAllObjects()
        {
            return DALEstadoParticipacao.ObterTodos();
        }

        public IEstadoParticipacao GetEstadoParticipacaoByID(int id)
        {
            return DALEstadoParticipacao.ObterPorID(id);
        }

        public void Insert() { throw new NotSupportedException(); }
        public void Update() { throw new NotSupportedException(); }
        public void Delete() { throw new NotSupportedException(); }
        public void Validate() { throw new NotSupportedException(); }
        #endregion
    }
}
