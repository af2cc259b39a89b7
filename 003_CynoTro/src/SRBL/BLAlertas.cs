/*
 * Wraps one alert given at construction: Insert and Update run Validate before handing the alert
 * to DALAlertas, while Delete removes it by protocol ID and value without validating. The list
 * queries are static DAL calls that ignore the wrapped alert, so the parameterless constructor is
 * enough for them, but it leaves the alert null for the other methods.
 */
using System;
using System.Collections;
using SRDAL;
using SRODL.ClassDefinition;
using SRODL.Interfaces;

namespace SRBL
{
    /// <summary>
    /// Business logic of the protocols' alert codes.
    /// </summary>
    public class BLAlertas : IBLAlertas
    {
        #region Fields
        private IAlertas pAlerta;
        #endregion

        #region Constructors
        public BLAlertas() { }

        public BLAlertas(IAlertas alerta)
        {
            pAlerta = alerta;
        }
        #endregion

        #region Methods
        public ArrayList GetAllObjects()
        {
            return DALAlertas.GetAll();
        }

        public ArrayList GetAlertasByProtocoloID(int protocoloID)
        {
            return DALAlertas.GetByProtocolo(protocoloID);
        }

        public void Insert()
        {
            Validate();
            DALAlertas.Add(pAlerta);
        }

        public void Update()
        {
            Validate();
            DALAlertas.Save(pAlerta);
        }

        /// <summary>NotDeletedException while a race uses the alert.</summary>
        public void Delete()
        {
            DALAlertas.Remove(pAlerta.ProtocoloID, pAlerta.Valor);
        }

        /// <summary>
        /// Checks run in order and the first failure throws: first a ProtocoloID of 0 or less, then
        /// a Valor that is null, empty or only whitespace.
        /// </summary>
        public void Validate()
        {
            if (pAlerta.ProtocoloID <= 0)
                throw new ArgumentException("O alerta tem de pertencer a um protocolo.", "Protocolo");
            if (String.IsNullOrWhiteSpace(pAlerta.Valor))
                throw new ArgumentException("O alerta tem de ter valor.", "Valor");
        }
        #endregion
    }
}
