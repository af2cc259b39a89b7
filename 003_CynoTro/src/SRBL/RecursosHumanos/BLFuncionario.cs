/*
 * Employee business logic: each instance wraps the one employee given to its constructor, and
 * Insert and Update check it with Validate before handing it to the static DALFuncionario methods,
 * while the queries ignore that employee and read straight from DALFuncionario.
 */
using System;
using System.Collections;
using SRDAL.RecursosHumanos;
using SRODL.ClassDefinition.RecursosHumanos;
using SRODL.Interfaces.RecursosHumanos;

namespace SRBL.RecursosHumanos
{
    /// <summary>
    /// Business logic of employees.
    /// </summary>
    public class BLFuncionario : IBLFuncionario
    {
        #region Fields
        private IFuncionario pFuncionario;
        #endregion

        #region Constructors
        /// <summary>
        /// Enough for the queries; Insert, Update, Delete and Validate read pFuncionario and so
        /// need the other constructor.
        /// </summary>
        public BLFuncionario() { }

        public BLFuncionario(IFuncionario funcionario)
        {
            pFuncionario = funcionario;
        }
        #endregion

        #region Queries
        public ArrayList GetAllObjects()
        {
            return DALFuncionario.GetAll();
        }

        public IFuncionario GetFuncionarioByID(int id)
        {
            return DALFuncionario.GetByID(id);
        }
        #endregion

        #region IBLStructure
        /// <summary>Inserts the entity and writes its new id into it.</summary>
        public void Insert()
        {
            // A failed check throws before any write happens.
            Validate();
            DALFuncionario.Insert(pFuncionario);
        }

        public void Update()
        {
            Validate();
            DALFuncionario.Update(pFuncionario);
        }

        /// <summary>NotDeletedException while the row is still in use.</summary>
        public void Delete()
        {
            // Only PK_ID is read here, so no validation is needed.
            DALFuncionario.Delete(pFuncionario.PK_ID);
        }

        /// <summary>Checks the required fields (no database access).</summary>
        public void Validate()
        {
            // A name of only spaces, such as "  ", fails just like null or "".
            if (String.IsNullOrWhiteSpace(pFuncionario.Nome))
                throw new ArgumentException("O nome do funcionário é obrigatório.", "Nome");
        }
        #endregion
    }
}
