using System;
using System.Collections;
using SRDAL.Provas;
using SRODL.ClassDefinition.Provas;
using SRODL.Interfaces.Provas;

namespace SRBL.Provas
{
    /// <summary>
    /// Reads the modem operating modes (a lookup seeded with the schema; it is not written by the program).
    /// </summary>
    public class BLModoFuncionamento : IBLModoFuncionamento
    {
        #region Methods
        /// <summary>All rows (IModoFuncionamento).</summary>
        public ArrayList GetAllObjects()
        {
            return DALModoFuncionamento.ObterTodos();
        }

        public IModoFuncionamento GetModoFuncionamentoByID(int id)
        {
            return DALModoFuncionamento.ObterPorID(id);
        }

        public void Insert() { throw new NotSupportedException(); }
        public void Update() { throw new NotSupportedException(); }
        public void Delete() { throw new NotSupportedException(); }
        public void Validate() { throw new NotSupportedException(); }
        #endregion
    }
}
