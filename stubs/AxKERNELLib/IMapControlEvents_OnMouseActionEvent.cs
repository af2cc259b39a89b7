// Stand-in for the map engine's ActiveX wrapper (AxKERNELLib): arguments of AxmapControl.OnMouseAction.
using KERNELLib;

namespace AxKERNELLib
{
    /// <summary>
    /// Arguments of a map mouse action, at pixel x, y.
    /// </summary>
    public class IMapControlEvents_OnMouseActionEvent
    {
        /// <summary>True when raised before the map's own mouse handling ran.</summary>
        public bool fBeforeInteractors;
        public EMouseAction action;
        public EPressedButton button;
        public int x;
        public int y;

        public IMapControlEvents_OnMouseActionEvent(bool fBeforeInteractors, EMouseAction action, EPressedButton button, int x, int y)
        {
            this.fBeforeInteractors = fBeforeInteractors;
            this.action = action;
            this.button = button;
            this.x = x;
            this.y = y;
        }
    }
}
