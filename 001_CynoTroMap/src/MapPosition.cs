/*
 * Records one GPS fix (time, coordinates, heading, speed, satellite count, coverage flag and radar
 * zone ID) plus bookkeeping that MapPositionCollection maintains: the slot Index and the owning
 * collection. When Visible changes on a position held in a route's collection, the setter calls
 * the route's ShowHideMapPosition with that slot. The collection must keep Index current for that
 * call to reach the right slot. Equality and hashing use the recorded fields and visibility, not
 * the bookkeeping. Clone produces a detached, hidden copy.
 */
using System;
using System.ComponentModel;
using CynoTro.Map.Collections;

namespace CynoTro.Map
{
    public class MapPosition
    {
        #region Members
        private DateTime pDate;
        private Position pPosition;
        private int pHeading;
        private long pSpeed;
        private int pSatelitesCount;
        private bool pGPSCoverage;
        //Ref
        private int pRadarZoneID;
        /// <summary>
        /// Starts false for every constructed position, clones included.
        /// </summary>
        private bool pVisible;
        //Map
        private int pMapLineToLeftID;
        /// <summary>
        /// Starts at -1, like the map line ID above; both change only through their internal
        /// setters.
        /// </summary>
        private int pMapPointID;

        /// <summary>
        /// Slot in pOwnerCollection, written by that collection; -1 while the position is detached.
        /// </summary>
        private int pIndex;
        private MapPositionCollection pOwnerCollection;
        #endregion
        
        #region Constructors
        /// <summary>
        /// Chains through the three-coordinate constructor, so the date is DateTime.Now, coverage
        /// is true and the radar zone ID is -1.
        /// </summary>
        public MapPosition(): this(0, 0, 0)
        {

        }
        
        /// <summary>
        /// Copies only the recorded GPS data. Visibility, the map IDs, Index and owner restart at
        /// the full constructor's defaults, so the copy is detached and hidden.
        /// </summary>
        private MapPosition(MapPosition gpsPt) : this(gpsPt.Date, gpsPt.Position.Longitude, gpsPt.Position.Latitude, gpsPt.Position.Altitude, gpsPt.Heading, gpsPt.Speed, gpsPt.SatelitesCount, gpsPt.GPSCoverage, gpsPt.RadarZoneID)
        {
        }
        
        /// <summary>
        /// Fields are assigned directly, so the range checks in the Heading, Speed and
        /// SatelitesCount setters do not apply to constructor arguments.
        /// </summary>
        public MapPosition(DateTime date, double longitude, double latitude, double altitude,  int heading, long speed, int satelitesCount, bool gpsCoverage, int radarZoneID)
        {
            pDate = date;
            pPosition = new Position(longitude, latitude, altitude);
            pHeading = heading;
            pSpeed = speed;
            pSatelitesCount = satelitesCount;
            pGPSCoverage = gpsCoverage;
            pRadarZoneID = radarZoneID;
            pVisible = false;
            pMapLineToLeftID = -1;
            pMapPointID = -1;
            pOwnerCollection = null;
            pIndex = -1;
        }

        public MapPosition(DateTime date, double longitude, double latitude, double altitude, int heading, long speed, int satelitesCount, bool gpsCoverage) : this(date, longitude, latitude, altitude, heading, speed, satelitesCount, gpsCoverage, -1)
        {
        }

        public MapPosition(double longitude, double latitude, double altitude) : this(DateTime.Now, longitude, latitude, altitude, 0, 0, 0, true, -1)
        {
        }
        #endregion

        #region Operators

        public static bool operator ==(MapPosition pt1, MapPosition pt2)
        {
            // Two null operands are equal; a null operand never equals a non-null one.
            if (object.ReferenceEquals(pt1, null))
                return object.ReferenceEquals(pt2, null);
            return pt1.Equals(pt2);
        }
         
        public static bool operator !=(MapPosition pt1, MapPosition pt2)
        {
            return !(pt1 == pt2);
        }

        public override bool Equals(object obj)
        {
            // A non-null obj that is not a MapPosition makes the casts below throw
            // InvalidCastException.
            if (obj == null)
                return false;
            // Index, owner and the map line and point IDs are left out, so the same fix held in
            // two collections compares equal. Visible is included, so a hidden clone of a visible
            // position compares unequal to it.
            return 
                (
                    this.Date == ((MapPosition)obj).Date &&
                    this.pPosition == ((MapPosition)obj).pPosition &&
                    this.Heading == ((MapPosition)obj).Heading &&
                    this.Speed == ((MapPosition)obj).Speed &&
                    this.SatelitesCount == ((MapPosition)obj).SatelitesCount &&
                    this.GPSCoverage == ((MapPosition)obj).GPSCoverage &&
                    this.RadarZoneID == ((MapPosition)obj).RadarZoneID &&
                    this.Visible == ((MapPosition)obj).Visible
                );
        }

        public override int GetHashCode()
        {
            // The OR is computed in int and only then widened to long with sign extension, so the
            // upper 32 bits are all zeros or all ones. Every value read here is one that Equals
            // also compares.
            long iHashCode = Date.GetHashCode() | Position.GetHashCode() | Heading.GetHashCode() | Speed.GetHashCode() | SatelitesCount.GetHashCode() | GPSCoverage.GetHashCode() | RadarZoneID.GetHashCode() | Visible.GetHashCode();
            // The fold therefore either keeps the value or inverts every bit. For example, an OR
            // of -5 has upper half -1 and gives 4, while an OR of 7 stays 7.
            return (int)iHashCode ^ (int)(iHashCode >> 32);
        }

        #endregion

        #region Properties

        [Browsable(false)]
        internal MapPositionCollection OwnerCollection
        {
            get { return pOwnerCollection; }
            set 
            {
                if (pOwnerCollection != value)
                {
                    pOwnerCollection = value;                    
                }
            }
        }

        [Browsable(false)]
        internal int Index
        {
            get { return pIndex; }
            set 
            {
                if (pIndex != value)
                {
                    pIndex = value;
                }
            }
        }

        [Browsable(false)]
        internal int MapLineToLeftID
        {
            get { return pMapLineToLeftID; }
            set 
            {
                if (pMapLineToLeftID != value)
                {
                    pMapLineToLeftID = value;
                }
            }
        }

        [Browsable(false)]
        internal int MapPointID
        {
            get { return pMapPointID; }
            set 
            {
                if (pMapPointID != value)
                {
                    pMapPointID = value;
                }
            }
        }

        /// <summary>
        /// Gets/Sets the visibility of the MapPosition.
        /// </summary>
        [Description("Gets/Sets the visibility of the MapPosition.")]
        [Category("MapPosition")]
        public bool Visible
        {
            get { return pVisible; }
            set 
            {
                if (pVisible != value)
                {
                    pVisible = value;
                    // Only a position in a collection that has a Route owner and a valid slot
                    // notifies the route. Positions in a collection built with a public
                    // constructor only update the flag.
                    if (this.OwnerCollection != null && this.OwnerCollection.Owner != null && this.Index > -1)
                    {
                        this.OwnerCollection.Owner.ShowHideMapPosition(value, this.Index);
                    }
                }
            }
        }
        
        /// <summary>
        /// Gets/Sets the date of the MapPosition.
        /// </summary>
        [Category("MapPosition")]
        [Description("Gets/Sets the date of the MapPosition.")]
        public DateTime Date
        {
            get { return pDate; }
            set { pDate = value; }
        }

        /// <summary>
        /// Gets/Sets the position of the MapPosition
        /// </summary>
        [Description("Gets/Sets the position of the MapPosition")]
        [Category("MapPosition")]
        public Position Position
        {
            get { return pPosition; }
            set { pPosition = value; }
        }

        /// <summary>
        /// Gets/Sets the heading.
        /// </summary>
        [Category("MapPosition")]
        [Description("Gets/Sets the heading.")]
        public int Heading
        {
            get { return pHeading; }
            set 
            {
                // Accepts 0 through 360 inclusive; anything else throws ArgumentException.
                if (value < 0 || value > 360)
                {
                    throw new System.ArgumentException("Invalid heading.");
                }
                pHeading = value; 
            }
        }

        /// <summary>
        /// Gets/Sets the speed.
        /// </summary>
        [Category("MapPosition")]
        [Description("Gets/Sets the speed.")]
        public long Speed
        {
            get { return pSpeed; }
            set 
            {
                // Zero is allowed; only negative speeds throw.
                if (value < 0)
                {
                    throw new System.ArgumentException("Invalid speed");
                }
                pSpeed = value; 
            }
        }

        /// <summary>
        /// Gets/Sets the satelite count
        /// </summary>
        [Category("MapPosition")]
        [Description("Gets/Sets the satelite count")]
        public int SatelitesCount
        {
            get { return pSatelitesCount; }
            set 
            {
                if (value < 0)
                {
                    throw new System.ArgumentException("Invalid satelite count");
                }
                pSatelitesCount = value; 
            }
        }

        /// <summary>
        /// Gets/Sets if the GPS device had coverage
        /// </summary>
        [Description("Gets/Sets if the GPS device had coverage")]
        [Category("MapPosition")]
        [DefaultValue(true)]
        public bool GPSCoverage
        {
            get { return pGPSCoverage; }
            set { pGPSCoverage = value; }
        }

 
        /// <summary>
        /// Gets or Sets the Radar Zone ID where this position is contained.
        /// </summary>
        [Category("MapPosition")]
        [Description("Gets/Sets the Radar Zone where this position is contained")]
        [DefaultValue(-1)]
        public int RadarZoneID
        {
            get { return pRadarZoneID; }
            set { pRadarZoneID = value; }
        }
        
        #endregion

        #region Methods
        public MapPosition Clone()
        {
            // The private copy constructor makes the clone hidden and not part of any collection.
            return new MapPosition(this);
        }

        public override string ToString()
        {
            // base.ToString() contributes the type's full name rather than the coordinates. The
            // date uses the invariant culture's general format, so the text does not vary with
            // locale.
            return "Date: " + pDate.ToString("G", System.Globalization.DateTimeFormatInfo.InvariantInfo) + " " + base.ToString() + " Heading: " + pHeading + " Speed: " + pSpeed + " SatelitesCount: " + this.pSatelitesCount;
        }
        #endregion
    }
}
