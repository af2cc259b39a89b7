/*
 * Wraps one link between a device, an operator group and a SIM card, and reads links by device or
 * by device and group through DALCartaoGrupo. The link given to the constructor is used by Insert,
 * Update, Delete and Validate. Insert and Update check the link before calling the data layer.
 */
using System;
using System.Collections;
using SRDAL.Cartoes;
using SRODL.ClassDefinition.Cartoes;
using SRODL.Interfaces.Cartoes;

namespace SRBL.Cartoes
{
    /// <summary>
    /// Business logic of the links device / operator group / SIM card (one card per device and group).
    /// </summary>
    public class BLCartaoGrupo : IBLCartaoGrupo
    {
        #region Fields
        private ICartaoGrupo pCartaoGrupo;
        #endregion

        #region Constructors
        public BLCartaoGrupo() { }

        public BLCartaoGrupo(ICartaoGrupo cartaoGrupo)
        {
            pCartaoGrupo = cartaoGrupo;
        }
        #endregion

        #region Methods
        public ArrayList GetAllObjects()
        {
            return DALCartaoGrupo.GetAll();
        }

        /// <summary>All the links of a device.</summary>
        public ArrayList GetCartaoGrupoByID(int dispositivoID)
        {
            return DALCartaoGrupo.GetByDispositivo(dispositivoID);
        }

        /// <summary>The device's link in the operator group, or null.</summary>
        public ICartaoGrupo GetCartaoGrupoByIDAndGrupo(int dispositivoID, int grupoID)
        {
            return DALCartaoGrupo.GetByDispositivoAndGrupo(dispositivoID, grupoID);
        }

        public void Insert()
        {
            Validate();
            // Unlike the other entities, no generated key is written back here. The link is
            // identified by its own fields.
            DALCartaoGrupo.Add(pCartaoGrupo);
        }

        public void Update()
        {
            Validate();
            DALCartaoGrupo.Save(pCartaoGrupo);
        }

        public void Delete()
        {
            // The whole link is passed to the data layer rather than a single key.
            DALCartaoGrupo.Remove(pCartaoGrupo);
        }

        /// <summary>
        /// Only the group and card ids are checked. Any value of zero or less is rejected, and the
        /// device id is not checked here.
        /// </summary>
        public void Validate()
        {
            if (pCartaoGrupo.GrupoID <= 0)
                throw new ArgumentException("Tem de escolher o grupo.", "Grupo");
            if (pCartaoGrupo.CartaoID <= 0)
                throw new ArgumentException("Tem de escolher o cartão.", "Cartão");
        }
        #endregion
    }
}
