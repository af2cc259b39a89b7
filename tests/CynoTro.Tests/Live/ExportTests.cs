/*
 * Drives the export form against a test race whose stage has two route points stored in bulk. The
 * form's combos and text boxes are set through FormAccess. Its bwExport worker then runs twice:
 * with argument 0 it writes the route file, and with argument 2 it writes the live-tracking file
 * into the folder. Both files are read back as XML under the KML namespace.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using CynoTro.Races.Export;
using CynoTro.Tests.Analysis;
using CynoTro.Tests.Engine;
using SRBL.Rotas;
using SRODL.ClassDefinition.Rotas;
using Xunit;

namespace CynoTro.Tests.Live
{
    /// <summary>
    /// "Exportar..." (SRExport with SafetyImporter.ExportKML): a stage route written as a KML file, and the live
    /// tracking file pointing at the web address.
    /// </summary>
    public class ExportTests
    {
        /// <summary>
        /// Every element lookup below is qualified with this namespace; a bare element name would
        /// match nothing in the written files.
        /// </summary>
        private static readonly XNamespace Kml = "http://www.opengis.net/kml/2.2";

        [Fact]
        public void WritesTheStageRouteAndTheLiveFileAsKml()
        {
            using (CorridaTeste c = new CorridaTeste(false))
            {
                int p = c.Prova.PK_ID, e = c.Etapa.EtapaID;
                // The Placemark times are expected as this same clock time with a Z suffix, with
                // no offset applied.
                DateTime t = new DateTime(2030, 5, 1, 9, 0, 0);
                // The asserts below show the Rota argument order: longitude before latitude, then
                // speed (60, 80), then heading (45, 90), as in "Velocidade: 80 km/h, Rumo: 90º".
                new BLRota().BulkInsert(p, e, new ArrayList { new Rota(p, 1, t, -9.14, 38.7, 60, 0, 45, e, true), new Rota(p, 2, t.AddMinutes(1), -9.13, 38.71, 80, 0, 90, e, true) });
                // A uniquely named folder keeps runs from overwriting one another's files.
                string pasta = Path.Combine(Path.GetTempPath(), TestSupport.Unique("cynotro-kml-"));
                Directory.CreateDirectory(pasta);
                string ficheiro = Path.Combine(pasta, "rota.kml");

                List<string> shown = FormAccess.Run(() =>
                {
                    using (SRExport f = new SRExport())
                    {
                        // Reading Handle creates the native window, so the controls exist before
                        // their values are set.
                        IntPtr h = f.Handle;
                        // DataSource and ValueMember together let the form take the race's PK_ID
                        // and the stage's EtapaID from the selected items.
                        FormAccess.Get<ComboBox>(f, "cbExportRace").DataSource = new ArrayList { c.Prova };
                        FormAccess.Get<ComboBox>(f, "cbExportRace").ValueMember = "PK_ID";
                        FormAccess.Get<ComboBox>(f, "cbExportStage").DataSource = new ArrayList { c.Etapa };
                        FormAccess.Get<ComboBox>(f, "cbExportStage").ValueMember = "EtapaID";
                        FormAccess.Get<RadioButton>(f, "tbtnExportMainRoute").Checked = true;
                        FormAccess.Get<TextBox>(f, "txtExportTo").Text = ficheiro;
                        FormAccess.DoWork(f, "bwExport", "bwExport_DoWork", 0);
                        FormAccess.Get<TextBox>(f, "txEnderecoWeb").Text = "http://127.0.0.1/live.kml";
                        FormAccess.Get<TextBox>(f, "txAcompanhamentoFile").Text = pasta;
                        // The second pass writes CynoTroLive.kml into the folder in
                        // txAcompanhamentoFile, pointing at the address in txEnderecoWeb.
                        FormAccess.DoWork(f, "bwExport", "bwExport_DoWork", 2);
                    }
                });

                // The list returned by FormAccess.Run must be empty for the export to count as
                // passed.
                Assert.Empty(shown);
                XElement doc = XDocument.Load(ficheiro).Root.Element(Kml + "Document");
                Assert.Equal("Prova: " + c.Prova.Nome + ", Etapa: " + c.Etapa.Nome, doc.Element(Kml + "name").Value);
                // Coordinates come out as longitude,latitude,altitude, with altitude 0 and points
                // separated by spaces, in insert order.
                Assert.Equal("-9.14,38.7,0 -9.13,38.71,0", doc.Descendants(Kml + "LineString").Single().Element(Kml + "coordinates").Value);
                XElement[] pontos = doc.Element(Kml + "Folder").Elements(Kml + "Placemark").ToArray();
                // There is one Placemark per route point, each with its own timestamp.
                Assert.Equal(new[] { "2030-05-01T09:00:00Z", "2030-05-01T09:01:00Z" }, pontos.Select(x => x.Descendants(Kml + "when").Single().Value));
                Assert.Equal("Velocidade: 80 km/h, Rumo: 90º", pontos[1].Element(Kml + "description").Value);
                XElement link = XDocument.Load(Path.Combine(pasta, "CynoTroLive.kml")).Root.Element(Kml + "NetworkLink").Element(Kml + "Link");
                Assert.Equal("http://127.0.0.1/live.kml", link.Element(Kml + "href").Value);
            }
        }
    }
}
