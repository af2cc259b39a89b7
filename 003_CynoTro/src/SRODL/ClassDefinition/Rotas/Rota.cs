/*
 * Holds one point of a stage's processed route as a mutable record: its time, Longitude and
 * Latitude, an integer speed, sensor value and heading, a Cobertura flag, and the race and stage
 * it belongs to. It is filled through the properties after the empty constructor or all at once by
 * the ten-argument constructor; unlike Marco it has no Clone.
 */
using System;

namespace SRODL.ClassDefinition.Rotas
{
    /// <summary>
    /// A point of the processed (main) route of a stage; PosicaoID is its position 1..n in the route.
    /// </summary>
    public class Rota : IRota
    {
        #region Fields
        private int pProvaID;
        private int pEtapaID;
        private int pPosicaoID;
        /// <summary>
        /// An instance built empty keeps DateTime.MinValue here until Data is set.
        /// </summary>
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
        public Rota() { }

        /// <summary>A route point.</summary>
        public Rota(int provaID, int posicaoID, DateTime data, double longitude, double latitude, int velocidadeLevantamento, int sensores, int rumo, int etapaID, bool cobertura)
        {
            // etapaID comes ninth, after rumo, not beside provaID; velocidadeLevantamento,
            // sensores, rumo and etapaID are adjacent ints, so a misordered call compiles and
            // stores values in the wrong fields.
            pProvaID = provaID;
            pPosicaoID = posicaoID;
            pData = data;
            pLongitude = longitude;
            pLatitude = latitude;
            pVelocidadeLevantamento = velocidadeLevantamento;
            pSensores = sensores;
            pRumo = rumo;
            pEtapaID = etapaID;
            pCobertura = cobertura;
        }
        #endregion

        #region Properties
        public int ProvaID { get { return pProvaID; } set { pProvaID = value; } }
        public int EtapaID { get { return pEtapaID; } set { pEtapaID = value; } }
        public int PosicaoID { get { return pPosicaoID; } set { pPosicaoID = value; } }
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
