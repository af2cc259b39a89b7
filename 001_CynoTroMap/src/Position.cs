using System;
using System.ComponentModel;

namespace CynoTro.Map
{
    public struct Position
    {
        /// <summary>
        /// Default struct value, with longitude, latitude and altitude all 0.
        /// </summary>
        public static readonly Position Empty;
        
        private double pLongitude;
        private double pLatitude;
        private double pAltitude;

        static Position() 
        {
          Empty = new Position();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Position"/> struct.
        /// </summary>
        /// <param name="longitude">The longitude.</param>
        /// <param name="latitude">The latitude.</param>
        /// <param name="altitude">The altitude.</param>
        public Position(double longitude, double latitude, double altitude)
        {
            pLongitude = longitude;
            pLatitude = latitude;
            pAltitude = altitude;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Position"/> struct, with altitude 0.
        /// </summary>
        /// <param name="longitude">The longitude.</param>
        /// <param name="latitude">The latitude.</param>
        public Position(double longitude, double latitude)
            : this(longitude, latitude, 0)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Position"/> struct.
        /// </summary>
        /// <param name="position">The position.</param>
        private Position(Position position)
        {
            pLongitude = position.Longitude;
            pLatitude = position.Latitude;
            pAltitude = position.Altitude;
        }

        public static bool operator ==(Position pt1, Position pt2)
        {
            return pt1.Equals(pt2);
        }

        public static bool operator !=(Position pt1, Position pt2)
        {
            return !(pt1 == pt2);
        }

        public override bool Equals(object obj)
        {
            if(obj == null || !(obj is Position))
            {
                return false;
            }

            // This is an exact double comparison, with no tolerance. Values computed differently,
            // such as 0.1 + 0.2 and 0.3, count as different positions.
            if(Longitude == ((Position)obj).Longitude)
            {
                if(Latitude == ((Position)obj).Latitude)
                {
                    if(Altitude == ((Position)obj).Altitude)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        public override int GetHashCode()
        {
            long nBytes = base.GetHashCode() | Longitude.GetHashCode() | Latitude.GetHashCode() | Altitude.GetHashCode();
            // Folds the upper 32 bits into the lower half before narrowing to int.
            return (int)(nBytes ^ (nBytes >> 32));
        }

        /// <summary>
        /// Gets or Sets the Longitude value (X)
        /// </summary>
        [Category("Position")]
        [DefaultValue(0)]
        [Description("Gets or Sets the Longitude value (X)")]
        public double Longitude
        {
            get
            {
                return pLongitude;
            }
            set
            {
                pLongitude = value;
            }
        }

        /// <summary>
        /// Gets or Sets the Latitude value (Y)
        /// </summary>
        [Category("Position")]
        [DefaultValue(0)]
        [Description("Gets or Sets the Latitude value (Y)")]
        public double Latitude
        {
            get
            {
                return pLatitude;
            }
            set
            {
                pLatitude = value;
            }
        }

        /// <summary>
        /// Gets or Sets the Altitude value (Z)
        /// </summary>
        [Category("Position")]
        [DefaultValue(0)]
        [Description("Gets/Sets the altitude (Z).")]
        public double Altitude
        {
            get
            {
                return pAltitude;
            }
            set
            {
                pAltitude = value;
            }
        }

        /// <summary>
        /// Offsets the point specified by the indicated amount.
        /// </summary>
        /// <param name="longitude">The longitude.</param>
        /// <param name="latitude">The latitude.</param>
        /// <param name="altitude">The altitude.</param>
        public void Offset(double longitude, double latitude, double altitude)
        {
            // Position is a struct, so this changes only the instance it is called on. Calling it
            // on a copy, such as a value returned by a property, leaves the original unchanged.
            Longitude += longitude;
            Latitude += latitude;
            Altitude += altitude;
        }

        /// <summary>
        /// Offsets the point specified by the indicated amount, leaving the altitude unchanged.
        /// </summary>
        /// <param name="longitude">The longitude.</param>
        /// <param name="latitude">The latitude.</param>
        public void Offset(double longitude, double latitude)
        {
            Offset(longitude, latitude, 0);
        }

        public override string ToString()
        {
            return "Longitude: " + pLongitude + " Latitude: " + pLatitude + " Altitude: " + pAltitude;
        }
    }
}
