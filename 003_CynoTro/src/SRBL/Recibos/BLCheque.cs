using System;
using System.Collections;
using SRDAL.Recibos;
using SRODL.ClassDefinition.Recibos;
using SRODL.Interfaces.Recibos;

namespace SRBL.Recibos
{
    /// <summary>
    /// Business logic of cheques.
    /// </summary>
    public class BLCheque : IBLCheque
    {
        #region Fields
        private ICheque pCheque;
        #endregion

        #region Constructors
        public BLCheque() { }

        public BLCheque(ICheque cheque)
        {
            pCheque = cheque;
        }
        #endregion

        #region Queries
        public ArrayList GetAllObjects()
        {
            return DALCheque.GetAll();
        }

        public ICheque GetChequeByID(int id)
        {
            return DALCheque.GetByID(id);
        }

        /// <summary>
        /// Cheques that can guarantee deposits of the race: not returned, without a date or dated at most dias
        /// days ago, and not used by deposits of another race.
        /// </summary>
        public ArrayList GetChequesValidos(int provaID, int dias)
        {
            return DALCheque.GetValidos(provaID, dias);
        }
        #endregion

        #region IBLStructure
        /// <summary>Inserts the entity and writes its new id into it.</summary>
        public void Insert()
        {
            Validate();
            DALCheque.Insert(pCheque);
        }

        public void Update()
        {
            Validate();
            DALCheque.Update(pCheque);
        }

        /// <summary>NotDeletedException while the row is still in use.</summary>
        public void Delete()
        {
            DALCheque.Delete(pCheque.ChequeID);
        }

        /// <summary>Checks the required fields (no database access).</summary>
        public void Validate()
        {
            if (String.IsNullOrWhiteSpace(pCheque.Numero))
                throw new ArgumentException("O número do cheque é obrigatório.", "Número");
            if (String.IsNullOrWhiteSpace(pCheque.Titular))
                throw new ArgumentException("O titular do cheque é obrigatório.", "Titular");
            if (pCheque.BancoID <= 0)
                throw new ArgumentException("O banco do cheque é obrigatório.", "Banco");
        }
        #endregion
    }
}
