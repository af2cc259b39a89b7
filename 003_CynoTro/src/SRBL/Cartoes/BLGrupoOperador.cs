/*
 * Wraps one operator group for checking and saving, and reads groups through DALGrupoOperador. The
 * group passed to the constructor is used by Insert, Update, Delete and Validate. The writes check
 * the group first; Insert then copies the new key into PK_ID, and Delete uses only that key.
 */
using System;
using System.Collections;
using SRDAL.Cartoes;
using SRODL.ClassDefinition.Cartoes;
using SRODL.Interfaces.Cartoes;

namespace SRBL.Cartoes
{
    /// <summary>
    /// Business logic of the operator groups.
    /// </summary>
    public class BLGrupoOperador : IBLGrupoOperador
    {
        #region Fields
        private IGrupoOperador pGrupoOperador;
        #endregion

        #region Constructors
        public BLGrupoOperador() { }

        public BLGrupoOperador(IGrupoOperador grupoOperador)
        {
            pGrupoOperador = grupoOperador;
        }
        #endregion

        #region Methods
        public ArrayList GetAllObjects()
        {
            return DALGrupoOperador.GetAll();
        }

        public IGrupoOperador GetGrupoOperadorByID(int grupoOperadorID)
        {
            return DALGrupoOperador.GetByID(grupoOperadorID);
        }

        public void Insert()
        {
            Validate();
            pGrupoOperador.PK_ID = DALGrupoOperador.Add(pGrupoOperador);
        }

        public void Update()
        {
            Validate();
            DALGrupoOperador.Save(pGrupoOperador);
        }

        public void Delete()
        {
            DALGrupoOperador.Remove(pGrupoOperador.PK_ID);
        }

        /// <summary>
        /// A group needs a non-blank Description and an IndicativoID above zero. The description is
        /// checked first, so a group missing both reports only the name.
        /// </summary>
        public void Validate()
        {
            if (String.IsNullOrWhiteSpace(pGrupoOperador.Description))
                throw new ArgumentException("O grupo tem de ter nome.", "Nome");
            if (pGrupoOperador.IndicativoID <= 0)
                throw new ArgumentException("O grupo tem de ter indicativo.", "Indicativo do País");
        }
        #endregion
    }
}
