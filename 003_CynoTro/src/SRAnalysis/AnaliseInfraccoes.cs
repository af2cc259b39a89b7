using System;
using System.Collections;
using System.Collections.Generic;
using SRBL.Rotas;
using SRDAL.Rotas;
using SRODL.ClassDefinition.Rotas;
using SRODL.Enums;

namespace SRAnalysis
{
    /// <summary>
    /// Infraction analysis of a participant in the zones of a stage, from the GPS fixes with coverage stored for it.
    /// Each fix is placed on the stage route: its distance (metres) to the nearest route segment, and the route
    /// position (PosicaoID) of that segment's nearer end. A fix belongs to a zone when that position lies within
    /// the zone (PosicaoInicio..PosicaoFim); the kind of analysis decides whether it is an infraction there.
    /// The results replace the participant's earlier results of the same kind in those zones.
    /// </summary>
    public abstract class AnaliseInfraccoes
    {
        #region Constants
        private const double RAIO_TERRA = 6371000.0;
        #endregion

        /// <summary>The kind of infraction found.</summary>
        protected abstract TipoInfraccaoEnum Tipo { get; }

        /// <summary>Whether a fix that belongs to a zone, at the given distance from the route, is an infraction.</summary>
        protected abstract bool IsInfraccao(IRotaGPS posicao, IZonaRadar zona, double distancia, double distanceTrigger);

        /// <summary>Finds and stores the infractions of a vehicle in the given zones (IZonaRadar) of a stage.</summary>
        public void CalculateInfractions(int provaId, int etapaId, double distanceTrigger, int vehicleId, ArrayList zones)
        {
            List<IRota> rota = new List<IRota>();
            foreach (IRota r in new BLRota().GetRotaMainByProvaID(provaId, etapaId))
                rota.Add(r);

            List<int> zonaIDs = new List<int>();
            List<IInfraccao> infraccoes = new List<IInfraccao>();
            foreach (IZonaRadar z in zones)
                zonaIDs.Add(z.ZonaID);

            if (rota.Count > 0)
            {
                foreach (IRotaGPS g in new BLRotaGPS().GetRotaGPSByParticipante(provaId, etapaId, vehicleId, true))
                {
                    int posicao;
                    double distancia = Distancia(g, rota, out posicao);
                    foreach (IZonaRadar z in zones)
                    {
                        if (posicao < z.PosicaoInicio || posicao > z.PosicaoFim || !IsInfraccao(g, z, distancia, distanceTrigger))
                            continue;
                        Infraccao i = new Infraccao();
                        i.ProvaID = provaId;
                        i.EtapaID = etapaId;
                        i.ZonaID = z.ZonaID;
                        i.VeiculoID = vehicleId;
                        i.RotaID = g.PK_ID;
                        i.TipoInfraccaoID = (int)Tipo;
                        infraccoes.Add(i);
                    }
                }
            }
            DALCalculoInfraccoes.Substituir(provaId, etapaId, vehicleId, (int)Tipo, zonaIDs, infraccoes);
        }

        /// <summary>
        /// Distance in metres from a fix to the route (a single point, or the nearest of its segments), and the
        /// PosicaoID of the nearer end of that segment.
        /// </summary>
        private static double Distancia(IRotaGPS g, IList<IRota> rota, out int posicao)
        {
            // Local flat projection around the fix (metres east/north); exact enough at the scale of a zone.
            double kLat = Math.PI / 180.0 * RAIO_TERRA;
            double kLon = kLat * Math.Cos(g.Latitude * Math.PI / 180.0);
            double melhor = double.MaxValue;
            posicao = rota[0].PosicaoID;
            for (int i = 0; i < Math.Max(1, rota.Count - 1); i++)
            {
                IRota a = rota[i], b = rota[Math.Min(i + 1, rota.Count - 1)];
                double ax = (a.Longitude - g.Longitude) * kLon, ay = (a.Latitude - g.Latitude) * kLat;
                double bx = (b.Longitude - g.Longitude) * kLon, by = (b.Latitude - g.Latitude) * kLat;
                double dx = bx - ax, dy = by - ay, len2 = dx * dx + dy * dy;
                double t = len2 > 0 ? Math.Max(0, Math.Min(1, -(ax * dx + ay * dy) / len2)) : 0;
                double px = ax + t * dx, py = ay + t * dy, d = Math.Sqrt(px * px + py * py);
                if (d < melhor)
                {
                    melhor = d;
                    posicao = t < 0.5 ? a.PosicaoID : b.PosicaoID;
                }
            }
            return melhor;
        }
    }
}
