/*
 * Holds one employee-function assignment for a race by reference and forwards its reads and writes
 * to the data layer after Validate. The row is addressed by a surrogate id, not by race, employee
 * and function, and that id lives only on the concrete FuncaoProva class: Insert stores it there
 * and RowID reads it back for Update and Delete.
 */
using System;
using System.Collections;
using SRDAL.Provas;
using SRODL.ClassDefinition.Provas;
using SRODL.Interfaces.Provas;

namespace SRBL.Provas
{
    /// <summary>
    /// Business logic of the functions of employees in races. PessoaID and FuncaoID may be changed before
    /// Update: the row is found by its hidden surrogate id.
    /// </summary>
    public class BLFuncaoProva : IBLFuncaoProva
    {
        #region Fields
        private IFuncaoProva pFuncaoProva;
        #endregion

        #region Constructors
        public BLFuncaoProva() { }

        public BLFuncaoProva(IFuncaoProva funcaoProva)
        {
            pFuncaoProva = funcaoProva;
        }
        #endregion

        #region Queries
        public ArrayList GetAllObjects()
        {
            return DALFuncaoProva.GetAll();
        }

        public ArrayList GetFuncaoProvaByProvaID(int provaID)
        {
            return DALFuncaoProva.GetByProvaID(provaID);
        }
        #endregion

        #region IBLStructure
        public void Insert()
        {
            Validate();
            // The data layer returns the new surrogate id; it can only be kept when the object is
            // the concrete FuncaoProva type.
            int id = DALFuncaoProva.Insert(pFuncaoProva);
            FuncaoProva f = pFuncaoProva as FuncaoProva;
            if (f != null)
                f.ID = id;
        }

        public void Update()
        {
            Validate();
            // The surrogate id locates the row, so the changed employee or function values are
            // written over it.
            DALFuncaoProva.Update(RowID(), pFuncaoProva);
        }

        public void Delete()
        {
            DALFuncaoProva.Delete(RowID());
        }

        /// <summary>Race, employee and function are required.</summary>
        public void Validate()
        {
            if (pFuncaoProva.ProvaID <= 0)
                throw new ArgumentException("A prova é obrigatória.", "Prova");
            if (pFuncaoProva.PessoaID <= 0)
                throw new ArgumentException("O funcionário é obrigatório.", "Funcionário");
            if (pFuncaoProva.FuncaoID <= 0)
                throw new ArgumentException("A função é obrigatória.", "Função");
        }
        #endregion

        #region Private Methods
        private int RowID()
        {
            FuncaoProva f = pFuncaoProva as FuncaoProva;
            // Other IFuncaoProva implementations carry no surrogate id, so int.MinValue is handed
            // to the data layer in its place.
            return f != null ? f.ID : int.MinValue;
        }
        #endregion
    }
}
