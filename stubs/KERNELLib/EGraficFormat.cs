// Stand-in for the map engine's KERNELLib type library: file formats of AxmapControl.Export.
namespace KERNELLib
{
    /// <summary>
    /// Export file format. The stand-in writes the raster formats only.
    /// </summary>
    public enum EGraficFormat
    {
        FIL_BITMAP,
        FIL_EMF,
        FIL_GIF,
        FIL_JPEG,
        FIL_SVG,
        FIL_WMF
    }
}
