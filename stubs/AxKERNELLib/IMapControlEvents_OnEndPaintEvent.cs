// Stand-in for the map engine's ActiveX wrapper (AxKERNELLib): arguments of AxmapControl.OnEndPaint.
namespace AxKERNELLib
{
    /// <summary>
    /// Arguments of the end-of-paint event: the device context the map was drawn on.
    /// </summary>
    public class IMapControlEvents_OnEndPaintEvent
    {
        /// <summary>Device context (a native pointer, so 64 bits wide here).</summary>
        public long hDC;

        public IMapControlEvents_OnEndPaintEvent(long hDC)
        {
            this.hDC = hDC;
        }
    }
}
