// Stand-in for the map engine's MELib type library: the tags of the object[2,n] array given to IMEDispatch2.InsertGeoDataToDB.
namespace MELib
{
    /// <summary>
    /// Tag of one column of a geo object insert array (row 0 the tag, row 1 the value).
    /// </summary>
    public enum EFilterType
    {
        /// <summary>Shape (<see cref="EFilterShape"/>).</summary>
        FI_OBJEKT_TYP,
        /// <summary>Number of coordinate pairs.</summary>
        FI_X_COORDS_COUNT,
        /// <summary>One coordinate (Mercator units); they come in x, y pairs.</summary>
        FI_X_COORD,
        /// <summary>Symbol size of a dot, in pixels.</summary>
        FI_SYMBOL_GROESSE,
        /// <summary>Line colour (Win32 colour).</summary>
        FI_LINIEN_FARBE,
        /// <summary>Line width, in pixels.</summary>
        FI_LINIEN_STAERKE,
        /// <summary>Fill colour (Win32 colour).</summary>
        FI_FUELL_FARBE,
        /// <summary>Fill style (<see cref="EFillStyle"/>).</summary>
        FI_FUELLTYP
    }
}
