// Stand-in for the map engine's ActiveX wrapper (AxKERNELLib): arguments of AxmapControl.OnPopupMenuCreated.
namespace AxKERNELLib
{
    /// <summary>
    /// Arguments of the popup menu event: the native menu handle.
    /// </summary>
    public class IMapControlEvents_OnPopupMenuCreatedEvent
    {
        public int lMenu;

        public IMapControlEvents_OnPopupMenuCreatedEvent(int lMenu)
        {
            this.lMenu = lMenu;
        }
    }
}
