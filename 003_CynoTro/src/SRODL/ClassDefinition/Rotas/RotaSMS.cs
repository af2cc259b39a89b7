/*
 * Holds one position received by SMS as a mutable record: its own PK_ID, the race, stage and
 * vehicle, its time, Longitude, Latitude and Altitude, speed, heading and satellite count. Only
 * the empty constructor exists, so every value comes through the properties.
 */
using System;

namespace SRODL.ClassDefinition.Rotas
{
    /// <summary>
    /// A position of a participant received by SMS.
    /// </summary>
    public class RotaSMS : IRotaSMS
    {
        #region Fields
        /// <summary>
        /// Reads 0 until PK_ID is assigned.
        /// </summary>
        private int pPK_ID;
        private int pProvaID;
        private int pEtapaID;
        private int pVeiculoID;
        private DateTime pData;
        private double pLongitude;
        private double pLatitude;
        /// <summary>
        /// A double beside the coordinates; RotaGPS has no such field, while this type has no unit
        /// id, sensor value or Cobertura.
        /// </summary>
        private double pAltitude;
        private int pVelocidade;
        private int pRumo;
        private int pSatelites;
        #endregion

        #region Constructors
        /// <summary>An empty instance, filled by the caller or the DAL.</summary>
        public RotaSMS() { }
        #endregion

        #region Properties
        public int PK_ID { get { return pPK_ID; } set { pPK_ID = value; } }
        public int ProvaID { get { return pProvaID; } set { pProvaID = value; } }
        public int EtapaID { get { return pEtapaID; } set { pEtapaID = value; } }
        public int VeiculoID { get { return pVeiculoID; } set { pVeiculoID = value; } }
        public DateTime Data { get { return pData; } set { pData = value; } }
        public double Longitude { get { return pLongitude; } set { pLongitude = value; } }
        public double Latitude { get { return pLatitude; } set { pLatitude = value; } }
        public double Altitude { get { return pAltitude; } set { pAltitude = value; } }
        public int Velocidade { get { return pVelocidade; } set { pVelocidade = value; } }
        public int Rumo { get { return pRumo; } set { pRumo = value; } }
        public int Satelites { get { return pSatelites; } set { pSatelites = value; } }
        #endregion
    }
}
