/*
 * Draws a route like its base class, but colours each segment by the radar zone it lies in.
 * ShowInMap picks the colour in this order: the no-coverage colour when neither end has GPS
 * coverage, else the colour of the zone both ends share, else LineColor. It then adds the line and
 * point to the map exactly as Route.ShowInMap does.
 */
using System;

using CynoTro.Map.Collections;

namespace CynoTro.Map
{
    public class RaceRoute : Route
    {
        /// <summary>
        /// Created on first read of RadarZones, so the getter never returns null.
        /// </summary>
        private RadarZoneCollection pRadarZones = null;

        public RaceRoute()
        { }

        /// <summary>
        /// Binds the route to a map at creation; the public constructor leaves Map null until it is
        /// assigned.
        /// </summary>
        internal RaceRoute(MapControl map)
            : base(map)
        { }

        /// <summary>
        /// Gets the collection.
        /// </summary>
        /// <value>The collection.</value>
        [System.ComponentModel.Category("Route")]
        [System.ComponentModel.Description("Gets the radar zones contained in the route.")]
        public RadarZoneCollection RadarZones
        {
            get
            {
                if (pRadarZones == null)
                {
                    pRadarZones = new RadarZoneCollection();
                }

                return pRadarZones;
            }
        }

        internal override void ShowInMap(MapPosition pos1, MapPosition pos2, bool bShowPointAlso)
        {
            if (Map == null)
            {
                throw new Exception("Route not associated to a MapControl");
            }

            System.Drawing.Color lineColor = LineColor;
            int nMapObjID;

            // Lack of coverage at both ends takes priority over any radar zone, so such a segment
            // never gets a zone colour.
            if (!pos1.GPSCoverage && !pos2.GPSCoverage)
            {
                lineColor = NoCoverageLineColor;
            }
            else
            {
                // A zone colour applies only when both ends carry the same zone ID and that ID is
                // not -1. For example, IDs 3 and 3 give zone 3's colour, while 3 and 4 keep
                // LineColor. If Find returns no zone, LineColor is also kept.
                if (pos1.RadarZoneID > -1 && pos1.RadarZoneID == pos2.RadarZoneID)
                {
                    RadarZone RadarZone = RadarZones.Find(pos1.RadarZoneID);

                    if (RadarZone != null)
                    {
                        lineColor = RadarZone.Color;
                    }
                }
            }

            if (DrawMode == RouteDrawMode.Route || DrawMode == RouteDrawMode.Both)
            {
                if (Map.AddLine(out nMapObjID, lineColor, LineWidth, pos1.Position, pos2.Position))
                {
                    //save the map object id    
                    pos2.MapLineToLeftID = nMapObjID;
                }
                else
                {
                    pos2.MapLineToLeftID = -1;
                }
            }

            if (bShowPointAlso)
            {
                if (DrawMode == RouteDrawMode.Points || DrawMode == RouteDrawMode.Both)
                {
                    if (Map.AddPoint(out nMapObjID, PointColor, LineWidth, pos2.Position))
                    {
                        pos2.MapPointID = nMapObjID;
                    }
                    else
                    {
                        pos2.MapPointID = -1;
                    }
                }
            }

        }
    }
}
