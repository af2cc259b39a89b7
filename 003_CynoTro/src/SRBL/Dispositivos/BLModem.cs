/*
 * Wraps one modem for checking and saving, and reads modems through DALModem, including those not
 * yet used in a race. Insert goes through InsertWithCards with a null card list. Both check the
 * modem, then store the key returned by the data layer in PK_ID. Update saves only the modem, and
 * Delete removes it by id through DALDispositivo.
 */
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
    /// Business logic of the modems.
    /// </summary>
    public class BLModem : IBLModem
    {
        #region Fields
        private IModem pModem;
        #endregion

        #region Constructors
        public BLModem() { }

        public BLModem(IModem modem)
        {
            pModem = modem;
        }
        #endregion

        #region Methods
        public ArrayList GetAllObjects()
        {
            return DALModem.GetAll();
        }

        public IModem GetModemByID(int modemID)
        {
            return DALModem.GetByID(modemID);
        }

        /// <summary>Modems not yet configured for the race.</summary>
        public ArrayList GetModemsNotInProva(int provaID)
        {
            // The one-argument overload reuses the two-argument query, passing int.MinValue as the
            // modem id.
            return DALModem.GetNotInProva(provaID, int.MinValue);
        }

        /// <summary>Modems not yet configured for the race, plus the given modem.</summary>
        public ArrayList GetModemsNotInProva(int provaID, int modemID)
        {
            return DALModem.GetNotInProva(provaID, modemID);
        }

        public void Insert()
        {
            InsertWithCards(null);
        }

        /// <summary>Inserts the modem and its SIM card links (which get its new id) together.</summary>
        public void InsertWithCards(List<ICartaoGrupo> cards)
        {
            Validate();
            pModem.PK_ID = DALModem.Add(pModem, cards);
        }

        public void Update()
        {
            Validate();
            DALModem.Save(pModem);
        }

        public void Delete()
        {
            // Like the other device types, a modem is deleted through DALDispositivo by PK_ID.
            DALDispositivo.Remove(pModem.PK_ID);
        }

        /// <summary>
        /// A modem needs a non-blank name and IMEI and a mark id above zero. Unlike data loggers,
        /// no protocol is required.
        /// </summary>
        public void Validate()
        {
            if (String.IsNullOrWhiteSpace(pModem.Designacao))
                throw new ArgumentException("O modem tem de ter nome.", "Nome");
            if (String.IsNullOrWhiteSpace(pModem.IMEI))
                throw new ArgumentException("O modem tem de ter IMEI.", "IMEI");
            if (pModem.MarcaID <= 0)
                throw new ArgumentException("O modem tem de ter marca.", "Marca");
        }
        #endregion
    }
}
