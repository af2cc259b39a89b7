/*
 * Wraps one SIM card status for checking and saving, and reads statuses through
 * DALEstadoCartaoSIM. The status given to the constructor is shared by every write method. Insert
 * and Update call Validate first, so a status with no name is never stored.
 */
using System;
using System.Collections;
using SRDAL.Cartoes;
using SRODL.ClassDefinition.Cartoes;
using SRODL.Interfaces.Cartoes;

namespace SRBL.Cartoes
{
    /// <summary>
    /// Business logic of the SIM card statuses.
    /// </summary>
    public class BLEstadoCartao : IBLEstadoCartao
    {
        #region Fields
        private IEstadoCartaoSIM pEstado;
        #endregion

        #region Constructors
        public BLEstadoCartao() { }

        public BLEstadoCartao(IEstadoCartaoSIM estado)
        {
            pEstado = estado;
        }
        #endregion

        #region Methods
        public ArrayList GetAllObjects()
        {
            return DALEstadoCartaoSIM.GetAll();
        }

        public IEstadoCartaoSIM GetEstadoCartaoByID(int estadoID)
        {
            return DALEstadoCartaoSIM.GetByID(estadoID);
        }

        public void Insert()
        {
            Validate();
            // The key returned by the data layer is stored in PK_ID so that later updates and
            // deletes can find the row.
            pEstado.PK_ID = DALEstadoCartaoSIM.Add(pEstado);
        }

        public void Update()
        {
            Validate();
            DALEstadoCartaoSIM.Save(pEstado);
        }

        /// <summary>NotDeletedException while a card has this status.</summary>
        public void Delete()
        {
            DALEstadoCartaoSIM.Remove(pEstado.PK_ID);
        }

        public void Validate()
        {
            // A null, empty or whitespace-only Status text is rejected.
            if (String.IsNullOrWhiteSpace(pEstado.Status))
                throw new ArgumentException("O estado tem de ter nome.", "Estado");
        }
        #endregion
    }
}
