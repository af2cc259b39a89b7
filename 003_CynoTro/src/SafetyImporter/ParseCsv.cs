using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using CynoTro.Logger;
using SRDAL.Rotas;
using SRODL.ClassDefinition.Rotas;

namespace SafetyImporter
{
    /// <summary>
    /// Imports a data logger's CSV file as a participant's route in a stage (rota_gps rows).
    /// <para>
    /// Format: one position per line, <c>data,latitude,longitude,velocidade,rumo,satelites[,sensores]</c>, e.g.
    /// <c>2024-05-04 09:15:30,38.72231,-9.13934,72,180,7</c>. The time is UTC, <c>yyyy-MM-dd HH:mm:ss</c> (a 'T'
    /// instead of the space, a fraction of seconds and a final 'Z' are accepted); latitude and longitude in decimal
    /// degrees, speed in km/h, heading in degrees (0-360), satellites in view, optional sensor flags (integer).
    /// Numbers use '.' as decimal point; a file may separate its fields with ';' instead, and then ',' may be the
    /// decimal point. Empty lines and lines starting with '#' are ignored; any other line that does not parse (a
    /// header, a value out of range) is skipped and counted. A fix has GPS coverage when it has 3 or more satellites.
    /// </para>
    /// </summary>
    public class ParseCsv
    {
        #region Constants
        private static readonly string[] FORMATOS_DATA = { "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd'T'HH:mm:ss.FFFFFFF", "yyyy-MM-dd'T'HH:mm:ss.FFFFFFF'Z'" };
        private const int SATELITES_COBERTURA = 3;
        #endregion

        #region Fields
        private readonly int pProvaID;
        private readonly int pEtapaID;
        private readonly int pSafetyBoxID;
        private readonly int pVeiculoID;
        private readonly string pFicheiro;
        private readonly ISRLog log = SRLogManager.GetCommonLogger();
        #endregion

        #region Constructors
        public ParseCsv(int provaID, int etapaID, int safetyBoxID, int veiculoID, string ficheiro)
        {
            pProvaID = provaID;
            pEtapaID = etapaID;
            pSafetyBoxID = safetyBoxID;
            pVeiculoID = veiculoID;
            pFicheiro = ficheiro;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Reads the file and stores its positions (a position the vehicle already has at the same time is not stored
        /// again). FormatException when the file has no valid position.
        /// </summary>
        public void Parse()
        {
            List<IRotaGPS> posicoes = new List<IRotaGPS>();
            int invalidas = 0;
            foreach (string linha in File.ReadAllLines(pFicheiro))
            {
                string l = linha.Trim();
                if (l.Length == 0 || l.StartsWith("#"))
                    continue;
                IRotaGPS g = ParseLinha(l);
                if (g == null)
                    invalidas++;
                else
                    posicoes.Add(g);
            }

            if (posicoes.Count == 0)
                throw new FormatException(string.Format("O ficheiro '{0}' não contém posições válidas ({1} linhas inválidas).", pFicheiro, invalidas));

            int inseridas = DALImportacaoRotaGPS.Importar(posicoes);
            log.InfoFormat("Imported '{0}' for vehicle {1}: {2} positions read, {3} stored, {4} invalid lines skipped.",
                pFicheiro, pVeiculoID, posicoes.Count, inseridas, invalidas);
        }

        /// <summary>One position, or null when the line is malformed.</summary>
        private IRotaGPS ParseLinha(string linha)
        {
            bool pontoVirgula = linha.IndexOf(';') >= 0;
            string[] c = linha.Split(pontoVirgula ? ';' : ',');
            if (c.Length < 6 || c.Length > 7)
                return null;
            for (int i = 0; i < c.Length; i++)
                c[i] = pontoVirgula ? c[i].Trim().Replace(',', '.') : c[i].Trim();

            DateTime data;
            double latitude, longitude, velocidade, rumo;
            int satelites, sensores = 0;
            if (!DateTime.TryParseExact(c[0], FORMATOS_DATA, CultureInfo.InvariantCulture,
                    DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out data)
                || !Numero(c[1], out latitude) || latitude < -90 || latitude > 90
                || !Numero(c[2], out longitude) || longitude < -180 || longitude > 180
                || !Numero(c[3], out velocidade) || velocidade < 0
                || !Numero(c[4], out rumo) || rumo < 0 || rumo > 360
                || !int.TryParse(c[5], NumberStyles.Integer, CultureInfo.InvariantCulture, out satelites) || satelites < 0
                || (c.Length == 7 && !int.TryParse(c[6], NumberStyles.Integer, CultureInfo.InvariantCulture, out sensores)))
                return null;

            RotaGPS g = new RotaGPS();
            g.ProvaID = pProvaID;
            g.EtapaID = pEtapaID;
            g.VeiculoID = pVeiculoID;
            g.SafetyBoxID = pSafetyBoxID;
            g.Data = data;
            g.Latitude = latitude;
            g.Longitude = longitude;
            g.Velocidade = (int)Math.Round(velocidade);
            g.Rumo = (int)Math.Round(rumo) % 360;
            g.Satelites = satelites;
            g.Sensores = sensores;
            g.Cobertura = satelites >= SATELITES_COBERTURA;
            return g;
        }

        private static bool Numero(string s, out double valor)
        {
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out valor) && !double.IsNaN(valor) && !double.IsInfinity(valor);
        }
        #endregion
    }
}
