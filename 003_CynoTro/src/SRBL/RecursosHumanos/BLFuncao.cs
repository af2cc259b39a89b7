using System;
using System.Collections;
using SRDAL.RecursosHumanos;
using SRODL.ClassDefinition.RecursosHumanos;
using SRODL.Interfaces.RecursosHumanos;

namespace SRBL.RecursosHumanos
{
    /// <summary>
    /// Business logic of functions (roles).
    /// </summary>
    public class BLFuncao : IBLFuncao
    {
        #region Fields
        private IFuncao pFuncao;
        #endregion

        #region Constructors
        public BLFuncao() { }

        public BLFuncao(IFuncao funcao)
        {
            pFuncao = funcao;
        }
        #endregion

        #region Queries
        public ArrayList GetAllObjects()
        {
            return DALFuncao.GetAll();
        }

        public IFuncao GetFuncaoByID(int id)
        {
            return DALFuncao.GetByID(id);
        }
        #endregion

        #region IBLStructure
        /// <summary>Inserts the entity and writes its new id into it.</summary>
        public void Insert()
        {
            Validate();
            DALFuncao.Insert(pFuncao);
        }

        public void Update()
        {
            Validate();
            DALFuncao.Update(pFuncao);
        }

        /// <summary>NotDeletedException while the row is still in use.</summary>
        public void Delete()
        {
            DALFuncao.Delete(pFuncao.PK_ID);
        }

        /// <summary>Checks the required fields (no database access).</summary>
        public void Validate()
        {
            if (String.IsNullOrWhiteSpace(pFuncao.FuncaoDescr))
                throw new ArgumentException("A descrição da função é obrigatória.", "Descrição");
        }
        #endregion
    }
}
