/*
 * Wraps one per-race unit alert given at construction: Insert and Update call Validate and then
 * DALAlertasProva, while Delete passes the whole object to the DAL without validating. The read
 * methods go straight to the DAL and ignore the wrapped alert, so they work after the
 * parameterless constructor, which leaves it null.
 */
using System;
using System.Collections;
using SRDAL;
using SRODL.ClassDefinition;
using SRODL.Interfaces;

namespace SRBL
{
    /// <summary>
    /// Business logic of the alerts enabled per unit in a race.
    /// </summary>
    public class BLAlertasProva : IBLAlertasProva
    {
        #region Fields
        private IAlertasProva pAlerta;
        #endregion

        #region Constructors
        public BLAlertasProva() { }

        public BLAlertasProva(IAlertasProva alerta)
        {
            pAlerta = alerta;
        }
        #endregion

        #region Methods
        public ArrayList GetAllObjects()
        {
            return DALAlertasProva.GetAll();
        }

        public ArrayList GetAlertasProvaByProvaAndSafetyBox(int provaID, int safetyBoxID)
        {
            return DALAlertasProva.GetByProvaAndSafetyBox(provaID, safetyBoxID);
        }

        /// <summary>The unit's alert in the race, or null.</summary>
        public IAlertasProva GetAlertasProvaByID(int provaID, int safetyBoxID, string valor)
        {
            // provaID, safetyBoxID and valor together select one entry.
            return DALAlertasProva.GetByID(provaID, safetyBoxID, valor);
        }

        public void Insert()
        {
            Validate();
            DALAlertasProva.Add(pAlerta);
        }

        public void Update()
        {
            Validate();
            DALAlertasProva.Save(pAlerta);
        }

        public void Delete()
        {
            DALAlertasProva.Remove(pAlerta);
        }

        /// <summary>
        /// Four checks run in order and the first failure throws. With ProvaID 0 and an empty
        /// Valor, for example, the error names Prova, not Alerta. Each ID must be positive, and
        /// Valor must contain at least one non-whitespace character.
        /// </summary>
        public void Validate()
        {
            if (pAlerta.ProvaID <= 0)
                throw new ArgumentException("O alerta tem de pertencer a uma prova.", "Prova");
            if (pAlerta.SafetyBoxID <= 0)
                throw new ArgumentException("O alerta tem de pertencer a uma unidade.", "Unidade");
            if (pAlerta.ProtocoloID <= 0)
                throw new ArgumentException("A unidade tem de ter protocolo.", "Protocolo");
            if (String.IsNullOrWhiteSpace(pAlerta.Valor))
                throw new ArgumentException("Tem de escolher o alerta.", "Alerta");
        }
        #endregion
    }
}
