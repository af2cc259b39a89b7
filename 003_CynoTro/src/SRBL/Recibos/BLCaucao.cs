using System;
using System.Collections;
using SRDAL.Recibos;
using SRODL.ClassDefinition.Recibos;
using SRODL.Interfaces.Recibos;

namespace SRBL.Recibos
{
    /// <summary>
    /// Business logic of race deposits (pledges). Insert writes the new number into CaucaoID, because the
    /// receipt is printed with it right after.
    /// </summary>
    public class BLCaucao : IBLCaucao
    {
        #region Fields
        private ICaucao pCaucao;
        #endregion

        #region Constructors
        public BLCaucao() { }

        public BLCaucao(ICaucao caucao)
        {
            pCaucao = caucao;
        }
        #endregion

        #region Queries
        public ArrayList GetAllObjects()
        {
            return DALCaucao.GetAll();
        }

        public ArrayList GetCaucaoByProvaID(int provaID)
        {
            return DALCaucao.GetByProvaID(provaID);
        }
        #endregion

        #region IBLStructure
        public void Insert()
        {
            Validate();
            DALCaucao.Insert(pCaucao);
        }

        public void Update()
        {
            Validate();
            DALCaucao.Update(pCaucao);
        }

        public void Delete()
        {
            DALCaucao.Delete(pCaucao.CaucaoID);
        }

        /// <summary>Race and vehicle are required, and a cheque unless paid in cash.</summary>
        public void Validate()
        {
            if (pCaucao.ProvaID <= 0)
                throw new ArgumentException("A prova é obrigatória.", "Prova");
            if (pCaucao.VeiculoID <= 0)
                throw new ArgumentException("O veículo é obrigatório.", "Veículo");
            if (!pCaucao.Numerario && pCaucao.ChequeID <= 0)
                throw new ArgumentException("O cheque é obrigatório.", "Cheque");
        }
        #endregion
    }
}
