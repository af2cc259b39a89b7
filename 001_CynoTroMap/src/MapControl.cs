/*
 * Hosts a native map ActiveX control in a WinForms UserControl and draws vehicles and landmarks
 * over it. It also adds simple shapes to an editable paint layer and converts positions between
 * coordinate systems. Positions in decimal degrees are scaled by 100000 and passed through
 * Transform, to Mercator for the paint layer or to pixels for drawing. Whenever the map raises
 * OnEndPaint, landmarks and then vehicles are painted onto its device context; each label and
 * image is stacked by moving a shared position cursor. The paint layer in m_mapEditor comes from
 * InitMapEditor, which does nothing while one is held, so it must be released before the map path
 * or layer name changes. Native mouse and popup-menu events are turned into this control's own
 * click events and context menu.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Runtime.InteropServices;

using CynoTro.Map.Collections;
using MELib;

namespace CynoTro.Map
{

    /// <summary>
    /// The hosted map fills the whole control. Map properties and methods forward to it, and the
    /// label colours and layouts below drive the overlay drawing done after each map paint.
    /// </summary>
    public class MapControl : UserControl
    {
        #region Constants
        /// <summary>
        /// Pixel gap kept between a label and the image or point it belongs to, in both Top and
        /// Bottom layouts.
        /// </summary>
        private const int SpaceBetween = 2;
        #endregion

        #region Vars
        /// <summary>
        /// Prefix of every paint layer name in the map. The layer for PaintLayerName is looked up
        /// as this prefix followed by that name.
        /// </summary>
        private const string strMapEditorLayerTag = "MapEdit ";
        /// <summary>
        /// Fallback layer that InitMapEditor tries when the named layer is neither found nor
        /// created. The constructor strips the prefix from it to get the starting PaintLayerName.
        /// </summary>
        private const string strDefaultMapEditorLayer = strMapEditorLayerTag + "p_ame7";
        /// <summary>
        /// Raster operation passed to BitBlt in PrintToFile so source pixels are copied to the
        /// destination unchanged.
        /// </summary>
        public const int SRCCOPY = 0x00CC0020;

        /// <summary>
        /// Paint layer that receives shapes from AddMapObject and deletions from RemoveObject. It
        /// is null while no map path is set or no layer could be found; the Add methods then return
        /// false and RemoveObject throws.
        /// </summary>
        private IMEDispatch2 m_mapEditor;

        /// <summary>
        /// These three are created on first use by the Vehicles, BaseRoute and Landmarks getters,
        /// each with this control as owner.
        /// </summary>
        private VehicleCollection pVehicles;
        private RaceRoute pBaseRoute;
        private LandmarkCollection pLandmarks;

        /// <summary>
        /// Properties entry added to the control's own context menu. It is created on the first
        /// popup that needs it and reused afterwards.
        /// </summary>
        private ToolStripMenuItem tsmiMapProps;

        /// <summary>
        /// When false, the popup handler destroys the map's native menu before it can appear.
        /// </summary>
        private bool pShowPropertiesMenu;


        /// <summary>
        /// Gradient start and end colours, text colour and stacking order for vehicle labels. They
        /// are read on every overlay draw and changed through the matching properties, which
        /// refresh the map.
        /// </summary>
        private Color pVehicleLabelColorInit;
        private Color pVehicleLabelColorEnd;
        private Color pVehicleLabelTextColor;
        private LabelLayout pVehicleLabelLayout;

        /// <summary>
        /// Landmark counterparts of the vehicle label settings, used the same way by
        /// DrawLandmarkLabel.
        /// </summary>
        private Color pLandmarkLabelColorInit;
        private Color pLandmarkLabelColorEnd;
        private Color pLandmarkLabelTextColor;
        private LabelLayout pLandmarkLabelLayout;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Native map created in InitializeComponent. Every map property, coordinate conversion,
        /// zoom and export call in this control goes to it.
        /// </summary>
        private AxKERNELLib.AxmapControl mapCtrl;

        /// <summary>
        /// Layer name without strMapEditorLayerTag. Changing it through PaintLayerName rebuilds
        /// m_mapEditor.
        /// </summary>
        private string pPaintLayerName;

        /// <summary>
        /// Vehicle the map is centred on. The FollowVehicle property keeps this in step with each
        /// vehicle's own FollowVehicle flag.
        /// </summary>
        private Vehicle pFollowVehicle;
        #endregion

        #region Events

        /// <summary>
        /// Handler signature for VehicleMouseClick, raised on mouse-up when at least one vehicle
        /// lies under the cursor and a handler is attached.
        /// </summary>
        public delegate void VehicleMouseClickHandler(object sender, VehicleMouseClickArgs e);
        /// <summary>
        /// Handler signature for LandmarkMouseClick, raised on mouse-up when no vehicle handler
        /// took the click and at least one landmark lies under the cursor.
        /// </summary>
        public delegate void LandmarkMouseClickHandler(object sender, LandmarkMouseClickArgs e);

        public event VehicleMouseClickHandler VehicleMouseClick;
        public event LandmarkMouseClickHandler LandmarkMouseClick;

        #endregion

        #region Init / Dispose

        /// <summary>
        /// InitializeComponent must run first because it creates mapCtrl, which InitMapEditor and
        /// the event hookups below use.
        /// </summary>
        public MapControl()
        {
            InitializeComponent();

            InitMapEditor();

            pShowPropertiesMenu = true;

            pVehicleLabelColorInit = Color.White;
            pVehicleLabelColorEnd = Color.Aqua;
            pVehicleLabelTextColor = Color.Black;
            pVehicleLabelLayout = LabelLayout.Top;

            pLandmarkLabelColorInit = Color.White;
            pLandmarkLabelColorEnd = Color.Aqua;
            pLandmarkLabelTextColor = Color.Black;
            pLandmarkLabelLayout = LabelLayout.Top;

            // These handlers connect the native map to this control: drawing the overlays after
            // each paint, translating mouse actions, and replacing the popup menu.
            mapCtrl.OnEndPaint += new AxKERNELLib.IMapControlEvents_OnEndPaintEventHandler(mapCtrl_OnEndPaint);
            mapCtrl.OnMouseAction += new AxKERNELLib.IMapControlEvents_OnMouseActionEventHandler(mapCtrl_OnMouseAction);
            mapCtrl.OnPopupMenuCreated += new AxKERNELLib.IMapControlEvents_OnPopupMenuCreatedEventHandler(mapCtrl_OnPopupMenuCreated);

            // Removes the prefix from the fallback layer name, so PaintLayerName starts as the
            // part after it, matching its DefaultValue attribute.
            pPaintLayerName = strDefaultMapEditorLayer.Substring(strMapEditorLayerTag.Length);
            pFollowVehicle = null;
        }

        /// <summary>
        /// Finalizer clears all data from the paint layer, the same step ReleaseMapEditor performs
        /// before a map or layer change.
        /// </summary>
        ~MapControl()
        {
            ReleaseMapEditor();
        }

        #endregion

        #region Properties

        [Browsable(false)]
        public Vehicle FollowVehicle
        {
            get { return pFollowVehicle; }
            // Acts only on a real change. The flag is cleared on the old vehicle before it is set
            // on the new one, and then the map is centred on the new vehicle. Setting null stops
            // following without moving the map.
            set
            {
                if (pFollowVehicle != value)
                {
                    if (pFollowVehicle != null)
                    {
                        pFollowVehicle.FollowVehicle = false;
                    }

                    pFollowVehicle = value;

                    if (pFollowVehicle != null)
                    {
                        pFollowVehicle.FollowVehicle = true;
                        pFollowVehicle.CenterInMap();
                    }
                }
            }
        }

        /// <summary>
        /// Inverts the map's StopPainting flag: false stops the native map from painting, true lets
        /// it paint again.
        /// </summary>
        [Browsable(false)]
        public bool EnablePaint
        {
            get { return !this.mapCtrl.StopPainting; }
            set { this.mapCtrl.StopPainting = !value; }
        }


        #region Vehicle Labels
        [Category("Appearance")]
        [Description("Init Color of the Vehicle labels.")]
        [DefaultValue(typeof(Color), "White")]
        public Color VehicleLabelColorInit
        {
            get
            {
                return pVehicleLabelColorInit;
            }
            // The label setters in this group redraw only when the value changes. Refresh(true)
            // passes true as bOnlyTopLayers to the map.
            set
            {
                if (pVehicleLabelColorInit != value)
                {
                    pVehicleLabelColorInit = value;

                    Refresh(true);
                }
            }
        }

        [Category("Appearance")]
        [Description("End Color of the Vehicle labels.")]
        [DefaultValue(typeof(Color), "Aqua")]
        public Color VehicleLabelColorEnd
        {
            get
            {
                return pVehicleLabelColorEnd;
            }
            set
            {
                if (pVehicleLabelColorEnd != value)
                {
                    pVehicleLabelColorEnd = value;

                    Refresh(true);
                }
            }
        }

        [Category("Appearance")]
        [Description("Color of the text in the Vehicle labels.")]
        [DefaultValue(typeof(Color), "Black")]
        public Color VehicleLabelTextColor
        {
            get
            {
                return pVehicleLabelTextColor;
            }
            set
            {
                if (pVehicleLabelTextColor != value)
                {
                    pVehicleLabelTextColor = value;

                    Refresh(true);
                }
            }
        }

        [Category("Appearance")]
        [Description("Vehicle Label Layout.")]
        [DefaultValue(typeof(LabelLayout), "Top")]
        public LabelLayout VehicleLabelLayout
        {
            get
            {
                return pVehicleLabelLayout;
            }
            set
            {
                if (pVehicleLabelLayout != value)
                {
                    // Values outside the Top..Bottom range of the enum, such as an arbitrary
                    // integer cast to LabelLayout, are rejected before the field changes.
                    if (value < LabelLayout.Top || value > LabelLayout.Bottom)
                    {
                        throw new InvalidEnumArgumentException("VehicleLabelLayout", (int)value, typeof(LabelLayout));
                    }


                    pVehicleLabelLayout = value;

                    Refresh(true);
                }
            }
        }

        #endregion

        #region Landmark Label

        [Category("Appearance")]
        [Description("Init Color of the Landmark labels.")]
        [DefaultValue(typeof(Color), "White")]
        public Color LandmarkLabelColorInit
        {
            get
            {
                return pLandmarkLabelColorInit;
            }
            set
            {
                if (pLandmarkLabelColorInit != value)
                {
                    pLandmarkLabelColorInit = value;

                    Refresh(true);
                }
            }
        }

        [Category("Appearance")]
        [Description("End Color of the Landmark labels.")]
        [DefaultValue(typeof(Color), "Aqua")]
        public Color LandmarkLabelColorEnd
        {
            get
            {
                return pLandmarkLabelColorEnd;
            }
            set
            {
                if (pLandmarkLabelColorEnd != value)
                {
                    pLandmarkLabelColorEnd = value;

                    Refresh(true);
                }
            }
        }

        [Category("Appearance")]
        [Description("Color of the text in the Landmark labels.")]
        [DefaultValue(typeof(Color), "Black")]
        public Color LandmarkLabelTextColor
        {
            get
            {
                return pLandmarkLabelTextColor;
            }
            set
            {
                if (pLandmarkLabelTextColor != value)
                {
                    pLandmarkLabelTextColor = value;

                    Refresh(true);
                }
            }
        }

        [Category("Appearance")]
        [Description("Landmark Label Layout.")]
        [DefaultValue(typeof(LabelLayout), "Top")]
        public LabelLayout LandmarkLabelLayout
        {
            get
            {
                return pLandmarkLabelLayout;
            }
            set
            {
                if (pLandmarkLabelLayout != value)
                {
                    // Same range check as VehicleLabelLayout; an invalid value leaves the current
                    // layout in place.
                    if (value < LabelLayout.Top || value > LabelLayout.Bottom)
                    {
                        throw new InvalidEnumArgumentException("LandmarkLabelLayout", (int)value, typeof(LabelLayout));
                    }

                    pLandmarkLabelLayout = value;

                    Refresh(true);
                }
            }
        }

        #endregion

        #region Map Data

        [Category("Map Data")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Description("Path of the map")]
        public string MapPath
        {
            get { return this.mapCtrl.DataDictionary; }
            // The editor is released first because InitMapEditor does nothing while m_mapEditor is
            // set; without this, the old map's layer would stay in use. With an empty path, the
            // re-init leaves m_mapEditor null.
            set
            {
                ReleaseMapEditor();

                this.mapCtrl.DataDictionary = value;

                InitMapEditor();
            }
        }
        
        [Category("Map Data")]
        [Description("Vehicles in the map.")]
        public VehicleCollection Vehicles
        {
            // Created lazily on first read, so this getter never returns null.
            get
            {
                if (pVehicles == null)
                {
                    pVehicles = new VehicleCollection(this);
                }

                return pVehicles;
            }
        }

        [Category("Map Data")]
        [Description("Base Route shown in the map.")]
        public RaceRoute BaseRoute
        {
            get
            {
                if (pBaseRoute == null)
                {
                    pBaseRoute = new RaceRoute(this);
                }

                return pBaseRoute;
            }
        }
        
        [Category("Map Data")]
        [Description("Landmarks shown in the map.")]
        public LandmarkCollection Landmarks
        {
            get
            {
                if (pLandmarks == null)
                {
                    pLandmarks = new LandmarkCollection(this);
                }

                return pLandmarks;
            }
        }

        [DefaultValue("p_ame7")]
        public string PaintLayerName
        {
            get { return pPaintLayerName; }
            set
            {
                // Uses the same release-then-init order as MapPath. The new name is looked up, or
                // created as a layer, in the currently loaded map.
                if (pPaintLayerName != value)
                {
                    ReleaseMapEditor();

                    pPaintLayerName = value;

                    InitMapEditor();
                }
            }
        }

        /// <summary>
        /// Read only by the popup handler when the native menu is created.
        /// </summary>
        [Category("Map Data")]
        [Description("Gets or sets if the map default Properties Menu is shown.")]
        [DefaultValue(true)]
        public bool ShowPropertiesMenu
        {
            get { return pShowPropertiesMenu; }
            set { pShowPropertiesMenu = value; }
        }

        [Browsable(false)]
        public RectangleD LogicalRect
        {
            // Reads the visible area as Mercator integers and converts both corners to geographic
            // form. It then divides by 100000: Transform does not rescale on a
            // Mercator-to-GeoDecimal call, so this division is what turns the native values into
            // degrees. Either failed conversion yields RectangleD.Empty.
            get
            {
                System.Int32 left = 0, top = 0, right = 0, bottom = 0;

                this.mapCtrl.GetLogicalRect(ref left, ref top, ref right, ref bottom);

                Position p1 = new Position((double)left, (double)top);
                Position p2 = new Position((double)right, (double)bottom);

                Position p3, p4;
                if (!this.Transform(TransformType.ttMercator, p1, TransformType.ttGeoDecimal, out p3))
                {
                    return RectangleD.Empty;
                }

                if (!this.Transform(TransformType.ttMercator, p2, TransformType.ttGeoDecimal, out p4))
                {
                    return RectangleD.Empty;
                }

                return new RectangleD(p3.Longitude / 100000, p3.Latitude / 100000, p4.Longitude / 100000, p4.Latitude / 100000);
            }
            // Converts both corners from degrees to Mercator through Transform, which scales them
            // by 100000 first. If either conversion fails, the map is left unchanged.
            set
            {
                Position p1 = new Position(value.Left, value.Top);
                Position p2 = new Position(value.Right, value.Bottom);

                Position p3, p4;
                if (!this.Transform(TransformType.ttGeoDecimal, p1, TransformType.ttMercator, out p3))
                {
                    return;
                }

                if (!this.Transform(TransformType.ttGeoDecimal, p2, TransformType.ttMercator, out p4))
                {
                    return;
                }

                // Orders each axis so p3 holds the smaller value and p4 the larger, letting
                // callers pass corners in any order. For example, longitudes 2000 and 1000 become
                // 1000 and 2000.
                Position tmp = Position.Empty;
                if (p3.Longitude > p4.Longitude)
                {
                    tmp.Longitude = p3.Longitude;
                    p3.Longitude = p4.Longitude;
                    p4.Longitude = tmp.Longitude;
                }
                if (p3.Latitude > p4.Latitude)
                {
                    tmp.Latitude = p3.Latitude;
                    p3.Latitude = p4.Latitude;
                    p4.Latitude = tmp.Latitude;
                }

                // The rectangle is padded by 500 Mercator units on every side. Top takes the
                // minimum latitude minus 500 and Bottom the maximum plus 500, so a 1000x1000 box
                // from (0,0) becomes left -500, top -500, right 1500, bottom 1500.
                this.mapCtrl.LogicalRectLeft = (int)p3.Longitude - 500;
                this.mapCtrl.LogicalRectTop = (int)p3.Latitude - 500;
                this.mapCtrl.LogicalRectRight = (int)p4.Longitude + 500;
                this.mapCtrl.LogicalRectBottom = (int)p4.Latitude + 500;
            }
        }

        /// <summary>
        /// Map centre in the native map's own units. CenterInMap writes Mercator values here.
        /// </summary>
        public int CenterX
        {
            get { return this.mapCtrl.CenterX; }
            set { this.mapCtrl.CenterX = value; }
        }

        public int CenterY
        {
            get { return this.mapCtrl.CenterY; }
            set { this.mapCtrl.CenterY = value; }
        }
        #endregion

        #endregion

        #region Map Editor

        /// <summary>
        /// Resolves the paint layer in three tries: an existing layer named prefix plus
        /// PaintLayerName, then a newly created layer of that name, then the fallback layer.
        /// Nothing happens while a layer is already held or when no map path is set.
        /// </summary>
        protected void InitMapEditor()
        {
            if (m_mapEditor == null && !string.IsNullOrEmpty(this.mapCtrl.DataDictionary))
            {
                m_mapEditor = GetLayer(this.mapCtrl, string.Format("{0}{1}", strMapEditorLayerTag, PaintLayerName));

                if (m_mapEditor == null)
                {
                    // An empty PaintLayerName skips creation, since CreatePaintLayer throws on an
                    // empty name.
                    m_mapEditor = string.IsNullOrEmpty(PaintLayerName) ? null : CreatePaintLayer(this.mapCtrl, PaintLayerName);
                    if (m_mapEditor == null)
                    {
                        m_mapEditor = GetLayer(this.mapCtrl, strDefaultMapEditorLayer);
                    }
                }
            }
        }

        /// <summary>
        /// Takes the first layer model the map enumerates for the given Guid, then the map's first
        /// layer presenter. If that presenter supports IMEPresenter2, it is asked to add a
        /// temporary model named layerName with the caption "PaintLayer: " plus the name. The new
        /// layer is then fetched through GetLayer under the prefixed name. Any missing interface or
        /// empty enumeration ends with null.
        /// </summary>
        protected static IMEDispatch2 CreatePaintLayer(AxKERNELLib.AxmapControl mapControl, string layerName)
        {
            if (mapControl == null)
            {
                throw new ArgumentNullException("mapControl");
            }
            if (string.IsNullOrEmpty(layerName))
            {
                throw new ArgumentNullException("layerName");
            }

            IMEDispatch2 ret = null;
            
            IMapModel map = mapControl.GetOcx() as IMapModel;
            if (map != null)
            {
                IEnumUnknown enumUnknown = null;
                map.EnumLayerModels(new Guid("{6B63D73F-AB26-4C97-A762-5981733029D5}"), "", ref enumUnknown);
                if (enumUnknown != null)
                {
                    uint num = 0;
                    object obj = null;
                    // RemoteNext asks for one element, and num reports how many came back, so
                    // anything other than 1 means nothing was enumerated.
                    enumUnknown.RemoteNext(1u, ref obj, ref num);
                    if (num == 1)
                    {
                        ILayerModel layerModel = obj as ILayerModel;
                        if (layerModel != null)
                        {
                            IMapPresenter mapPresenter = map as IMapPresenter;
                            if (mapPresenter != null)
                            {
                                // The enumerator variable is reset so EnumLayerPresenters fills a
                                // fresh one; obj and num are reused for the presenter fetch.
                                enumUnknown = null;
                                mapPresenter.EnumLayerPresenters(ref enumUnknown);
                                if (enumUnknown != null)
                                {
                                    enumUnknown.RemoteNext(1u, ref obj, ref num);
                                    if (num == 1)
                                    {
                                        ILayerPresenter layerPresenter = obj as ILayerPresenter;
                                        if (layerPresenter != null)
                                        {
                                            IMEPresenter2 layerPresenter2 = layerPresenter as IMEPresenter2;
                                            if (layerPresenter2 != null)
                                            {
                                                MEModel mEModel = null;

                                                layerPresenter2.put_ExtraTemporaryModel(mapPresenter, layerName, string.Format("{0}{1}", "PaintLayer: ", layerName), 1, ref mEModel);

                                                ret = GetLayer(mapControl, string.Format("{0}{1}", strMapEditorLayerTag, layerName));
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Looks up a layer by name. If it is a map-editor layer, it is switched to a temporary
        /// data set and emptied without a refresh, so each layer this control takes over starts
        /// with no objects. Returns null when the lookup does not yield an IMEDispatch2.
        /// </summary>
        protected static IMEDispatch2 GetLayer(AxKERNELLib.AxmapControl mapControl, string layerName)
        {
            IMEDispatch2 layer = mapControl.Layers[layerName] as IMEDispatch2;
            if (layer != null)
            {
                layer.UseTemporaryDataSet = true;
                layer.DeleteAllDataFromDB(ERefreshType.REFRESH_NONE);
            }

            return layer;
        }
        
        /// <summary>
        /// Empties the layer before dropping the reference. With no layer held it does nothing, so
        /// repeated calls do no harm.
        /// </summary>
        protected void ReleaseMapEditor()
        {
            if (m_mapEditor != null)
            {
                m_mapEditor.DeleteAllDataFromDB(ERefreshType.REFRESH_NONE);
                
                m_mapEditor = null;
            }
        }

        /// <summary>
        /// Builds the two-row array that InsertGeoDataToDB takes: row 0 holds a filter tag and row
        /// 1 its value, one column per entry. The columns are shape type, coordinate count, two per
        /// position, a symbol size for points only, then line colour, line width, fill colour and
        /// fill style. A two-point line gets 6 + 4 = 10 columns: 0-1 header, 2-5 coordinates, 6-9
        /// pen and fill settings.
        /// </summary>
        protected bool AddMapObject(out int ID, MapObjectType objType, PositionCollection objPositions, Color penColor, uint penWidth, Color fillColor, MapObjectFillStyle fillStyle)
        {
            // An empty position list or a zero width is rejected before anything is built. Because
            // penWidth is unsigned, only 0 fails the width check.
            if(objPositions.Count <= 0)
            {
                throw new ArgumentException("Invalid number of positions {0}", objPositions.Count.ToString());
            }
            if(penWidth <= 0)
            {
                throw new ArgumentException("Invalid penWith {0}", penWidth.ToString());
            }
            
            object[,] MDataArray = new object[2, (objType==MapObjectType.motPoint?8:6) + (objPositions.Count*2)];

            MDataArray[0, 0] = EFilterType.FI_OBJEKT_TYP;
            MDataArray[1, 0] = GetObjectMELibFilterShape(objType);

            MDataArray[0, 1] = EFilterType.FI_X_COORDS_COUNT;
            MDataArray[1, 1] = objPositions.Count;

            int index = 2;
            foreach(Position pos in objPositions)
            {
                MDataArray[0, index] = EFilterType.FI_X_COORD;
                // Coordinates are truncated to whole Mercator units; the public Add methods have
                // already converted them from degrees.
                MDataArray[1, index] = (int)pos.Longitude;

                MDataArray[0, index + 1] = EFilterType.FI_X_COORD;
                MDataArray[1, index + 1] = (int)pos.Latitude;

                index += 2;
            }

            if(objType == MapObjectType.motPoint)
            {
                MDataArray[0, index] = EFilterType.FI_SYMBOL_GROESSE;
                MDataArray[1, index++] = penWidth;
            }

            MDataArray[0, index] = EFilterType.FI_LINIEN_FARBE;
            // Colours are stored as Win32 COLORREF integers, the form ColorTranslator.ToWin32
            // produces.
            MDataArray[1, index++] = ColorTranslator.ToWin32(penColor);

            MDataArray[0, index] = EFilterType.FI_LINIEN_STAERKE;
            MDataArray[1, index++] = penWidth;

            MDataArray[0, index] = EFilterType.FI_FUELL_FARBE;
            MDataArray[1, index++] = ColorTranslator.ToWin32(fillColor);

            MDataArray[0, index] = EFilterType.FI_FUELLTYP;
            MDataArray[1, index++] = GetObjectMELibFillStyle(fillStyle);


			// ID is set to -1 before the editor check, so callers get -1 whenever no insert is
			// attempted.
			ID = -1;

			if (m_mapEditor == null)
			{
				return false;
			}
			else
			{
				int refId = 0;
				// refId receives the identifier the map assigns to the new object. Callers keep it
				// for RemoveObject.
				bool ret = m_mapEditor.InsertGeoDataToDB(MDataArray, ref refId, ERefreshType.REFRESH_NONE);
				ID = refId;
				return ret;
			}
        }

        /// <summary>
        /// Both end points are converted from degrees to Mercator. A failed conversion returns
        /// false with ID -1 and inserts nothing. The line colour is also used as the solid fill
        /// colour.
        /// </summary>
        public bool AddLine(out int ID, Color lineColor, uint lineWidth, Position p1, Position p2)
        {
            Position pp1, pp2;
            PositionCollection points = new PositionCollection();

            if (!Transform(TransformType.ttGeoDecimal, p1, TransformType.ttMercator, out pp1))
            {
                ID = -1;
                return false;
            }
            if (!Transform(TransformType.ttGeoDecimal, p2, TransformType.ttMercator, out pp2))
            {
                ID = -1;
                return false;
            }

            points.Add(pp1);
            points.Add(pp2);
            return AddMapObject(out ID, MapObjectType.motLine, points, lineColor, lineWidth, lineColor, MapObjectFillStyle.mofsSolid);
        }

        /// <summary>
        /// Only the centre is converted. The radius, in Mercator units, is added to both axes to
        /// form the second point. For a centre at Mercator (1000, 2000) and radius 50, the points
        /// are (1000, 2000) and (1050, 2050).
        /// </summary>
        public bool AddCircle(out int ID, Color lineColor, uint lineWidth, Color fillColor, MapObjectFillStyle fillStyle, Position center, double radius)
        {
            Position pp1;
            PositionCollection points = new PositionCollection();

            if (!Transform(TransformType.ttGeoDecimal, center, TransformType.ttMercator, out pp1))
            {
                ID = -1;
                return false;
            }

            Position pp2 = new Position(pp1.Longitude,pp1.Latitude);
            pp2.Offset(radius,radius);
            points.Add(pp1);
            points.Add(pp2);
            return AddMapObject(out ID, MapObjectType.motCircle, points, lineColor, lineWidth, fillColor, fillStyle);
        }

        /// <summary>
        /// The two geographic points are converted to Mercator and passed on as the two points that
        /// define the ellipse; circles and ellipses map to the same native shape.
        /// </summary>
        public bool AddEllipse(out int ID, Color lineColor, uint lineWidth, Color fillColor, MapObjectFillStyle fillStyle, Position p1, Position p2)
        {
            Position pp1, pp2;
            PositionCollection points = new PositionCollection();

            if (!Transform(TransformType.ttGeoDecimal, p1, TransformType.ttMercator, out pp1))
            {
                ID = -1;
                return false;
            }
            if (!Transform(TransformType.ttGeoDecimal, p2, TransformType.ttMercator, out pp2))
            {
                ID = -1;
                return false;
            }

            points.Add(pp1);
            points.Add(pp2);
            return AddMapObject(out ID, MapObjectType.motEllipse, points, lineColor, lineWidth, fillColor, fillStyle);
        }

        /// <summary>
        /// Width and height are in Mercator units. They are added to the converted start corner to
        /// form the opposite corner, with no conversion of their own.
        /// </summary>
        public bool AddRectangle(out int ID, Color lineColor, uint lineWidth, Color fillColor, MapObjectFillStyle fillStyle, Position start, double width, double height)
        {
            Position pp1;
            PositionCollection points = new PositionCollection();

            if (!Transform(TransformType.ttGeoDecimal, start, TransformType.ttMercator, out pp1))
            {
                ID = -1;
                return false;
            }

            Position pp2 = new Position(pp1.Longitude, pp1.Latitude);
            pp2.Offset(width, height);
            points.Add(pp1);
            points.Add(pp2);
            return AddMapObject(out ID, MapObjectType.motRectangle, points, lineColor, lineWidth, fillColor, fillStyle);
        }

        /// <summary>
        /// In AddMapObject, lineWidth becomes both the symbol size and the pen width, and lineColor
        /// both the pen and the fill colour.
        /// </summary>
        public bool AddPoint(out int ID, Color lineColor, uint lineWidth, Position pt)
        {
            Position p1;
            PositionCollection points = new PositionCollection();

            if (!Transform(TransformType.ttGeoDecimal, pt, TransformType.ttMercator, out p1))
            {
                ID = -1;
                return false;
            }

            points.Add(p1);
            return AddMapObject(out ID, MapObjectType.motPoint, points, lineColor, lineWidth, lineColor, MapObjectFillStyle.mofsSolid);
        }

        /// <summary>
        /// The Add methods return false when no paint layer exists, but this method throws.
        /// Otherwise it returns the editor's result for deleting the object with this ID, without
        /// refreshing the map.
        /// </summary>
        public bool RemoveObject(int ID)
        {
            bool bRet = false;

            if (m_mapEditor == null)
            {
                throw new Exception();
            }

            bRet = m_mapEditor.DeleteGeoDataFromDB(ID, ERefreshType.REFRESH_NONE);

            return bRet;
        }

        #endregion

        #region Route

        public void StartRoute()
        {
           
        }

        #endregion

        #region Drawings

        /// <summary>
        /// Draws vehicles in collection order, so later vehicles are painted over earlier ones.
        /// </summary>
        private void DrawVehicles(Graphics g)
        {
            foreach (Vehicle v in this.Vehicles)
            {
                DrawVehicle(g, v);
            }
        }

        /// <summary>
        /// Multi modes draw one marker per stored route position; other modes draw only the current
        /// position. Each position is passed as the result of Clone, because the next overload
        /// overwrites its Position with pixel coordinates.
        /// </summary>
        private void DrawVehicle(Graphics g, Vehicle v)
        {
            if (v.DrawMode == VehicleDrawMode.MultiImage || v.DrawMode == VehicleDrawMode.MultiPoint)
            {
                foreach (MapPosition mapPt in v.VehicleRoute.Positions)
                {
                    DrawVehicle(g, v, mapPt.Clone());
                }
            }
            else
            {
                DrawVehicle(g, v, v.CurrentPosition.Clone());
            }
        }

        /// <summary>
        /// Skips hidden vehicles, null or empty positions, and positions the map cannot convert to
        /// pixels.
        /// </summary>
        private void DrawVehicle(Graphics g, Vehicle v, MapPosition pt)
        {
            if (!v.Visible || pt == null || pt.Position == Position.Empty)
            {
                return;
            }

            Position transPt;
            if (!Transform(TransformType.ttGeoDecimal, pt.Position, TransformType.ttPixel, out transPt))
            {
                return;
            }
            pt.Position = transPt;

            // The position is passed by ref to both helpers and acts as a cursor. In Top layout,
            // the label places itself above the marker and returns the cursor to where the image
            // goes. In Bottom layout, the image moves the cursor down to where the label starts.
            switch (this.VehicleLabelLayout)
            {
                case LabelLayout.Top:
                    DrawVehicleLabel(g, v, ref pt);
                    DrawVehicleImage(g, v, ref pt);
                    break;
                // Example with a Center-aligned image at pixel (100, 200): the image is drawn from
                // (84, 184) and the cursor moves to y 216, then 218. A 60-pixel-wide label then
                // starts at x 84 - (60 - 32) / 2 = 70, centred on the image.
                case LabelLayout.Bottom:
                    DrawVehicleImage(g, v, ref pt);
                    DrawVehicleLabel(g, v, ref pt);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The image modes need all four images; if any is missing, the vehicle falls back to the
        /// point marker.
        /// </summary>
        private void DrawVehicleImage(Graphics g, Vehicle v, ref MapPosition pos)
        {
            Position position = pos.Position;

            switch (v.DrawMode)
            {
                case VehicleDrawMode.Image:
                case VehicleDrawMode.MultiImage:
                    if (v.StoppedNorthImage != null && v.StoppedNorthEastImage != null && v.NorthImage != null && v.NorthEastImage != null)
                    {
                        Image image = null;
                        // Headings 0-23, 339-359, 69-113, 159-203 and 249-293 use the north image;
                        // the rest of 24-338 use the north-east image. GetRotatedVehicleImage then
                        // turns it in 90-degree steps, so a heading of 135 gives the north-east
                        // image turned 90 degrees, pointing south-east. A speed of zero swaps in
                        // the stopped variant.
                        if ((pos.Heading >= 0 && pos.Heading <= 23) || (pos.Heading > 338 && pos.Heading <= 359) || (pos.Heading > 68 && pos.Heading <= 113) || (pos.Heading > 158 && pos.Heading <= 203) || (pos.Heading > 248 && pos.Heading <= 293))
                        {
                            image = GetRotatedVehicleImage(pos.Speed == 0 ? v.StoppedNorthImage : v.NorthImage, pos.Heading);
                        }
                        else if ((pos.Heading > 23 && pos.Heading <= 68) || (pos.Heading > 113 && pos.Heading <= 158) || (pos.Heading > 203 && pos.Heading <= 248) || (pos.Heading > 293 && pos.Heading <= 338))
                        {
                            image = GetRotatedVehicleImage(pos.Speed == 0 ? v.StoppedNorthEastImage : v.NorthEastImage, pos.Heading);
                        }

                        // The image is aligned to the anchor only when no label is shown or the
                        // label goes below. With a Top label, DrawVehicleLabel has already left
                        // the cursor at the aligned image corner.
                        if (!(v.IsLabelVisible && !string.IsNullOrEmpty(v.Label)) && !v.IsHeadingVisible && !v.IsSpeedVisible && !v.IsAltitudeVisible && !v.IsSatelitesCountVisible && !v.IsDateVisible && !v.IsTimeVisible || this.VehicleLabelLayout == LabelLayout.Bottom)
                        {
                            position = GetImageAlignedPosition(v.ImageAlign, position, 32, 32);
                        }

                        g.DrawImage(image, (int)position.Longitude, (int)position.Latitude, 32, 32);
                        // The rotated image is a clone made for this single draw, so it is
                        // disposed here and the vehicle's own images stay as they are.
                        image.Dispose();

                        // Moves the cursor to the bottom edge of the 32-pixel image so a Bottom
                        // label starts beneath it.
                        if (this.VehicleLabelLayout == LabelLayout.Bottom)
                        {
                            position.Offset(0, 32);
                        }
                    }
                    else
                    {
                        DrawVehiclePoint(g, v, ref position);
                    }
                    break;
                case VehicleDrawMode.Point:
                case VehicleDrawMode.MultiPoint:
                    DrawVehiclePoint(g, v, ref position);
                    break;
                default:
                    break;
            }

            // In Bottom layout, adds the gap between marker and label. The cursor is then written
            // back so DrawVehicleLabel starts from it.
            if (this.VehicleLabelLayout == LabelLayout.Bottom)
            {
                position.Offset(0, SpaceBetween);
            }

            pos.Position = position;
        }

        /// <summary>
        /// Draws a 4-pixel dot and a 24-pixel ring, both centred on the point, in blue at the
        /// route's line width. In Bottom layout the cursor drops 19 pixels, past the ring's
        /// 12-pixel radius.
        /// </summary>
        private void DrawVehiclePoint(Graphics g, Vehicle v, ref Position pt)
        {
            using (Pen p = new Pen(Color.Blue, (float)v.VehicleRoute.LineWidth))
            {
                g.DrawEllipse(p, (int)pt.Longitude - 2, (int)pt.Latitude - 2, 4, 4);
                g.DrawEllipse(p, (int)pt.Longitude - 12, (int)pt.Latitude - 12, 24, 24);

                if (this.VehicleLabelLayout == LabelLayout.Bottom)
                {
                    pt.Offset(0, 19);
                }
            }
        }

        /// <summary>
        /// Draws nothing unless a non-empty label or one of the data fields is switched on. The
        /// fields are joined in a fixed order, and each is followed by " / " only when a later
        /// field is shown. With label "A", speed 50 and time visible, the text is "A / 50 Km/h / "
        /// followed by the long time string.
        /// </summary>
        private void DrawVehicleLabel(Graphics g, Vehicle v, ref MapPosition pos)
        {
            if ((v.IsLabelVisible && !string.IsNullOrEmpty(v.Label)) || v.IsHeadingVisible || v.IsSpeedVisible || v.IsAltitudeVisible || v.IsSatelitesCountVisible || v.IsDateVisible || v.IsTimeVisible)
            {
                Position position = pos.Position;
                StringBuilder txt = new StringBuilder();
                if (v.IsLabelVisible && !string.IsNullOrEmpty(v.Label))
                {
                    txt.AppendFormat("{0}{1}", v.Label, (v.IsHeadingVisible || v.IsSpeedVisible || v.IsAltitudeVisible || v.IsSatelitesCountVisible || v.IsDateVisible || v.IsTimeVisible) ? " / " : "");
                }
                if (v.IsHeadingVisible)
                {
                    txt.AppendFormat("{0}{1}", GetHeadingText(pos.Heading), (v.IsSpeedVisible || v.IsAltitudeVisible || v.IsSatelitesCountVisible || v.IsDateVisible || v.IsTimeVisible) ? " / " : "");
                }
                if (v.IsSpeedVisible)
                {
                    txt.AppendFormat("{0} Km/h{1}", pos.Speed, (v.IsAltitudeVisible || v.IsSatelitesCountVisible || v.IsDateVisible || v.IsTimeVisible) ? " / " : "");
                }
                if (v.IsAltitudeVisible)
                {
                    txt.AppendFormat("{0}{1}", pos.Position.Altitude, (v.IsSatelitesCountVisible || v.IsDateVisible || v.IsTimeVisible) ? " / " : "");
                }
                if (v.IsSatelitesCountVisible)
                {
                    txt.AppendFormat("{0}{1}", pos.SatelitesCount, (v.IsDateVisible || v.IsTimeVisible) ? " / " : "");
                }
                if (v.IsDateVisible || v.IsTimeVisible)
                {
                    // Date visible shows the full date and time; time alone shows only the long
                    // time string.
                    txt.AppendFormat("{0}", v.IsDateVisible ? pos.Date.ToString() : pos.Date.ToLongTimeString());
                }

                // The text is measured on a single line (Mono wraps it to a proposed size, so none
                // is given).
                Size textSz = TextRenderer.MeasureText(txt.ToString(), SystemFonts.DefaultFont);

                // For Top layout the cursor is raised so the label ends SpaceBetween above the
                // marker. With an image, it starts from the aligned image corner; with a point,
                // from 19 pixels above the point. For a point at y 200 and 13-pixel text: 200 - 19
                // - 2 - 13 = 166, so the label spans 166 to 179.
                if (this.VehicleLabelLayout == LabelLayout.Top)
                {
                    if (v.DrawMode != VehicleDrawMode.MultiPoint && v.DrawMode != VehicleDrawMode.Point && v.StoppedNorthImage != null && v.StoppedNorthEastImage != null && v.NorthImage != null && v.NorthEastImage != null)
                    {
                        position = GetImageAlignedPosition(v.ImageAlign, position, 32, 32);
                    }
                    else
                    {
                        position.Offset(0, -19);
                    }
                    position.Offset(0, -SpaceBetween);
                    position.Offset(0, -textSz.Height);
                }

                // The x offset centres a label of any width over a 32-pixel span starting at the
                // cursor; a label narrower than 32 pixels shifts right instead.
                Rectangle txtRect = new Rectangle((int)position.Longitude - (textSz.Width - 32) / 2, (int)position.Latitude, textSz.Width, textSz.Height);
                using (Brush labelBackground = new LinearGradientBrush(txtRect, this.VehicleLabelColorInit, this.VehicleLabelColorEnd, LinearGradientMode.Vertical))
                {
                    g.FillRectangle(labelBackground, txtRect);
                    TextRenderer.DrawText(g, txt.ToString(), SystemFonts.DefaultFont, txtRect, this.VehicleLabelTextColor);
                }

                // Undoes the upward moves so DrawVehicleImage receives the aligned image corner,
                // or the original point in point mode. In the example above: 166 + 13 + 2 + 19 =
                // 200.
                if (this.VehicleLabelLayout == LabelLayout.Top)
                {
                    position.Offset(0, textSz.Height);
                    position.Offset(0, SpaceBetween);
                    if (v.DrawMode == VehicleDrawMode.MultiPoint || v.DrawMode == VehicleDrawMode.Point || v.StoppedNorthImage == null || v.StoppedNorthEastImage == null || v.NorthImage == null || v.NorthEastImage == null)
                    {
                        position.Offset(0, 19);
                    }
                }

                pos.Position = position;
            }
        }

        /// <summary>
        /// Landmarks are drawn in collection order, and the paint handler draws them before the
        /// vehicles.
        /// </summary>
        private void DrawLandmarks(Graphics g)
        {
            foreach (Landmark l in this.Landmarks)
            {
                DrawLandmark(g, l);
            }
        }

        /// <summary>
        /// Skips hidden landmarks, empty locations and locations the map cannot turn into pixels.
        /// The layout decides whether the label or the picture is drawn first.
        /// </summary>
        private void DrawLandmark(Graphics g, Landmark l)
        {
            if (l.Visible && l.Location != Position.Empty)
            {
                Position pt;
                if (!Transform(TransformType.ttGeoDecimal, l.Location, TransformType.ttPixel, out pt))
                {
                    return;
                }

                switch (this.LandmarkLabelLayout)
                {
                    case LabelLayout.Top:
                        DrawLandmarkLabel(g, l, ref pt);
                        DrawLandmarkImage(g, l, ref pt);
                        break;
                    case LabelLayout.Bottom:
                        DrawLandmarkImage(g, l, ref pt);
                        DrawLandmarkLabel(g, l, ref pt);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Draws only when the picture is enabled and present. Alignment is applied here in Bottom
        /// layout or when no label is shown; with a Top label, the cursor already holds the aligned
        /// corner.
        /// </summary>
        private void DrawLandmarkImage(Graphics g, Landmark l, ref Position pt)
        {
            if (l.ShowPicture && l.Picture != null)
            {
                if (this.LandmarkLabelLayout == LabelLayout.Bottom || !(l.ShowLabel && !string.IsNullOrEmpty(l.Label)))
                {
                    pt = GetImageAlignedPosition(l.PictureAlign, pt, 32, 32);
                }

                g.DrawImage(l.Picture, (int)pt.Longitude, (int)pt.Latitude, 32, 32);

                // In Bottom layout the cursor moves to the picture's bottom edge, plus the gap
                // only if a label will follow.
                if (this.LandmarkLabelLayout == LabelLayout.Bottom)
                {
                    pt.Offset(0, 32);
                    if (l.ShowLabel && !string.IsNullOrEmpty(l.Label))
                    {
                        pt.Offset(0, SpaceBetween);
                    }
                }
            }
        }

        /// <summary>
        /// Draws the label on a vertical gradient from the init to the end colour, in the default
        /// system font.
        /// </summary>
        private void DrawLandmarkLabel(Graphics g, Landmark l, ref Position pt)
        {
            if (l.ShowLabel && !string.IsNullOrEmpty(l.Label))
            {
                Size textSz = TextRenderer.MeasureText(l.Label, SystemFonts.DefaultFont);

                // Top layout with a picture lifts the label above the aligned picture by the gap.
                // Without a picture, the label is centred vertically on the point: 13-pixel text
                // at y 200 starts at 200 - 6 = 194.
                if (this.LandmarkLabelLayout == LabelLayout.Top)
                {
                    if (l.ShowPicture && l.Picture != null)
                    {
                        pt = GetImageAlignedPosition(l.PictureAlign, pt, 32, 32);

                        pt.Offset(0, -SpaceBetween);
                        pt.Offset(0, -textSz.Height);
                    }
                    else
                    {
                        pt.Offset(0, -(textSz.Height / 2));
                    }
                }

                Rectangle txtRect = new Rectangle((int)pt.Longitude - (textSz.Width - 32) / 2, (int)pt.Latitude, textSz.Width, textSz.Height);
                using (Brush labelBackground = new LinearGradientBrush(txtRect, this.LandmarkLabelColorInit, this.LandmarkLabelColorEnd, LinearGradientMode.Vertical))
                {
                    g.FillRectangle(labelBackground, txtRect);
                    TextRenderer.DrawText(g, l.Label, SystemFonts.DefaultFont, txtRect, this.LandmarkLabelTextColor);
                }

                // Returns the cursor to the aligned picture corner for DrawLandmarkImage. Without
                // a picture nothing follows, so no restore is needed.
                if (this.LandmarkLabelLayout == LabelLayout.Top)
                {
                    if (l.ShowPicture && l.Picture != null)
                    {
                        pt.Offset(0, textSz.Height);
                        pt.Offset(0, SpaceBetween);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the top-left corner of a width-by-height box placed on the named side of the
        /// anchor. TopLeft puts the box above and to the left of the point, BottomRight below and
        /// to the right. For Center with 32 by 32 at (100, 200), the result is (84, 184). Unknown
        /// values throw.
        /// </summary>
        protected static Position GetImageAlignedPosition(ImageAlignType align, Position coordinate, int width, int height)
        {
            switch (align)
            {
                case ImageAlignType.TopLeft:
                    coordinate.Offset(-width, -height);
                    break;
                case ImageAlignType.TopCenter:
                    coordinate.Offset(-width/2, -height);
                    break;
                case ImageAlignType.TopRight:
                    coordinate.Offset(0, -height);
                    break;
                case ImageAlignType.MiddleLeft:
                    coordinate.Offset(-width, -height/2);
                    break;
                case ImageAlignType.Center:
                    coordinate.Offset(-width/2, -height/2);
                    break;
                case ImageAlignType.MiddleRight:
                    coordinate.Offset(0, -height/2);
                    break;
                case ImageAlignType.BottomLeft:
                    coordinate.Offset(-width, 0);
                    break;
                case ImageAlignType.BottomCenter:
                    coordinate.Offset(-width/2, 0);
                    break;
                case ImageAlignType.BottomRight:
                    coordinate.Offset(0, 0);
                    break;
                default:
                    throw new ArgumentOutOfRangeException("align");
            }
            return coordinate;
        }

        /// <summary>
        /// Works on a clone so the vehicle's stored image keeps its orientation. Headings 0-68 and
        /// 339-359 are left as drawn; 69-158 turn 90 degrees clockwise, 159-248 turn 180, and
        /// 249-338 turn 270.
        /// </summary>
        private Image GetRotatedVehicleImage(Image image, int heading)
        {
            Image tmp = (Image)image.Clone();
            if (!(heading >= 0 && heading <= 23))
            {
                if (!(heading > 338 && heading <= 359))
                {
                    if (!(heading > 23 && heading <= 68))
                    {
                        if ((heading > 68 && heading <= 113) || (heading > 113 && heading <= 158))
                        {
                            tmp.RotateFlip(RotateFlipType.Rotate90FlipNone);
                        }
                        else if ((heading > 158 && heading <= 203) || (heading > 203 && heading <= 248))
                        {
                            tmp.RotateFlip(RotateFlipType.Rotate180FlipNone);
                        }
                        else if ((heading > 248 && heading <= 293) || (heading > 293 && heading <= 338))
                        {
                            tmp.RotateFlip(RotateFlipType.Rotate270FlipNone);
                        }
                    }
                }
            }

            return tmp;
        }

        /// <summary>
        /// Maps a heading to a Portuguese compass-point name in 45-degree sectors. 0-23, 339 and
        /// up, and any value outside the listed ranges fall through to north.
        /// </summary>
        private string GetHeadingText(int heading)
        {
            if (heading > 68 && heading <= 113)
            {
                return "Este";
            }
            else if (heading > 158 && heading <= 203)
            {
                return "Sul";
            }
            else if (heading > 248 && heading <= 293)
            {
                return "Oeste";
            }
            else if (heading > 23 && heading <= 68)
            {
                return "Nordeste";
            }
            else if (heading > 113 && heading <= 158)
            {
                return "Sudeste";
            }
            else if (heading > 203 && heading <= 248)
            {
                return "Sudoeste";
            }
            else if (heading > 293 && heading <= 338)
            {
                return "Noroeste";
            }

            return "Norte";
        }

        /// <summary>
        /// Circles and ellipses share one native shape, as do rectangles and squares; unmapped
        /// types give OBST_NONE.
        /// </summary>
        protected EFilterShape GetObjectMELibFilterShape(MapObjectType type)
        {
            switch (type)
            {
                case MapObjectType.motPolygon:
                    return EFilterShape.OBST_POLY;
                case MapObjectType.motLine:
                    return EFilterShape.OBST_LINE;
                case MapObjectType.motCircle:
                case MapObjectType.motEllipse:
                    return EFilterShape.OBST_CIRCLE;
                case MapObjectType.motRectangle:
                case MapObjectType.motSquare:
                    return EFilterShape.OBST_RECT;
                case MapObjectType.motPoint:
                    return EFilterShape.OBST_DOT;
                default:
                    return EFilterShape.OBST_NONE;
            }
        }

        /// <summary>
        /// Unmapped fill styles fall back to the empty fill.
        /// </summary>
        protected EFillStyle GetObjectMELibFillStyle(MapObjectFillStyle fillType)
        {
            switch (fillType)
            {
                case MapObjectFillStyle.mofsEmpty:
                    return EFillStyle.FS_EMPTY;
                case MapObjectFillStyle.mofsBackwardDiagonal:
                    return EFillStyle.FS_SOLID_BDIAGONAL;
                case MapObjectFillStyle.mofsForwardDiagonal:
                    return EFillStyle.FS_SOLID_FDIAGONAL;
                case MapObjectFillStyle.mofsCross:
                    return EFillStyle.FS_SOLID_CROSS;
                case MapObjectFillStyle.mofsDiagonalCross:
                    return EFillStyle.FS_SOLID_DIAGCROSS;
                case MapObjectFillStyle.mofsHorizontal:
                    return EFillStyle.FS_SOLID_HORIZONTAL;
                case MapObjectFillStyle.mofsVertical:
                    return EFillStyle.FS_SOLID_VERTICAL;
                case MapObjectFillStyle.mofsSolid:
                    return EFillStyle.FS_SOLID;
                default:
                    return EFillStyle.FS_EMPTY;
            }
        }
        #endregion

        #region Transfrom and Export

        /// <summary>
        /// Unmapped transform types keep the Mercator default.
        /// </summary>
        protected KERNELLib.ECoordFormat GetObjectMELibECoorFormat(TransformType type)
        {
            KERNELLib.ECoordFormat ret = KERNELLib.ECoordFormat.CF_MERCATOR;
            switch (type)
            {
                case TransformType.ttGeoDecimal:
                    ret = KERNELLib.ECoordFormat.CF_DEGREE_DIGITAL;
                    break;
                case TransformType.ttGeoMinSek:
                    ret = KERNELLib.ECoordFormat.CF_DEGREE_MINSEC;
                    break;
                case TransformType.ttGK:
                    ret = KERNELLib.ECoordFormat.CF_GAUSSKR;
                    break;
                case TransformType.ttLogical:
                    ret = KERNELLib.ECoordFormat.CF_LOG;
                    break;
                case TransformType.ttMercator:
                    ret = KERNELLib.ECoordFormat.CF_MERCATOR;
                    break;
                case TransformType.ttPixel:
                    ret = KERNELLib.ECoordFormat.CF_PIXEL;
                    break;
                case TransformType.ttSuperKonForm:
                    ret = KERNELLib.ECoordFormat.CF_SUPERKONFORM;
                    break;
                case TransformType.ttUSAKonF:
                    ret = KERNELLib.ECoordFormat.CF_USAKONF;
                    break;
                case TransformType.ttUTM:
                    ret = KERNELLib.ECoordFormat.CF_UTM;
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Buttons other than left, middle and right are reported as None.
        /// </summary>
        private MouseButtons GetMouseButtonsFromMap(KERNELLib.EPressedButton button)
        {
            switch (button)
            {
                case KERNELLib.EPressedButton.BT_LEFT:
                    return System.Windows.Forms.MouseButtons.Left;
                case KERNELLib.EPressedButton.BT_MIDDLE:
                    return System.Windows.Forms.MouseButtons.Middle;
                case KERNELLib.EPressedButton.BT_RIGHT:
                    return System.Windows.Forms.MouseButtons.Right;
                default:
                    return System.Windows.Forms.MouseButtons.None;
            }
        }

        /// <summary>
        /// Unmapped export formats fall back to JPEG.
        /// </summary>
        private KERNELLib.EGraficFormat GetGraphicFormat(ExportFormat format)
        {
            switch (format)
            {
                case ExportFormat.efBitmap:
                    return KERNELLib.EGraficFormat.FIL_BITMAP;
                case ExportFormat.efEMF:
                    return KERNELLib.EGraficFormat.FIL_EMF;
                case ExportFormat.efGIF:
                    return KERNELLib.EGraficFormat.FIL_GIF;
                case ExportFormat.efJPEG:
                    return KERNELLib.EGraficFormat.FIL_JPEG;
                case ExportFormat.efSVG:
                    return KERNELLib.EGraficFormat.FIL_SVG;
                case ExportFormat.efWMF:
                    return KERNELLib.EGraficFormat.FIL_WMF;
                default:
                    return KERNELLib.EGraficFormat.FIL_JPEG;
            }
        }

        /// <summary>
        /// Converts through the map on integer coordinates. Degrees are scaled by 100000 before
        /// going to Mercator or pixels, and a pixel-to-degrees result is divided by 100000
        /// afterwards; other pairs go in and come out as whole numbers. For example, (-9.5, 38.7)
        /// in degrees goes in as (-950000, 3870000). p2 stays Position.Empty when the map reports
        /// failure.
        /// </summary>
        public bool Transform(TransformType from, Position p1, TransformType to, out Position p2)
        {
            System.Int32 b1 = 0, b2 = 0;

            System.Int32 a1 = (int)p1.Longitude;
            System.Int32 a2 = (int)p1.Latitude;

            p2 = Position.Empty;

            switch (from)
            {
                case TransformType.ttGeoDecimal:
                    switch (to)
                    {
                        case TransformType.ttMercator:
                        case TransformType.ttPixel:
                            // The cast truncates toward zero, so detail finer than 1/100000 degree
                            // is dropped.
                            a1 = (int)(p1.Longitude * 100000);
                            a2 = (int)(p1.Latitude * 100000);
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }

            if (!this.mapCtrl.Transform(GetObjectMELibECoorFormat(from), a1, a2, GetObjectMELibECoorFormat(to), ref b1, ref b2))
            {
                return false;
            }

            // The map returns integers, so p2 holds whole numbers unless the pixel-to-degrees
            // division below applies.
            p2.Longitude = b1;
            p2.Latitude = b2;

            switch (to)
            {
                case TransformType.ttGeoDecimal:
                    switch (from)
                    {
                        case TransformType.ttPixel:
                            p2.Longitude /= 100000;
                            p2.Latitude /= 100000;
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }

            return true;
        }

        /// <summary>
        /// Saves the map in the chosen graphic format and returns the map's success flag.
        /// </summary>
        public bool Export(string filename, ExportFormat format)
        {
            return this.mapCtrl.Export(filename, GetGraphicFormat(format));            
        }

        /// <summary>
        /// Prints the map in vector mode into the control's window DC at the control's size. That
        /// area is then copied into a compatible bitmap through a memory DC and saved to the file.
        /// Returns false when printing fails or the bitmap cannot be created.
        /// </summary>
        public bool PrintToFile(string filename)
        {
            System.IntPtr mapHDC;
            System.IntPtr mapHBitmap;

            this.mapCtrl.PrintMode = KERNELLib.EPrintMode.PR_VECTOR_MODE;
            mapHDC = GetWindowDC(this.mapCtrl.Handle.ToInt32());

            if (!this.mapCtrl.PrintMap(mapHDC.ToInt32(), 0, 0, this.Size.Width, this.Size.Height))
            {
                return false;
            }

            IntPtr maphdcMemDC = CreateCompatibleDC(mapHDC);
            mapHBitmap = CreateCompatibleBitmap(mapHDC, this.Size.Width, this.Size.Height);

            System.IntPtr mapHOld;
            if (mapHBitmap != System.IntPtr.Zero)
            {
                // The previous bitmap is selected back into the memory DC before the DC is
                // deleted.
                mapHOld = SelectObject(maphdcMemDC, mapHBitmap);
                BitBlt(maphdcMemDC, 0, 0, this.Size.Width, this.Size.Height, mapHDC, 0, 0, SRCCOPY);
                SelectObject(maphdcMemDC, mapHOld);
                DeleteDC(maphdcMemDC);

                ReleaseDC(this.mapCtrl.Handle, mapHDC);
                // The Image is built from the GDI bitmap before DeleteObject, so the handle is
                // freed before the file is written.
                System.Drawing.Image image = System.Drawing.Image.FromHbitmap(mapHBitmap);
                DeleteObject(mapHBitmap);
                System.GC.Collect();
                image.Save(filename);

                return true;
            }

            return false;
        }

        #region GDI

        /// <summary>
        /// Win32 GDI and user32 entry points used by PrintToFile and by the popup handler, which
        /// destroys the native menu.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern IntPtr DeleteDC(IntPtr hDc);
        [DllImport("gdi32.dll")]
        public static extern IntPtr DeleteObject(IntPtr hDc);
        [DllImport("gdi32.dll")]
        public static extern bool BitBlt(IntPtr hdcDest, int xDest, int yDest, int wDest, int hDest, IntPtr hdcSource, int xSrc, int ySrc, int RasterOp);
        [DllImport("gdi32.dll")]
        public static extern IntPtr CreateCompatibleBitmap(IntPtr hdc, int nWidth, int nHeight);
        [DllImport("gdi32.dll")]
        public static extern IntPtr CreateCompatibleDC(IntPtr hdc);
        [DllImport("gdi32.dll")]
        public static extern IntPtr SelectObject(IntPtr hdc, IntPtr bmp);
        [DllImport("user32.dll")]
        public static extern IntPtr GetDC(IntPtr ptr);
        [DllImport("user32.dll")]
        public static extern IntPtr GetWindowDC(int ptr);
        [DllImport("user32.dll")]
        public static extern IntPtr ReleaseDC(IntPtr hWnd, IntPtr hDc);
        [DllImport("user32.dll")]
        internal static extern bool DestroyMenu(IntPtr hMenu);

        #endregion

        #endregion

        #region History and Zoom

        /// <summary>
        /// Move in the mapster history, whereby the number in steps, how far it is to go back or forward.
        /// </summary>
        public bool History(int steps)
        {
            // Performs the move; the two-argument form with true only tests whether the move is
            // possible.
            return this.History(steps, false);
        }

        /// <summary>
        /// Control of the possibilities for movement in the mapster history
        /// </summary>
        /// <param name="steps">Step back or forward</param>
        /// <param name="bOnlyCheck">Only check whether possible</param>
        public bool History(int steps, bool bOnlyCheck)
        {
            return this.mapCtrl.History.Move(steps, bOnlyCheck);
        }
        
        /// <summary>
        /// Zoom out or in by a certain factor
        /// </summary>
        public bool Zoom(double factor)
        {
            return this.mapCtrl.Zoom(factor);
        }

        /// <summary>
        /// Only control of the zoom by a certain factor
        /// </summary>
        public bool Zoom(double factor, bool bOnlyCheck)
        {
            return this.mapCtrl.Zoom(factor, bOnlyCheck);
        }
        
        /// <summary>
        /// Zoom in by a certain factor
        /// </summary>
        public bool ZoomIn()
        {
            return this.mapCtrl.ZoomIn();
        }

        /// <summary>
        /// Zoom-Control in
        /// </summary>
        public bool ZoomIn(bool bOnlyCheck)
        {
            return this.mapCtrl.ZoomIn(bOnlyCheck);
        }

         /// <summary>
        /// Zoom out by a certain factor
        /// </summary>
        public bool ZoomOut()
        {
            return this.mapCtrl.ZoomOut();
        }

        /// <summary>
        /// Zoom-Control out
        /// </summary>
        public bool ZoomOut(bool bOnlyCheck)
        {
            return this.mapCtrl.ZoomOut(bOnlyCheck);
        }

        /// <summary>
        /// Zooms into the serial highest level
        /// </summary>
        public bool ZoomTotal()
        {
            return this.mapCtrl.ZoomTotal();
        }

        /// <summary>
        /// Zoom-Control of the serial highest level
        /// </summary>
        public bool ZoomTotal(bool bOnlyCheck)
        {                     
            return this.mapCtrl.ZoomTotal(bOnlyCheck);
        }

        #endregion

        #region Refreshing

        /// <summary>
        /// Forwards to the hosted map rather than to the UserControl base refresh.
        /// </summary>
        public override void Refresh()
        {
            this.mapCtrl.Refresh();
        }

        /// <summary>
        /// The label properties call this with true whenever a colour or layout changes.
        /// </summary>
        public void Refresh(bool bOnlyTopLayers)
        {
            this.mapCtrl.Refresh(bOnlyTopLayers);
        }
        #endregion

        #region Centering

        /// <summary>
        /// Zooms in as far as the map allows, up to 30 successful steps, then back out by at most
        /// three. It then centres on the point in Mercator units. An empty point returns false, and
        /// so does any exception from the map.
        /// </summary>
        internal bool CenterInMap(Position pt)
        {
            try
            {
                if (pt == Position.Empty)
                {
                    return false;
                }

                Position mercatorPt;
                Transform(TransformType.ttGeoDecimal, pt, TransformType.ttMercator, out mercatorPt);

                int maxZoomInSteps = 30;
                while (ZoomIn())
                {
                    if (--maxZoomInSteps == 0)
                    {
                        break;
                    }
                }

                int zoomOutSteps = 0;
                // The post-increment tests 0, 1 and 2 against 3, so ZoomOut runs at most three
                // times and stops early once it returns false.
                while (zoomOutSteps++ < 3 && ZoomOut())
                {
                }

                CenterX = (int)mercatorPt.Longitude;
                CenterY = (int)mercatorPt.Latitude;
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        #endregion

        #region Hit Test

        /// <summary>
        /// Returns a new collection of every vehicle whose HitTest accepts the pixel point, in
        /// collection order; an empty result means no vehicle was hit.
        /// </summary>
        private VehicleCollection GetHittedVehicle(Point pt)
        {
            VehicleCollection ret = new VehicleCollection();

            for (int i = 0; i < this.Vehicles.Count; i++)
            {
                if (Vehicles[i].HitTest(pt))
                {
                    ret.Add(Vehicles[i]);
                }
            }

            return ret;
        }

        /// <summary>
        /// Same search for landmarks; overlapping landmarks are all returned.
        /// </summary>
        private LandmarkCollection GetHittedLandmark(Point pt)
        {
            LandmarkCollection ret = new LandmarkCollection();

            for (int i = 0; i < this.Landmarks.Count; i++)
            {
                if (Landmarks[i].HitTest(pt))
                {
                    ret.Add(Landmarks[i]);
                }
            }

            return ret;
        }

        #endregion

        #region EventInvoke

        /// <summary>
        /// Raises VehicleMouseClick only when a handler is attached.
        /// </summary>
        protected void OnVehicleMouseClick(VehicleMouseClickArgs e)
        {
            if (VehicleMouseClick != null)
            {
                this.VehicleMouseClick(this, e);
            }
        }

        /// <summary>
        /// Raises LandmarkMouseClick only when a handler is attached.
        /// </summary>
        protected void OnLandmarkMouseClick(LandmarkMouseClickArgs e)
        {
            if (LandmarkMouseClick != null)
            {
                this.LandmarkMouseClick(this, e);
            }
        }

        #endregion

        #region VehicleMouseClick Args

        /// <summary>
        /// Mouse event arguments that also carry the vehicles found under the cursor, all of them
        /// when several overlap.
        /// </summary>
        public class VehicleMouseClickArgs : MouseEventArgs
        {

            private VehicleCollection pVehicles;

            public VehicleMouseClickArgs(VehicleCollection vehicles, MouseButtons mouseButtons, int clicks, int x, int y, int delta)
                : base(mouseButtons, clicks, x, y, delta)
            {
                this.pVehicles = vehicles;
            }

            public VehicleCollection Vehicles
            {
                get { return pVehicles; }
            }
        }

        #endregion

        #region LandmarkMouseClick Args

        /// <summary>
        /// Mouse event arguments that also carry the landmarks found under the cursor.
        /// </summary>
        public class LandmarkMouseClickArgs : MouseEventArgs
        {
            private LandmarkCollection pLandmarks;

            public LandmarkMouseClickArgs(LandmarkCollection landmarks, MouseButtons mouseButtons, int clicks, int x, int y, int delta)
                : base(mouseButtons, clicks, x, y, delta)
            {
                this.pLandmarks = landmarks;
            }

            public LandmarkCollection Landmarks
            {
                get { return pLandmarks; }
            }
        }

        #endregion

        #region MapObject

        /// <summary>
        /// The constructor assigns the fields directly, so the ID and Type checks in the setters
        /// apply only to later changes.
        /// </summary>
        protected class MapObject
        {
            private int pID;
            private int pUserID;
            private MapObjectType pType;

            public MapObject(int _ID, int _UserID, MapObjectType _Type)
            {
                this.pID = _ID;
                this.pUserID = _UserID;
                this.pType = _Type;
            }

            public int ID
            {
                get { return this.pID; }
                set
                {
                    // Negative IDs are refused.
                    if (value < 0)
                    {
                        throw new ArgumentException("Invalid ID");
                    }

                    this.pID = value;
                }
            }

            public int UserID
            {
                get { return this.pUserID; }
                set { this.pUserID = value; }
            }

            public MapObjectType Type
            {
                get { return this.pType; }
                set
                {
                    if ((int)value < 0 || (int)value > 3)
                    {
                        throw new ArgumentOutOfRangeException("Invalid MapObjectType");
                    }

                    this.pType = value;
                }
            }
        }

        #region MapObjectCollection

        /// <summary>
        /// Typed wrapper over CollectionBase. It calls InnerList directly, so CollectionBase's
        /// OnInsert, OnRemove and OnValidate hooks are not run for these operations.
        /// </summary>
        protected class MapObjectCollection : System.Collections.CollectionBase
        {
            public MapObjectCollection()
                : base()
            {
            }

            public MapObjectCollection(int capacity)
                : base(capacity)
            {
            }

            public MapObject this[int index]
            {
                get { return InnerList[index] as MapObject; }
                set { InnerList[index] = value; }
            }

            public int Add(MapObject value)
            {
                return InnerList.Add(value);
            }

            public new void Clear()
            {
                base.Clear();
            }

            public bool Contains(MapObject value)
            {
                return InnerList.Contains(value);
            }

            public int IndexOf(MapObject value)
            {
                return InnerList.IndexOf(value);
            }

            public int IndexOf(MapObject value, int startIndex)
            {
                return InnerList.IndexOf(value, startIndex);
            }

            public int IndexOf(MapObject value, int startIndex, int count)
            {
                return InnerList.IndexOf(value, startIndex, count);
            }
            public void Insert(int index, MapObject value)
            {
                InnerList.Insert(index, value);
            }

            public void Remove(MapObject value)
            {
                InnerList.Remove(value);
            }

            public void RemoveAt(int index)
            {
                InnerList.RemoveAt(index);
            }
        }


        #endregion

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose. The base class then
            // disposes the child controls, including the map.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        ///	Required method for Designer support - do not modify 
        ///	the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MapControl));
            this.mapCtrl = new AxKERNELLib.AxmapControl();
            ((System.ComponentModel.ISupportInitialize)(this.mapCtrl)).BeginInit();
            this.SuspendLayout();
            // 
            // mapCtrl
            // 
            this.mapCtrl.Dock = DockStyle.Fill;
            this.mapCtrl.Enabled = true;
            this.mapCtrl.Location = new System.Drawing.Point(0, 0);
            this.mapCtrl.Name = "mapCtrl";
            this.mapCtrl.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mapCtrl.OcxState")));
            this.mapCtrl.Size = new System.Drawing.Size(458, 257);
            this.mapCtrl.TabIndex = 0;
            // 
            // MapControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mapCtrl);
            this.Name = "MapControl";
            this.Size = new System.Drawing.Size(458, 257);
            ((System.ComponentModel.ISupportInitialize)(this.mapCtrl)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region MapCtrl event handlers

        private void mapCtrl_OnEndPaint(object sender, AxKERNELLib.IMapControlEvents_OnEndPaintEvent e)
        {
            // The map passes its device context handle, and the Graphics wrapper is disposed after
            // drawing. Landmarks go first so vehicles appear on top of them.
            using (Graphics g = Graphics.FromHdc(new IntPtr(e.hDC)))
            {
                DrawLandmarks(g);
                DrawVehicles(g);
            }
        }

        private void mapCtrl_OnMouseAction(object sender, AxKERNELLib.IMapControlEvents_OnMouseActionEvent e)
        {
            // Only actions reported after the map's interactors have run are translated. Each
            // button code is mapped through GetMouseButtonsFromMap, with a click count of 2, 1 or
            // 0 by action.
            if (e.fBeforeInteractors == false)
            {
                switch (e.action)
                {
                    case KERNELLib.EMouseAction.MA_DBLCLICK:
                        OnMouseDoubleClick(new MouseEventArgs(GetMouseButtonsFromMap(e.button), 2, e.x, e.y, 0));
                        break;
                    case KERNELLib.EMouseAction.MA_DOWN:
                        OnMouseDown(new MouseEventArgs(GetMouseButtonsFromMap(e.button), 1, e.x, e.y, 0));
                        break;
                    case KERNELLib.EMouseAction.MA_MOVE:
                        OnMouseMove(new MouseEventArgs(GetMouseButtonsFromMap(e.button), 0, e.x, e.y, 0));
                        break;
                    case KERNELLib.EMouseAction.MA_UP:
                        // On release, a vehicle click takes priority, then a landmark click, then
                        // a plain MouseClick. A hit with no subscriber falls through to the next
                        // check. MouseUp is raised in every case.
                        VehicleCollection vehicles = GetHittedVehicle(new Point(e.x, e.y));

                        if (vehicles.Count > 0 && VehicleMouseClick != null)
                        {
                            OnVehicleMouseClick(new VehicleMouseClickArgs(vehicles, GetMouseButtonsFromMap(e.button), 1, e.x, e.y, 0));
                        }
                        else
                        {
                            LandmarkCollection landmarks = GetHittedLandmark(new Point(e.x, e.y));

                            if (landmarks.Count > 0 && LandmarkMouseClick != null)
                            {
                                OnLandmarkMouseClick(new LandmarkMouseClickArgs(landmarks, GetMouseButtonsFromMap(e.button), 1, e.x, e.y, 0));
                            }
                            else
                            {
                                OnMouseClick(new MouseEventArgs(GetMouseButtonsFromMap(e.button), 1, e.x, e.y, 0));
                            }
                        }
                        OnMouseUp(new MouseEventArgs(GetMouseButtonsFromMap(e.button), 1, e.x, e.y, 0));
                        break;
                    default:
                        break;
                }
            }
        }

        private void mapCtrl_OnPopupMenuCreated(object sender, AxKERNELLib.IMapControlEvents_OnPopupMenuCreatedEvent e)
        {
            // The native menu is destroyed when the properties menu is disabled or the control has
            // its own ContextMenuStrip. In the second case, the Properties item is added to that
            // strip when enabled. With ShowPropertiesMenu true and no strip, the native menu is
            // left to show.
            if (!this.ShowPropertiesMenu || this.ContextMenuStrip != null)
            {
                DestroyMenu(new IntPtr(e.lMenu));

                if (this.ShowPropertiesMenu)
                {
                    if (this.tsmiMapProps == null)
                    {
                        this.tsmiMapProps = new ToolStripMenuItem();
                        this.tsmiMapProps.Click += new EventHandler(tsmiMapProps_Click);
                    }
                    this.tsmiMapProps.Text = "Properties";

                    this.ContextMenuStrip.Items.Add(this.tsmiMapProps);
                }
            }
            if (this.ContextMenuStrip != null)
            {
                // Shows the control's own menu at the current cursor position, converted to client
                // coordinates.
                this.ContextMenuStrip.Show(this, PointToClient(Control.MousePosition));
            }
        }

        private void tsmiMapProps_Click(object sender, EventArgs e)
        {
            // Opens the map's built-in options dialog.
            this.mapCtrl.ShowOptionDialog();
        }
        #endregion
    }
}
