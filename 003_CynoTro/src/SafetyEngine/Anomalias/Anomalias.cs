using System;
using System.Collections.Generic;
using SRDAL.Rotas;
using SRODL.Interfaces.Engine.Anomalias;

namespace SafetyEngine.Anomalias
{
    /// <summary>
    /// Anomalies of the vehicles racing (entry EmProva) in a stage, computed from their stored positions
    /// (times in UTC). Every call reads the database afresh.
    /// </summary>
    public class Anomalias : IAnomalias
    {
        #region Fields
        private readonly int pProvaID;
        private readonly int pEtapaID;
        #endregion

        #region Constructors
        public Anomalias(int provaID, int etapaID)
        {
            pProvaID = provaID;
            pEtapaID = etapaID;
        }
        #endregion

        #region Methods
        /// <summary>
        /// By vehicle: time of its last position and how many positions in a row, up to the last, were at or below
        /// velocidade (0 when the vehicle is moving). Vehicles without positions are not listed.
        /// </summary>
        public Dictionary<int, IAnomaliaVelocidadeZero> GetVeiculosByVelocidadeZero(int velocidade)
        {
            return DALAnomalias.ObterParagens(pProvaID, pEtapaID, velocidade);
        }

        /// <summary>Number of vehicles stopped now (at least one stopped position in a row).</summary>
        public int GetVeiculosByVelocidadeZeroCount(int velocidade)
        {
            int n = 0;
            foreach (IAnomaliaVelocidadeZero a in GetVeiculosByVelocidadeZero(velocidade).Values)
                if (a.ParagensConsecutivas > 0)
                    n++;
            return n;
        }

        /// <summary>By vehicle whose last position has at most the given satellites (no GPS fix): the time of that position.</summary>
        public Dictionary<int, DateTime> GetVeiculosWithouGPS(int satelites)
        {
            return DALAnomalias.ObterUltimasSemGPS(pProvaID, pEtapaID, satelites);
        }

        /// <summary>
        /// By vehicle with no position for at least the given minutes: the minutes since its last position
        /// (0 when it has none at all).
        /// </summary>
        public Dictionary<int, int> GetVeiculosByInactividade(int minutos)
        {
            Dictionary<int, int> d = new Dictionary<int, int>();
            DateTime agora = DateTime.UtcNow;
            foreach (KeyValuePair<int, DateTime> kv in DALAnomalias.ObterUltimas(pProvaID, pEtapaID))
            {
                if (kv.Value == DateTime.MinValue)
                {
                    d.Add(kv.Key, 0);
                    continue;
                }
                int semResposta = (int)(agora - kv.Value).TotalMinutes;
                if (semResposta >= minutos)
                    d.Add(kv.Key, Math.Max(1, semResposta));
            }
            return d;
        }

        /// <summary>Number of vehicles listed by GetVeiculosByInactividade.</summary>
        public int GetVeiculosByInactividadeCount(int minutos)
        {
            return GetVeiculosByInactividade(minutos).Count;
        }
        #endregion
    }
}
