/*
 * Describes one map landmark: an ID, a geographic location, a picture with an alignment, a label,
 * and visibility flags. The landmark collection attaches a landmark to a MapControl. While
 * attached, each setter that actually changes a displayed property asks that map to redraw with
 * Refresh(true); assigning the current value skips the redraw. HitTest and CenterInMap work only
 * while attached. HitTest converts the location to pixels through the map and tests a fixed 32x32
 * box that GetAlignedRectangle places around that pixel.
 */
using System;
using System.Drawing;
using System.ComponentModel;

namespace CynoTro.Map
{
    public class Landmark
    {
        /// <summary>
        /// Set and cleared by the owning collection. While it is null, property changes cause no
        /// redraw and both HitTest and CenterInMap return false.
        /// </summary>
        private MapControl pMap;
        private string pID;
        private bool pVisible;
        private Position pLocation;
        private Image pPicture;
        private ImageAlignType pPictureAlign;
        private bool pShowPicture;
        private string pLabel;
        private bool pShowLabel;

        /// <summary>
        /// The default landmark has an empty ID, Position.Empty, no picture and an empty label.
        /// </summary>
        public Landmark() : this("", Position.Empty, null, string.Empty)
        {
        }

        public Landmark(string ID, Position location, Image picture, string label)
        {
            pID = ID;
            pVisible = true;
            pLocation = location;
            // Stored directly, so unlike the Picture setter the constructor accepts a null
            // picture.
            pPicture = picture;
            pPictureAlign = ImageAlignType.Center;
            pShowPicture = true;
            pLabel = label;
            pShowLabel = true;
        }

        #region Properties

        internal MapControl Map
        {
            get { return pMap; }
            set { pMap = value; }
        }

        /// <summary>
        /// Gets or sets the identifier of the landmark.
        /// </summary>
        [DefaultValue("")]
        [Category("Landmark")]
        [Description("")]
        public string ID
        {
            get { return pID; }
            set
            {
                // Unlike the other setters, an ID change does not trigger a redraw.
                if (pID != value)
                {
                    pID = value;        
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the landmark is visible on the map or not.
        /// </summary>
        [Category("Landmark")]
        [Description("")]
        [DefaultValue(true)]
        public bool Visible
        {
            get { return pVisible; }
            set
            {
                if (pVisible != value)
                {
                    pVisible = value;
                    if (this.Map != null)
                    {
                        this.Map.Refresh(true);
                    }
                }
            }
        }

        /// <summary>
        /// Gets/Sets the location of a landmark.
        /// </summary>
        [Category("Landmark")]
        [Description("")]
        public Position Location
        {
            get { return pLocation; }
            set
            {
                if (pLocation != value)
                {
                    pLocation = value;
                    if (this.Map != null)
                    {
                        this.Map.Refresh(true);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the picture to display for a marker.
        /// </summary>
        [Description("")]
        [Category("Landmark")]
        public Image Picture
        {
            get { return pPicture; }
            set
            {
                // Null is rejected before the change check, so assigning null throws even when the
                // landmark already has no picture.
                if (value == null)
                {
                    throw new ArgumentNullException("Picture");
                }

                if (pPicture != value)
                {
                    pPicture = value;
                    if (this.Map != null)
                    {
                        this.Map.Refresh(true);
                    }
                }
            }
        }

        [Description("")]
        [DefaultValue(typeof(ImageAlignType), "Center")]
        [Category("Landmark")]
        public ImageAlignType PictureAlign
        {
            get { return pPictureAlign; }
            set
            {
                // Values below TopLeft or above BottomRight throw before anything is stored; such
                // values can only come from an integer cast to the enum.
                if (value < ImageAlignType.TopLeft || value > ImageAlignType.BottomRight)
                {
                    throw new ArgumentOutOfRangeException("PictureAlign");
                }

                if (pPictureAlign != value)
                {
                    pPictureAlign = value;
                    if (this.Map != null)
                    {
                        this.Map.Refresh(true);
                    }
                }
            }
        }

        /// <summary>
        /// Gets/Sets whether the marker picture is visible on the map or not.
        /// </summary>
        [DefaultValue(true)]
        [Description("")]
        [Category("Landmark")]
        public bool ShowPicture
        {
            get { return pShowPicture; }
            set
            {
                if (pShowPicture != value)
                {
                    pShowPicture = value;
                    if (this.Map != null)
                    {
                        this.Map.Refresh(true);
                    }
                }
            }
        }

        /// <summary>
        /// Gets/Sets the marker label.
        /// </summary>
        [Description("")]
        [Category("Landmark")]
        [DefaultValue("")]
        public string Label
        {
            get { return pLabel; }
            set
            {
                if (pLabel != value)
                {
                    pLabel = value;
                    if (this.Map != null)
                    {
                        this.Map.Refresh(true);
                    }
                }
            }
        }

        /// <summary>
        /// Gets/Sets whether the marker label is visible or not on the map.
        /// </summary>
        [DefaultValue(true)]
        [Description("")]
        [Category("Landmark")]
        public bool ShowLabel
        {
            get { return pShowLabel; }
            set
            {
                if (pShowLabel != value)
                {
                    pShowLabel = value;
                    if (this.Map != null)
                    {
                        this.Map.Refresh(true);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Centers the landmark in the map, its position is transformed to the middle of the canvas.
        /// </summary>
        /// <returns>A boolean value indicating if the operation was succesfull.</returns>
        public bool CenterInMap()
        {
            // Returns false when detached, without calling the map; otherwise returns the map's
            // own result.
            return pMap != null && pMap.CenterInMap(this.Location);
        }

        /// <summary>
        /// Executes a hit test on the position of the landmark against a pixel position.
        /// </summary>
        /// <param name="pt">Position to test for hit.</param>
        /// <returns>A boolean value indicating if the position passed is contained in the landmark rectangle.</returns>
        public bool HitTest(Point pt)
        {
            Position iPos;
            // Visible is checked before the transform, so hidden landmarks never hit. The
            // transform maps the geographic decimal location to pixel coordinates, and a failed
            // transform also means no hit.
            if (pMap != null && this.Visible && pMap.Transform(TransformType.ttGeoDecimal, this.Location, TransformType.ttPixel, out iPos))
            {
                // The pixel result reuses Position, with Longitude as x and Latitude as y, and the
                // int casts truncate fractions. The 32x32 size is fixed and does not follow the
                // picture's size.
                Rectangle iRect = new Rectangle((int)iPos.Longitude, (int)iPos.Latitude, 32, 32);
                // Example: a Center-aligned landmark at pixel (100, 50) gets the box (84, 34, 32,
                // 32). Points with x 84 to 115 and y 34 to 65 hit, since Rectangle.Contains
                // excludes the right and bottom edges.
                iRect = this.GetAlignedRectangle(iRect, 32, 32);
                return iRect.Contains(pt);
            }
            return false;
        }

        /// <summary>
        /// Takes a box whose top-left corner is the anchor pixel and shifts it by the alignment.
        /// TopLeft moves it fully up and left, so the anchor becomes its bottom-right corner;
        /// BottomRight leaves it unshifted. Rectangle is a struct, so only the returned copy moves
        /// and the caller's rectangle is unchanged.
        /// </summary>
        internal Rectangle GetAlignedRectangle(Rectangle srcRect, int width, int height)
        {
            switch (this.PictureAlign)
            {
                case ImageAlignType.TopLeft:
                    srcRect.Offset(-width, -height);
                    break;
                case ImageAlignType.TopCenter:
                    // Integer division: an odd width such as 33 shifts by 16.
                    srcRect.Offset(-width / 2, -height);
                    break;
                case ImageAlignType.TopRight:
                    srcRect.Offset(0, -height);
                    break;
                case ImageAlignType.MiddleLeft:
                    srcRect.Offset(-width, -height / 2);
                    break;
                case ImageAlignType.Center:
                    srcRect.Offset(-width / 2, -height / 2);
                    break;
                case ImageAlignType.MiddleRight:
                    srcRect.Offset(0, -height / 2);
                    break;
                case ImageAlignType.BottomLeft:
                    srcRect.Offset(-width, 0);
                    break;
                case ImageAlignType.BottomCenter:
                    srcRect.Offset(-width / 2, 0);
                    break;
                case ImageAlignType.BottomRight:
                    srcRect.Offset(0, 0);
                    break;
            }
            // An enum value not listed above falls through with no shift.
            return srcRect;
        }
    }
}
