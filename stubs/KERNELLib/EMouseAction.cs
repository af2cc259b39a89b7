// Stand-in for the map engine's KERNELLib type library: kind of a map mouse action.
namespace KERNELLib
{
    /// <summary>
    /// Kind of a map mouse action.
    /// </summary>
    public enum EMouseAction
    {
        MA_DOWN,
        MA_UP,
        MA_MOVE,
        MA_DBLCLICK
    }
}
