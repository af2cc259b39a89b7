// Stand-in for the map engine's KERNELLib type library (ActiveX map kernel): coordinate formats of AxmapControl.Transform.
namespace KERNELLib
{
    /// <summary>
    /// Coordinate format. The stand-in converts between CF_DEGREE_DIGITAL (degrees x 100000),
    /// CF_MERCATOR and CF_LOG (both spherical Mercator metres) and CF_PIXEL (control pixels); the
    /// other formats are not supported.
    /// </summary>
    public enum ECoordFormat
    {
        CF_DEGREE_DIGITAL,
        CF_DEGREE_MINSEC,
        CF_GAUSSKR,
        CF_LOG,
        CF_MERCATOR,
        CF_PIXEL,
        CF_SUPERKONFORM,
        CF_USAKONF,
        CF_UTM
    }
}
