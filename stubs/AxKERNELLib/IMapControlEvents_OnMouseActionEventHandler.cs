// Stand-in for the map engine's ActiveX wrapper (AxKERNELLib): handler of AxmapControl.OnMouseAction.
namespace AxKERNELLib
{
    public delegate void IMapControlEvents_OnMouseActionEventHandler(object sender, IMapControlEvents_OnMouseActionEvent e);
}
