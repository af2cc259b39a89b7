/*
 * Holds one raw survey point of a race as a mutable record, keyed by race and PosicaoID, with the
 * unit id, time, Longitude and Latitude, speed, sensor value, heading and a Cobertura flag. It
 * carries the same values as Rota except EtapaID, which it lacks, and SafetyID, which Rota lacks.
 * It is filled through the properties or by the nine-argument constructor.
 */
using System;

namespace SRODL.ClassDefinition.Rotas
{
    /// <summary>
    /// A raw survey point of a race, recorded by a unit (SafetyID) before it is made into a stage route.
    /// </summary>
    public class RotaRaw : IRotaRaw
    {
        #region Fields
        private int pProvaID;
        private int pPosicaoID;
        /// <summary>
        /// int.MinValue marks the unit as not set; neither constructor assigns it, so it keeps this
        /// value until SafetyID is set, and it differs from the 0 the other int fields start with.
        /// </summary>
        private int pSafetyID = int.MinValue;
        private DateTime pData;
        private double pLongitude;
        private double pLatitude;
        private int pVelocidadeLevantamento;
        private int pSensores;
        private int pRumo;
        private bool pCobertura;
        #endregion

        #region Constructors
        /// <summary>An empty instance, filled by the caller or the DAL.</summary>
        public RotaRaw() { }

        /// <summary>A raw point (SafetyID not set).</summary>
        public RotaRaw(int provaID, int posicaoID, DateTime data, double longitude, double latitude, int velocidadeLevantamento, int sensores, int rumo, bool cobertura)
        {
            // Arguments follow Rota's constructor order with etapaID taken out.
            pProvaID = provaID;
            pPosicaoID = posicaoID;
            pData = data;
            pLongitude = longitude;
            pLatitude = latitude;
            pVelocidadeLevantamento = velocidadeLevantamento;
            pSensores = sensores;
            pRumo = rumo;
            pCobertura = cobertura;
        }
        #endregion

        #region Properties
        public int ProvaID { get { return pProvaID; } set { pProvaID = value; } }
        public int PosicaoID { get { return pPosicaoID; } set { pPosicaoID = value; } }
        public int SafetyID { get { return pSafetyID; } set { pSafetyID = value; } }
        public DateTime Data { get { return pData; } set { pData = value; } }
        public double Longitude { get { return pLongitude; } set { pLongitude = value; } }
        public double Latitude { get { return pLatitude; } set { pLatitude = value; } }
        public int VelocidadeLevantamento { get { return pVelocidadeLevantamento; } set { pVelocidadeLevantamento = value; } }
        public int Sensores { get { return pSensores; } set { pSensores = value; } }
        public int Rumo { get { return pRumo; } set { pRumo = value; } }
        public bool Cobertura { get { return pCobertura; } set { pCobertura = value; } }
        #endregion
    }
}
