using System;
using System.Collections;
using System.Collections.Generic;
using SRDAL.Dispositivos;
using SRODL.ClassDefinition.Cartoes;
using SRODL.ClassDefinition.Dispositivos;
using SRODL.Interfaces.Dispositivos;

namespace SRBL.Dispositivos
{
    /// <summary>
    /// Business logic of the units (safety boxes) and of their SIM card links.
    /// </summary>
    public class BLSafetyBox : IBLSafetyBox
    {
        #region Fields
        private ISafetyBox pSafetyBox;
        #endregion

        #region Constructors
        public BLSafetyBox() { }

        public BLSafetyBox(ISafetyBox safetyBox)
        {
            pSafetyBox = safetyBox;
        }
        #endregion

        #region Methods
        public ArrayList GetAllObjects()
        {
            return DALSafetyBox.GetAll();
        }

        public ISafetyBox GetSafetyBoxByID(int safetyBoxID)
        {
            return DALSafetyBox.GetByID(safetyBoxID);
        }

        /// <summary>Units that no participant of the race uses.</summary>
        public ArrayList GetSafetyBoxNotInProva(int provaID)
        {
            return DALSafetyBox.GetNotInProva(provaID, int.MinValue);
        }

        /// <summary>Units that no participant of the race uses, plus the given unit.</summary>
        public ArrayList GetSafetyBoxNotInProva(int provaID, int safetyBoxID)
        {
            return DALSafetyBox.GetNotInProva(provaID, safetyBoxID);
        }

        public void Insert()
        {
            InsertWithCards(null);
        }

        /// <summary>Inserts the unit and its SIM card links (which get its new id) together.</summary>
        public void InsertWithCards(List<ICartaoGrupo> cards)
        {
            Validate();
            pSafetyBox.PK_ID = DALSafetyBox.Add(pSafetyBox, cards);
        }

        public void Update()
        {
            Validate();
            DALSafetyBox.Save(pSafetyBox, null);
        }

        /// <summary>Updates the unit and makes its SIM card links exactly the given ones.</summary>
        public void UpdateWithCards(List<ICartaoGrupo> cards)
        {
            Validate();
            DALSafetyBox.Save(pSafetyBox, cards ?? new List<ICartaoGrupo>());
        }

        public void Delete()
        {
            DALDispositivo.Remove(pSafetyBox.PK_ID);
        }

        public void Validate()
        {
            if (String.IsNullOrWhiteSpace(pSafetyBox.Designacao))
                throw new ArgumentException("A unidade tem de ter nome.", "Nome");
            if (String.IsNullOrWhiteSpace(pSafetyBox.UnitID))
                throw new ArgumentException("A unidade tem de ter ID.", "ID");
            if (pSafetyBox.MarcaID <= 0)
                throw new ArgumentException("A unidade tem de ter marca.", "Marca");
            if (pSafetyBox.ProtocoloID <= 0)
                throw new ArgumentException("A unidade tem de ter protocolo.", "Protocolo");
        }
        #endregion
    }
}
