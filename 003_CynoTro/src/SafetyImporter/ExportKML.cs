using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using SRODL.ClassDefinition.Rotas;

namespace SafetyImporter
{
    /// <summary>
    /// Writes routes as KML 2.2 files (Google Earth): the route as a line, and each position as a point with its
    /// time (UTC) and speed; and the "live" file, a network link to the web address the live positions are served on.
    /// </summary>
    public class ExportKML
    {
        #region Constants
        private const string KML_NS = "http://www.opengis.net/kml/2.2";
        private const string FICHEIRO_LIVE = "CynoTroLive.kml";
        /// <summary>Seconds between two reloads of the live data.</summary>
        private const int INTERVALO_LIVE = 30;
        #endregion

        #region Methods
        /// <summary>Writes a participant's GPS track (in the given order) to filePath.</summary>
        public void GenerateKML(List<IRotaGPS> rota, string filePath, string label)
        {
            List<object[]> pontos = new List<object[]>();
            foreach (IRotaGPS g in rota)
                pontos.Add(new object[] { g.Data, g.Longitude, g.Latitude, g.Velocidade, g.Rumo });
            Escrever(pontos, filePath, label);
        }

        /// <summary>Writes a stage route (in the given order) to filePath.</summary>
        public void GenerateKML(List<IRota> rota, string filePath, string label)
        {
            List<object[]> pontos = new List<object[]>();
            foreach (IRota r in rota)
                pontos.Add(new object[] { r.Data, r.Longitude, r.Latitude, r.VelocidadeLevantamento, r.Rumo });
            Escrever(pontos, filePath, label);
        }

        /// <summary>
        /// Writes the live-tracking file: a network link that reloads webAddress every INTERVALO_LIVE seconds.
        /// filePath may be a folder, in which case the file is CynoTroLive.kml inside it.
        /// </summary>
        public void GenerateKMLLive(string filePath, string webAddress)
        {
            if (Directory.Exists(filePath))
                filePath = Path.Combine(filePath, FICHEIRO_LIVE);
            using (XmlWriter w = Abrir(filePath))
            {
                w.WriteStartElement("NetworkLink", KML_NS);
                w.WriteElementString("name", KML_NS, "CynoTro");
                w.WriteElementString("flyToView", KML_NS, "0");
                w.WriteStartElement("Link", KML_NS);
                w.WriteElementString("href", KML_NS, webAddress);
                w.WriteElementString("refreshMode", KML_NS, "onInterval");
                w.WriteElementString("refreshInterval", KML_NS, INTERVALO_LIVE.ToString(CultureInfo.InvariantCulture));
                w.WriteEndElement();
                w.WriteEndDocument();
            }
        }

        /// <summary>Writes one route: points are {DateTime data, double longitude, double latitude, int velocidade, int rumo}.</summary>
        private static void Escrever(List<object[]> pontos, string filePath, string label)
        {
            StringBuilder linha = new StringBuilder();
            foreach (object[] p in pontos)
                linha.Append(Coordenada(p)).Append(' ');

            using (XmlWriter w = Abrir(filePath))
            {
                w.WriteStartElement("Document", KML_NS);
                w.WriteElementString("name", KML_NS, label);
                w.WriteStartElement("Placemark", KML_NS);
                w.WriteElementString("name", KML_NS, label);
                w.WriteStartElement("LineString", KML_NS);
                w.WriteElementString("tessellate", KML_NS, "1");
                w.WriteElementString("coordinates", KML_NS, linha.ToString().TrimEnd());
                w.WriteEndElement();
                w.WriteEndElement();

                w.WriteStartElement("Folder", KML_NS);
                w.WriteElementString("name", KML_NS, "Posições");
                foreach (object[] p in pontos)
                {
                    DateTime data = (DateTime)p[0];
                    w.WriteStartElement("Placemark", KML_NS);
                    w.WriteElementString("name", KML_NS, data.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                    w.WriteElementString("description", KML_NS, string.Format(CultureInfo.InvariantCulture, "Velocidade: {0} km/h, Rumo: {1}º", p[3], p[4]));
                    w.WriteStartElement("TimeStamp", KML_NS);
                    w.WriteElementString("when", KML_NS, data.ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture));
                    w.WriteEndElement();
                    w.WriteStartElement("Point", KML_NS);
                    w.WriteElementString("coordinates", KML_NS, Coordenada(p));
                    w.WriteEndElement();
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteEndDocument();
            }
        }

        private static string Coordenada(object[] p)
        {
            return string.Format(CultureInfo.InvariantCulture, "{0:R},{1:R},0", p[1], p[2]);
        }

        /// <summary>Opens filePath (replacing it) as a KML document whose root element is written.</summary>
        private static XmlWriter Abrir(string filePath)
        {
            XmlWriterSettings s = new XmlWriterSettings();
            s.Indent = true;
            s.Encoding = new UTF8Encoding(false);
            XmlWriter w = XmlWriter.Create(filePath, s);
            w.WriteStartDocument();
            w.WriteStartElement("kml", KML_NS);
            return w;
        }
        #endregion
    }
}
