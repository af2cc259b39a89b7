// Stand-in for the map engine's ActiveX wrapper (AxKERNELLib): handler of AxmapControl.OnEndPaint.
namespace AxKERNELLib
{
    public delegate void IMapControlEvents_OnEndPaintEventHandler(object sender, IMapControlEvents_OnEndPaintEvent e);
}
