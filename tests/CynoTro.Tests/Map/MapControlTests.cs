using System;
using System.Drawing;
using System.Windows.Forms;
using CynoTro.Map;
using Xunit;

namespace CynoTro.Tests.Map
{
    public class MapControlTests
    {
        /// <summary>
        /// A vehicle and a landmark placed on a map are drawn where the map's transform puts them:
        /// centring on the vehicle brings it under the map's centre, the landmark hits at its own pixel,
        /// a shape goes into the map's paint layer, and pixel and geographic positions convert both ways.
        /// </summary>
        [Fact]
        public void PlacesVehicleAndLandmark()
        {
            TestSupport.Sta(() =>
            {
                using (Form form = new Form())
                {
                    MapControl map = new MapControl();
                    map.Size = new Size(400, 300);
                    form.ClientSize = map.Size;
                    form.Controls.Add(map);
                    map.MapPath = "test.map";
                    form.Show();

                    Vehicle vehicle = new Vehicle();
                    vehicle.ID = "12";
                    vehicle.Label = "12";
                    vehicle.ImageAlign = ImageAlignType.Center;
                    vehicle.NorthImage = new Bitmap(16, 16);
                    vehicle.CurrentPosition = new MapPosition(-8.6110, 41.1496, 0);
                    map.Vehicles.Add(vehicle);
                    Landmark landmark = new Landmark("L1", new Position(-8.6000, 41.1500), new Bitmap(16, 16), "Partida");
                    map.Landmarks.Add(landmark);

                    Assert.Same(vehicle, map.Vehicles["12"]);
                    Assert.True(vehicle.CenterInMap());
                    map.Refresh();
                    Application.DoEvents();
                    Assert.True(vehicle.HitTest(new Point(200, 150)));
                    Assert.False(vehicle.HitTest(new Point(5, 5)));

                    Position pixel, back;
                    Assert.True(map.Transform(TransformType.ttGeoDecimal, landmark.Location, TransformType.ttPixel, out pixel));
                    Assert.True(landmark.HitTest(new Point((int)pixel.Longitude, (int)pixel.Latitude)));
                    Assert.False(landmark.HitTest(new Point(200, 150)));
                    Assert.True(map.Transform(TransformType.ttPixel, pixel, TransformType.ttGeoDecimal, out back));
                    Assert.Equal(-8.6000, back.Longitude, 3);
                    Assert.Equal(41.1500, back.Latitude, 3);

                    int id;
                    Assert.True(map.AddPoint(out id, Color.Red, 3, landmark.Location));
                    Assert.True(map.RemoveObject(id));

                    // An area shown by its corners in degrees reads back in degrees, padded outward.
                    map.LogicalRect = new RectangleD(-8.62, 41.16, -8.60, 41.14);
                    RectangleD shown = map.LogicalRect;
                    Assert.InRange(shown.Left, -8.7, -8.62);
                    Assert.InRange(shown.Right, -8.60, -8.5);
                    Assert.InRange(Math.Min(shown.Top, shown.Bottom), 41.0, 41.14);
                    Assert.InRange(Math.Max(shown.Top, shown.Bottom), 41.16, 41.3);
                }
            });
        }
    }
}
