// Stand-in for the map engine's ActiveX wrapper (AxKERNELLib): handler of AxmapControl.OnPopupMenuCreated.
namespace AxKERNELLib
{
    public delegate void IMapControlEvents_OnPopupMenuCreatedEventHandler(object sender, IMapControlEvents_OnPopupMenuCreatedEvent e);
}
