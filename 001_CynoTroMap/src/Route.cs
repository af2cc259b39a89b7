/*
 * Holds an ordered list of map positions plus drawing settings, and mirrors their visibility as
 * lines and points on a MapControl. Each position records the map ID of the line arriving from its
 * predecessor (MapLineToLeftID) and of its own point (MapPointID), with -1 meaning not drawn.
 * ShowHideMapPosition uses the neighbours' Visible flags to decide which segments to add or
 * remove. ShowInMap and HideInMap make the map calls and throw when no MapControl is set. Show and
 * Hide set Visible on an inclusive index range.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Security;

using CynoTro.Map.Collections;

namespace CynoTro.Map
{
    public class Route
    {
        private MapControl pMap;

        private List<int> pMapObjIDs;

        private int pID;
        private int pGroupID;

        private Color pLineColor;
        private Color pNoCoverageLineColor;

        private uint pLineWidth;

        private MapPositionCollection pPositions;

        private RouteDrawMode pDrawMode;

        private Color pPointColor;

        /// <summary>
        /// Initializes a new instance of the <see cref="Route"/> class.
        /// </summary>
        public Route()
        {
            // The defaults are black for line, no-coverage and point colours, a width of 5, and
            // Route mode, which draws lines but no points.
            pLineColor = Color.Black;
            pNoCoverageLineColor = Color.Black;
            pLineWidth = 5;

            pPointColor = Color.Black;

            pDrawMode = RouteDrawMode.Route;
        }

        internal Route(MapControl map)
            : this()
        {
            pMap = map;
        }

        internal MapControl Map
        {
            get { return pMap; }
            set { pMap = value; }
        }

        internal List<int> MapObjIDs
        {
            get
            {
                // Created lazily on first access, so callers always receive a list.
                if(pMapObjIDs == null)
                {
                    pMapObjIDs = new List<int>();
                }

                return pMapObjIDs;
            }
        }

        /// <summary>
        /// Gets or sets the ID.
        /// </summary>
        /// <value>The ID.</value>
        [Category("Route")]
        [Description("Gets/Sets the route ID.")]
        public int ID
        {
            get
            {
                return pID;
            }
            set
            {
                // Zero is accepted and is the default; only negative values are rejected. GroupID
                // follows the same rule.
                if (value < 0)
                {
                    throw new ArgumentException("Invalid ID.");
                }

                pID = value;
            }
        }

        /// <summary>
        /// Gets or sets the group ID.
        /// </summary>
        /// <value>The group ID.</value>
        [Category("Route")]
        [Description("Gets/Sets the Route group ID.")]
        public int GroupID
        {
            get
            {
                return pGroupID;
            }
            set
            {
                if (value < 0)
                {
                    throw new ArgumentException("Invalid GroupID.");
                }

                pGroupID = value;
            }
        }

        /// <summary>
        /// Gets or Sets the line color.
        /// </summary>
        [Category("Route")]
        [Description("Gets/Sets the Route line color.")]
        public Color LineColor
        {
            get
            {
                return pLineColor;
            }
            set
            {
                if (pLineColor != value)
                {
                    pLineColor = value;
                }
            }
        }

        /// <summary>
        /// Used by ShowInMap for a segment when neither of its two end positions has GPS coverage.
        /// </summary>
        [Category("Route")]
        [Description("Gets/Sets the Route line color when it doesn't has coverage.")]
        // ReSharper disable UnusedMember.Global
        public Color NoCoverageLineColor
        // ReSharper restore UnusedMember.Global
        {
            get
            {
                return pNoCoverageLineColor;
            }
            set
            {
                if (pNoCoverageLineColor != value)
                {
                    pNoCoverageLineColor = value;
                }
            }
        }

        /// <summary>
        /// Gets or Sets the line width.
        /// </summary>
        [Category("Route")]
        [DefaultValue(5)]
        [Description("Gets/Sets the Route line width.")]
        public uint LineWidth
        {
            get
            {
                return pLineWidth;
            }
            // The same value is passed as the line width to AddLine and as the point size to
            // AddPoint.
            set
            {
                if (pLineWidth != value)
                {
                    pLineWidth = value;
                }
            }
        }

        /// <summary>
        /// Gets the positions collection.
        /// </summary>
        /// <value>The positions.</value>
        [Category("Route")]
        [Description("Gets the route positions.")]
        public MapPositionCollection Positions
        {
            get
            {
                // The collection is given this route on creation so that it can refer back to its
                // owner.
                if(pPositions == null)
                {
                    pPositions = new MapPositionCollection(this);
                }

                return pPositions;
            }
        }

        /// <summary>
        /// Gets or sets the draw mode.
        /// </summary>
        /// <value>The draw mode.</value>
        [Category("Vehicle")]
        [DefaultValue(typeof(RouteDrawMode), "Route")]
        [Description("Gets/Sets if the Route points are visible.")]
        public RouteDrawMode DrawMode
        {
            get
            {
                return pDrawMode;
            }
            set
            {
                if (pDrawMode < RouteDrawMode.Route || pDrawMode > RouteDrawMode.Both)
                {
                    throw new InvalidEnumArgumentException("DrawMode", (int)value, typeof(RouteDrawMode));
                }

                if(pDrawMode != value)
                {
                    pDrawMode = value;
                }
            }
        }

        [Category("Route")]
        [Description("Gets/Sets the Route point color.")]
        public Color PointColor
        {
            get
            {
                return pPointColor;
            }
            set
            {
                pPointColor = value;
            }
        }

        /// <summary>
        /// Passing Count as endIndex is allowed. The loop's nPos &lt; Count bound stops at the last
        /// element, so with 4 positions Show() sets indices 0 to 3. On an empty list Show(0, 0)
        /// passes validation and does nothing.
        /// </summary>
        public virtual void Show()
        {
            Show(0, Positions.Count);
        }

        public virtual void Show(int startIndex)
        {
            Show(startIndex, Positions.Count);
        }

        public virtual void Show(int startIndex, int endIndex)
        {
            // startIndex must lie in 0..Count and must not exceed endIndex. endIndex is inclusive,
            // so Show(2, 2) makes only index 2 visible.
            if (startIndex < 0 || startIndex > Positions.Count || startIndex > endIndex)
            {
                throw new ArgumentOutOfRangeException("startIndex");
            }

            if (endIndex < 0 || endIndex > Positions.Count)
            {
                throw new ArgumentOutOfRangeException("endIndex");
            }

            for (int nPos = startIndex; nPos <= endIndex && nPos < Positions.Count; nPos++)
            {
                Positions[nPos].Visible = true;
            }
        }

        public virtual void Hide()
        {
            Hide(0, Positions.Count);
        }

        public virtual void Hide(int startIndex)
        {
            Hide(startIndex, Positions.Count);
        }

        /// <summary>
        /// Uses the same validation and inclusive range as Show(startIndex, endIndex), but clears
        /// Visible instead of setting it.
        /// </summary>
        public virtual void Hide(int startIndex, int endIndex)
        {
            if (startIndex < 0 || startIndex > Positions.Count || startIndex > endIndex)
            {
                throw new ArgumentOutOfRangeException("startIndex");
            }

            if (endIndex < 0 || endIndex > Positions.Count)
            {
                throw new ArgumentOutOfRangeException("endIndex");
            }

            for (int nPos = startIndex; nPos <= endIndex && nPos < Positions.Count; nPos++)
            {
                Positions[nPos].Visible = false;
            }
        }

        /// <summary>
        /// Updates the map for the position at index after its visibility changes. This relies on
        /// the neighbours' Visible flags to decide which connecting segments exist.
        /// </summary>
        internal void ShowHideMapPosition(bool bShow, int index)
        {
            if (index < 0)
            {
                throw new ArgumentOutOfRangeException("index");
            }

            int previuosPos = index - 1;
            int nextPos = index + 1;

            if (bShow)
            {
                // With a visible predecessor, the incoming line and this point are drawn together.
                // Without one, no line can arrive here, so only the point is added, and only in
                // Points or Both mode.
                if (previuosPos >= 0 && Positions[previuosPos].Visible)
                {
                    //add a line from previous position to this
                    ShowInMap(Positions[previuosPos], Positions[index], true);
                }
                else if (DrawMode == RouteDrawMode.Points || DrawMode == RouteDrawMode.Both)
                {
                    //no line arrives at this position, so add its point alone
                    int nMapObjID;
                    Positions[index].MapPointID = Map.AddPoint(out nMapObjID, PointColor, LineWidth, Positions[index].Position) ? nMapObjID : -1;
                }

                // The outgoing line is drawn without re-adding the next position's point, since a
                // visible next position already has one.
                if (nextPos < Positions.Count && Positions[nextPos].Visible)
                {
                    //add a line from this position to next
                    ShowInMap(Positions[index], Positions[nextPos], false);
                }
            }
            else
            {
                HideInMap(Positions[index], true);

                //hide the line from this position to the next    
                if (nextPos < Positions.Count && Positions[nextPos].Visible)
                {
                    HideInMap(Positions[nextPos], false);
                }
            }
        }

        /// <summary>
        /// Draws the segment pos1→pos2 and stores its ID on pos2, so each line is owned by its
        /// right-hand end. The point drawn is always pos2's.
        /// </summary>
        internal virtual void ShowInMap(MapPosition pos1, MapPosition pos2, bool bShowPointAlso)
        {
            if (Map == null)
            {
                throw new Exception("Route not associated to a MapControl");
            }

            Color lineColor = LineColor;
            int nMapObjID;

            if (!pos1.GPSCoverage && !pos2.GPSCoverage)
            {
                lineColor = NoCoverageLineColor;
            }

            if (DrawMode == RouteDrawMode.Route || DrawMode == RouteDrawMode.Both)
            {
                // A failed AddLine stores -1, so HideInMap will later skip removing it.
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

            // The point is added only when the caller asks for it and the draw mode includes
            // points.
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

        /// <summary>
        /// Removes the line stored on pos, which is the segment from its predecessor, and
        /// optionally its point. IDs of -1 are skipped.
        /// </summary>
        internal virtual void HideInMap(MapPosition pos, bool bRemovePoint)
        {
            if (Map == null)
            {
                throw new Exception("Route not associated to a MapControl");
            }

            if (pos.MapLineToLeftID > -1)
            {
                Map.RemoveObject(pos.MapLineToLeftID);
            }

            // Passing false keeps the point visible, as when only the segment leading into a
            // still-visible position must go.
            if (bRemovePoint && pos.MapPointID > -1)
            {
                Map.RemoveObject(pos.MapPointID);
            }
        }

    }
}
