// Stand-in for a GPS receiver: where a unit is at a given time, moving along the route file it is given.
// Route file: one point per line, "latitude longitude [speed km/h [satellites]]" (decimal degrees with '.', fields
// separated by spaces, commas or semicolons, '#' starts a comment). The unit leaves the first point when the stand-in
// starts and drives each leg at the speed given on the leg's first point (default 60 km/h, 8 satellites); at the last
// point it stays, stopped.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace DeviceStandIn
{
    /// <summary>A position of the route at some time.</summary>
    public struct Ponto
    {
        public double Latitude, Longitude, Altitude;
        public int Velocidade, Rumo, Satelites;
    }

    /// <summary>A unit's route.</summary>
    public class Rota
    {
        private readonly List<double[]> pPontos = new List<double[]>();

        public static Rota Ler(string ficheiro)
        {
            Rota r = new Rota();
            foreach (string linha in File.ReadAllLines(ficheiro))
            {
                string l = linha.Split('#')[0].Trim();
                if (l.Length == 0)
                    continue;
                string[] c = l.Split(new char[] { ' ', '\t', ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
                double[] p = { 0, 0, 60, 8 };
                for (int i = 0; i < c.Length && i < 4; i++)
                    p[i] = double.Parse(c[i], CultureInfo.InvariantCulture);
                r.pPontos.Add(p);
            }
            if (r.pPontos.Count == 0)
                throw new InvalidDataException("The route file " + ficheiro + " has no points.");
            return r;
        }

        /// <summary>Where the unit is after the given seconds on the road.</summary>
        public Ponto Em(double segundos)
        {
            for (int i = 0; i + 1 < pPontos.Count; i++)
            {
                double[] a = pPontos[i], b = pPontos[i + 1];
                double metros = Distancia(a, b), duracao = a[2] > 0 ? metros / (a[2] / 3.6) : 0;
                if (segundos < duracao)
                {
                    double f = segundos / duracao;
                    return Criar(a[0] + (b[0] - a[0]) * f, a[1] + (b[1] - a[1]) * f, (int)a[2], Rumo(a, b), (int)a[3]);
                }
                segundos -= duracao;
            }
            double[] u = pPontos[pPontos.Count - 1];
            return Criar(u[0], u[1], 0, pPontos.Count > 1 ? Rumo(pPontos[pPontos.Count - 2], u) : 0, (int)u[3]);
        }

        private static Ponto Criar(double lat, double lon, int velocidade, int rumo, int satelites)
        {
            Ponto p = new Ponto();
            p.Latitude = lat;
            p.Longitude = lon;
            p.Altitude = 100;
            p.Velocidade = velocidade;
            p.Rumo = rumo;
            p.Satelites = satelites;
            return p;
        }

        private static double Distancia(double[] a, double[] b)
        {
            double dLat = (b[0] - a[0]) * Math.PI / 180, dLon = (b[1] - a[1]) * Math.PI / 180 * Math.Cos(a[0] * Math.PI / 180);
            return 6371000 * Math.Sqrt(dLat * dLat + dLon * dLon);
        }

        private static int Rumo(double[] a, double[] b)
        {
            double r = Math.Atan2((b[1] - a[1]) * Math.Cos(a[0] * Math.PI / 180), b[0] - a[0]) * 180 / Math.PI;
            return ((int)Math.Round(r) + 360) % 360;
        }
    }
}
