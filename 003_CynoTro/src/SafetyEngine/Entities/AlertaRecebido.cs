/*
 * Mutable carrier behind the read-only IAlertaRecebido view: every property has a setter over a
 * private field. The ID fields start at int.MinValue rather than 0, so an ID never assigned
 * differs from a real zero. Clone is a shallow MemberwiseClone, and that copy is independent
 * because every field is a value type or an immutable string.
 */
using System;

namespace SafetyEngine.Entities
{
    /// <summary>
    /// An alert received from a unit (written by the engine, read by the alert screens).
    /// </summary>
    public class AlertaRecebido : IAlertaRecebido
    {
        #region Fields
        /// <summary>
        /// int.MinValue marks an ID not yet set, as for the four IDs below.
        /// </summary>
        private int pProvaID = int.MinValue;
        private int pEtapaID = int.MinValue;
        private int pVeiculoID = int.MinValue;
        private int pSafetyBoxID = int.MinValue;
        private int pProtocoloID = int.MinValue;
        /// <summary>
        /// The text fields start empty rather than null, though the setters still accept null.
        /// </summary>
        private string pValor = "";
        /// <summary>
        /// Left at DateTime.MinValue, and the position fields at 0, until the engine fills them.
        /// </summary>
        private DateTime pData;
        private double pLatitude;
        private double pLongitude;
        private double pVelocidade;
        private double pRumo;
        private int pSatelites;
        private string pDescricao = "";
        /// <summary>
        /// Priority starts at 2 when no alert code has set it.
        /// </summary>
        private int pPrioridade = 2;
        private string pSom = "";
        #endregion

        #region Constructors
        public AlertaRecebido() { }
        #endregion

        #region Properties
        public int ProvaID { get { return pProvaID; } set { pProvaID = value; } }
        public int EtapaID { get { return pEtapaID; } set { pEtapaID = value; } }
        public int VeiculoID { get { return pVeiculoID; } set { pVeiculoID = value; } }
        public int SafetyBoxID { get { return pSafetyBoxID; } set { pSafetyBoxID = value; } }
        public int ProtocoloID { get { return pProtocoloID; } set { pProtocoloID = value; } }
        public string Valor { get { return pValor; } set { pValor = value; } }
        public DateTime Data { get { return pData; } set { pData = value; } }
        public double Latitude { get { return pLatitude; } set { pLatitude = value; } }
        public double Longitude { get { return pLongitude; } set { pLongitude = value; } }
        public double Velocidade { get { return pVelocidade; } set { pVelocidade = value; } }
        public double Rumo { get { return pRumo; } set { pRumo = value; } }
        public int Satelites { get { return pSatelites; } set { pSatelites = value; } }
        public string Descricao { get { return pDescricao; } set { pDescricao = value; } }
        public int Prioridade { get { return pPrioridade; } set { pPrioridade = value; } }
        public string Som { get { return pSom; } set { pSom = value; } }
        #endregion

        #region ICloneable
        /// <summary>
        /// A memberwise copy, so later setter calls on either object do not affect the other.
        /// </summary>
        public object Clone() { return MemberwiseClone(); }
        #endregion
    }
}
