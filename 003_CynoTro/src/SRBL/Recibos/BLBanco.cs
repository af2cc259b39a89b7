using System;
using System.Collections;
using SRDAL.Recibos;
using SRODL.ClassDefinition.Recibos;
using SRODL.Interfaces.Recibos;

namespace SRBL.Recibos
{
    /// <summary>
    /// Business logic of banks.
    /// </summary>
    public class BLBanco : IBLBanco
    {
        #region Fields
        private IBanco pBanco;
        #endregion

        #region Constructors
        public BLBanco() { }

        public BLBanco(IBanco banco)
        {
            pBanco = banco;
        }
        #endregion

        #region Queries
        public ArrayList GetAllObjects()
        {
            return DALBanco.GetAll();
        }

        public IBanco GetBancoByID(int id)
        {
            return DALBanco.GetByID(id);
        }
        #endregion

        #region IBLStructure
        /// <summary>Inserts the entity and writes its new id into it.</summary>
        public void Insert()
        {
            Validate();
            DALBanco.Insert(pBanco);
        }

        public void Update()
        {
            Validate();
            DALBanco.Update(pBanco);
        }

        /// <summary>NotDeletedException while the row is still in use.</summary>
        public void Delete()
        {
            DALBanco.Delete(pBanco.BancoID);
        }

        /// <summary>Checks the required fields (no database access).</summary>
        public void Validate()
        {
            if (String.IsNullOrWhiteSpace(pBanco.Nome))
                throw new ArgumentException("O nome do banco é obrigatório.", "Nome");
        }
        #endregion
    }
}
