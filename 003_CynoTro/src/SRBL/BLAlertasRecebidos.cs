using System;
using System.Collections;
using System.Collections.Generic;
using SafetyEngine.Entities;
using SRDAL;
using SRODL.Enums;
using SRODL.Interfaces;

namespace SRBL
{
    /// <summary>
    /// Business logic of the alerts received from the units: the engine inserts them, the alert
    /// screens read the newest per vehicle.
    /// </summary>
    public class BLAlertasRecebidos : IBLAlertasRecebidos
    {
        #region Fields
        private IAlertaRecebido pAlerta;
        #endregion

        #region Constructors
        public BLAlertasRecebidos() { }

        public BLAlertasRecebidos(IAlertaRecebido alerta)
        {
            pAlerta = alerta;
        }
        #endregion

        #region Methods
        public ArrayList GetAllObjects()
        {
            return DALAlertasRecebidos.GetAll();
        }

        /// <summary>The newest alert of each vehicle of the stage whose participation is in the given state, keyed by VeiculoID.</summary>
        public Dictionary<int, IAlertaRecebido> GetUltimosAlertas(int provaID, int etapaID, EstadoParticipacaoEnum estado)
        {
            Dictionary<int, IAlertaRecebido> result = new Dictionary<int, IAlertaRecebido>();
            foreach (IAlertaRecebido a in DALAlertasRecebidos.GetUltimos(provaID, etapaID, (int)estado))
                result[a.VeiculoID] = a;
            return result;
        }

        public void Insert()
        {
            Validate();
            DALAlertasRecebidos.Add(pAlerta);
        }

        public void Update() { throw new NotSupportedException(); }
        public void Delete() { throw new NotSupportedException(); }

        public void Validate()
        {
            if (pAlerta.ProvaID <= 0)
                throw new ArgumentException("O alerta tem de pertencer a uma prova.", "Prova");
            if (pAlerta.EtapaID <= 0)
                throw new ArgumentException("O alerta tem de pertencer a uma etapa.", "Etapa");
            if (pAlerta.VeiculoID <= 0)
                throw new ArgumentException("O alerta tem de pertencer a um veículo.", "Veículo");
        }
        #endregion
    }
}
