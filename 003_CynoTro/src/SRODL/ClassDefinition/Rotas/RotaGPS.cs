/*
 * Holds one GPS fix as a mutable record: its own PK_ID, the race, stage, vehicle and unit it came
 * from, its time, Longitude and Latitude, speed, heading, satellite count, sensor value and a
 * Cobertura flag. Only the empty constructor exists, so every value comes through the properties.
 */
using System;

namespace SRODL.ClassDefinition.Rotas
{
    /// <summary>
    /// A GPS fix received from a participant's unit during a stage.
    /// </summary>
    public class RotaGPS : IRotaGPS
    {
        #region Fields
        /// <summary>
        /// No constructor sets it, so it reads 0 until PK_ID is assigned.
        /// </summary>
        private int pPK_ID;
        private int pProvaID;
        private int pEtapaID;
        /// <summary>
        /// VeiculoID and SafetyBoxID are stored separately, so a fix carries both the vehicle id
        /// and the unit id.
        /// </summary>
        private int pVeiculoID;
        private int pSafetyBoxID;
        /// <summary>
        /// DateTime.MinValue until Data is assigned.
        /// </summary>
        private DateTime pData;
        private double pLongitude;
        private double pLatitude;
        private int pVelocidade;
        private int pRumo;
        private int pSatelites;
        private int pSensores;
        private bool pCobertura;
        #endregion

        #region Constructors
        /// <summary>An empty instance, filled by the caller or the DAL.</summary>
        public RotaGPS() { }
        #endregion

        #region Properties
        public int PK_ID { get { return pPK_ID; } set { pPK_ID = value; } }
        public int ProvaID { get { return pProvaID; } set { pProvaID = value; } }
        public int EtapaID { get { return pEtapaID; } set { pEtapaID = value; } }
        public int VeiculoID { get { return pVeiculoID; } set { pVeiculoID = value; } }
        public int SafetyBoxID { get { return pSafetyBoxID; } set { pSafetyBoxID = value; } }
        public DateTime Data { get { return pData; } set { pData = value; } }
        public double Longitude { get { return pLongitude; } set { pLongitude = value; } }
        public double Latitude { get { return pLatitude; } set { pLatitude = value; } }
        public int Velocidade { get { return pVelocidade; } set { pVelocidade = value; } }
        public int Rumo { get { return pRumo; } set { pRumo = value; } }
        public int Satelites { get { return pSatelites; } set { pSatelites = value; } }
        public int Sensores { get { return pSensores; } set { pSensores = value; } }
        public bool Cobertura { get { return pCobertura; } set { pCobertura = value; } }
        #endregion
    }
}
