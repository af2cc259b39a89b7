/*
 * Holds one stop report as plain state, with no logic of its own. Each property reads and writes
 * its own backing field without checks, so the caller or the data layer fills the object after the
 * parameterless constructor.
 */
using System;

namespace SRODL.ClassDefinition.Anomalias
{
    /// <summary>
    /// A stop report (ticket) of a vehicle found stopped during a stage; PK_ID is the ticket number.
    /// </summary>
    public class AnomaliaParagem : IAnomaliaParagem
    {
        #region Fields
        private int pPK_ID;
        private int pProvaID;
        private int pEtapaID;
        private int pVeiculoID;
        /// <summary>
        /// Both times stay DateTime.MinValue until assigned, because no constructor sets them.
        /// </summary>
        private DateTime pDataParagem;
        private DateTime pDataImpressao;
        /// <summary>
        /// Single precision keeps about seven significant digits, so a latitude such as 38.72231
        /// keeps roughly four or five decimals.
        /// </summary>
        private float pLatitude;
        private float pLongitude;
        /// <summary>
        /// Starts as non-null empty text, so remarks read safely before being set; the setter still
        /// accepts null.
        /// </summary>
        private string pObservacoes = "";
        #endregion

        #region Constructors
        /// <summary>An empty instance, filled by the caller or the DAL.</summary>
        public AnomaliaParagem() { }
        #endregion

        #region Properties
        public int PK_ID { get { return pPK_ID; } set { pPK_ID = value; } }
        public int ProvaID { get { return pProvaID; } set { pProvaID = value; } }
        public int EtapaID { get { return pEtapaID; } set { pEtapaID = value; } }
        public int VeiculoID { get { return pVeiculoID; } set { pVeiculoID = value; } }
        public DateTime DataParagem { get { return pDataParagem; } set { pDataParagem = value; } }
        public DateTime DataImpressao { get { return pDataImpressao; } set { pDataImpressao = value; } }
        public float Latitude { get { return pLatitude; } set { pLatitude = value; } }
        public float Longitude { get { return pLongitude; } set { pLongitude = value; } }
        public string Observacoes { get { return pObservacoes; } set { pObservacoes = value; } }
        #endregion
    }
}
