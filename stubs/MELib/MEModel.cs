// Stand-in for the map engine's MELib type library: a map editing layer, keeping its geo objects in memory and drawing them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace MELib
{
    /// <summary>
    /// A map editing layer. Its geo objects (Mercator coordinates) live in memory, by id.
    /// </summary>
    public class MEModel : IMEDispatch2, ILayerModel
    {
        #region Vars
        private readonly string pName;
        private readonly string pDescription;
        private readonly Dictionary<int, GeoObject> pObjects = new Dictionary<int, GeoObject>();
        private int pLastID;
        private bool pUseTemporaryDataSet;
        #endregion

        internal MEModel(string name, string description)
        {
            pName = name;
            pDescription = description;
        }

        #region Properties
        internal string Name
        {
            get { return pName; }
        }

        internal string Description
        {
            get { return pDescription; }
        }

        /// <summary>Sets whether the objects are kept in a temporary data set (they are always kept in memory).</summary>
        public bool UseTemporaryDataSet
        {
            set { pUseTemporaryDataSet = value; }
        }
        #endregion

        #region IMEDispatch2
        public void DeleteAllDataFromDB(ERefreshType refresh)
        {
            lock (pObjects)
            {
                pObjects.Clear();
            }
        }

        /// <summary>
        /// Reads the tagged array (see <see cref="EFilterType"/>); false when it has no shape or
        /// no coordinate pair.
        /// </summary>
        public bool InsertGeoDataToDB(object[,] data, ref int newId, ERefreshType refresh)
        {
            GeoObject obj = new GeoObject();
            List<int> coords = new List<int>();
            int count = int.MaxValue;

            for (int i = 0; i < data.GetLength(1); i++)
            {
                if (!(data[0, i] is EFilterType))
                {
                    continue;
                }
                object value = data[1, i];
                switch ((EFilterType)data[0, i])
                {
                    case EFilterType.FI_OBJEKT_TYP:
                        obj.Shape = (EFilterShape)Convert.ToInt32(value);
                        break;
                    case EFilterType.FI_X_COORDS_COUNT:
                        count = Convert.ToInt32(value);
                        break;
                    case EFilterType.FI_X_COORD:
                        coords.Add(Convert.ToInt32(value));
                        break;
                    case EFilterType.FI_SYMBOL_GROESSE:
                        obj.SymbolSize = Convert.ToInt32(value);
                        break;
                    case EFilterType.FI_LINIEN_FARBE:
                        obj.LineColor = ColorTranslator.FromWin32(Convert.ToInt32(value));
                        break;
                    case EFilterType.FI_LINIEN_STAERKE:
                        obj.LineWidth = Convert.ToInt32(value);
                        break;
                    case EFilterType.FI_FUELL_FARBE:
                        obj.FillColor = ColorTranslator.FromWin32(Convert.ToInt32(value));
                        break;
                    case EFilterType.FI_FUELLTYP:
                        obj.FillStyle = (EFillStyle)Convert.ToInt32(value);
                        break;
                }
            }

            int pairs = Math.Min(count, coords.Count / 2);
            if (obj.Shape == EFilterShape.OBST_NONE || pairs < 1)
            {
                return false;
            }
            obj.Points = new Point[pairs];
            for (int i = 0; i < pairs; i++)
            {
                obj.Points[i] = new Point(coords[2 * i], coords[2 * i + 1]);
            }

            lock (pObjects)
            {
                newId = ++pLastID;
                pObjects.Add(newId, obj);
            }
            return true;
        }

        public bool DeleteGeoDataFromDB(int id, ERefreshType refresh)
        {
            lock (pObjects)
            {
                return pObjects.Remove(id);
            }
        }
        #endregion

        #region Drawing
        /// <summary>The coordinates of every object, for the extent of the layer.</summary>
        internal List<Point> GetAllPoints()
        {
            List<Point> ret = new List<Point>();
            lock (pObjects)
            {
                foreach (GeoObject obj in pObjects.Values)
                {
                    ret.AddRange(obj.Points);
                }
            }
            return ret;
        }

        /// <summary>Draws every object; toPixel turns Mercator coordinates into pixels.</summary>
        internal void Paint(Graphics g, Converter<Point, PointF> toPixel)
        {
            GeoObject[] objects;
            lock (pObjects)
            {
                objects = new GeoObject[pObjects.Count];
                pObjects.Values.CopyTo(objects, 0);
            }

            foreach (GeoObject obj in objects)
            {
                PointF[] pts = Array.ConvertAll(obj.Points, toPixel);
                using (Pen pen = new Pen(obj.LineColor, Math.Max(1, obj.LineWidth)))
                using (Brush fill = GetFillBrush(obj))
                {
                    RectangleF box = RectangleF.Empty;
                    if (pts.Length > 1 && obj.Shape == EFilterShape.OBST_CIRCLE)
                    {
                        float rx = Math.Abs(pts[1].X - pts[0].X), ry = Math.Abs(pts[1].Y - pts[0].Y);
                        box = new RectangleF(pts[0].X - rx, pts[0].Y - ry, 2 * rx, 2 * ry);
                    }
                    else if (pts.Length > 1 && obj.Shape == EFilterShape.OBST_RECT)
                    {
                        box = RectangleF.FromLTRB(Math.Min(pts[0].X, pts[1].X), Math.Min(pts[0].Y, pts[1].Y), Math.Max(pts[0].X, pts[1].X), Math.Max(pts[0].Y, pts[1].Y));
                    }

                    switch (obj.Shape)
                    {
                        case EFilterShape.OBST_LINE:
                            if (pts.Length > 1)
                            {
                                g.DrawLines(pen, pts);
                            }
                            break;
                        case EFilterShape.OBST_POLY:
                            if (pts.Length > 2)
                            {
                                if (fill != null)
                                {
                                    g.FillPolygon(fill, pts);
                                }
                                g.DrawPolygon(pen, pts);
                            }
                            break;
                        case EFilterShape.OBST_CIRCLE:
                            if (!box.IsEmpty)
                            {
                                if (fill != null)
                                {
                                    g.FillEllipse(fill, box);
                                }
                                g.DrawEllipse(pen, box);
                            }
                            break;
                        case EFilterShape.OBST_RECT:
                            if (!box.IsEmpty)
                            {
                                if (fill != null)
                                {
                                    g.FillRectangle(fill, box);
                                }
                                g.DrawRectangle(pen, box.X, box.Y, box.Width, box.Height);
                            }
                            break;
                        case EFilterShape.OBST_DOT:
                            float d = Math.Max(4, obj.SymbolSize * 2);
                            using (Brush dot = new SolidBrush(obj.LineColor))
                            {
                                g.FillEllipse(fill ?? dot, pts[0].X - d / 2, pts[0].Y - d / 2, d, d);
                            }
                            break;
                    }
                }
            }
        }

        private static Brush GetFillBrush(GeoObject obj)
        {
            switch (obj.FillStyle)
            {
                case EFillStyle.FS_SOLID:
                    return new SolidBrush(obj.FillColor);
                case EFillStyle.FS_SOLID_BDIAGONAL:
                    return new HatchBrush(HatchStyle.BackwardDiagonal, obj.FillColor, Color.Transparent);
                case EFillStyle.FS_SOLID_FDIAGONAL:
                    return new HatchBrush(HatchStyle.ForwardDiagonal, obj.FillColor, Color.Transparent);
                case EFillStyle.FS_SOLID_CROSS:
                    return new HatchBrush(HatchStyle.Cross, obj.FillColor, Color.Transparent);
                case EFillStyle.FS_SOLID_DIAGCROSS:
                    return new HatchBrush(HatchStyle.DiagonalCross, obj.FillColor, Color.Transparent);
                case EFillStyle.FS_SOLID_HORIZONTAL:
                    return new HatchBrush(HatchStyle.Horizontal, obj.FillColor, Color.Transparent);
                case EFillStyle.FS_SOLID_VERTICAL:
                    return new HatchBrush(HatchStyle.Vertical, obj.FillColor, Color.Transparent);
                default:
                    return null;
            }
        }
        #endregion

        #region GeoObject
        /// <summary>One geo object of the layer.</summary>
        private class GeoObject
        {
            public EFilterShape Shape;
            public Point[] Points;
            public int SymbolSize;
            public Color LineColor = Color.Black;
            public int LineWidth = 1;
            public Color FillColor = Color.Black;
            public EFillStyle FillStyle;
        }
        #endregion
    }
}
