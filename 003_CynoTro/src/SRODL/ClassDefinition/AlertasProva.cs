/*
 * Records whether one alert value of a protocol is switched on for one unit in one race. The
 * parameterless constructor leaves the ids at int.MinValue and the alert active; the full
 * constructor sets all five fields.
 */
using System;

namespace SRODL.ClassDefinition
{
    /// <summary>
    /// An alert enabled (or not) for a unit in a race.
    /// </summary>
    public class AlertasProva : IAlertasProva
    {
        #region Fields
        /// <summary>
        /// The three ids use int.MinValue as "not set", so the default instance points at no race,
        /// unit or protocol.
        /// </summary>
        private int pProvaID = int.MinValue;
        private int pSafetyBoxID = int.MinValue;
        private int pProtocoloID = int.MinValue;
        private string pValor = "";
        /// <summary>
        /// Alerts are active unless the caller turns them off.
        /// </summary>
        private bool pActivo = true;
        #endregion

        #region Constructors
        public AlertasProva() { }

        /// <summary>
        /// The argument order puts valor before protocoloID, unlike the field order, so callers
        /// passing two ints and a string must watch the positions.
        /// </summary>
        public AlertasProva(int provaID, int safetyBoxID, string valor, int protocoloID, bool activo)
        {
            pProvaID = provaID;
            pSafetyBoxID = safetyBoxID;
            pValor = valor;
            pProtocoloID = protocoloID;
            pActivo = activo;
        }
        #endregion

        #region Properties
        public int ProvaID { get { return pProvaID; } set { pProvaID = value; } }
        public int SafetyBoxID { get { return pSafetyBoxID; } set { pSafetyBoxID = value; } }
        public int ProtocoloID { get { return pProtocoloID; } set { pProtocoloID = value; } }
        public string Valor { get { return pValor; } set { pValor = value; } }
        public bool Activo { get { return pActivo; } set { pActivo = value; } }
        #endregion

        #region ICloneable
        /// <summary>
        /// Because every field is a value type or a string, this memberwise copy is independent of
        /// the original.
        /// </summary>
        public object Clone() { return MemberwiseClone(); }
        #endregion
    }
}
