/*
 * Pairs a non-negative integer ID with a display colour. The constructor goes through the ID
 * setter, so a negative ID passed to it throws ArgumentException.
 */
using System.Drawing;

namespace CynoTro.Map
{
    public class RadarZone
    {
        private int pID;
        private Color pColor;

        public RadarZone(int id, Color color)
        {
            this.ID = id;
            this.Color = color;
        }

        public int ID
        {
            get { return pID; }
            set 
            {
                // The equality check runs first, so re-assigning the current ID never throws.
                if (pID != value)
                {
                    if (value < 0)
                        throw new System.ArgumentException("Invalid ID", "ID");
                    
                    pID = value;
                }
            }
        }

        public Color Color
        {
            get { return pColor; }
            set { pColor = value; }
        }
    }
}
