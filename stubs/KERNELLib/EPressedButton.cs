// Stand-in for the map engine's KERNELLib type library: mouse button of a map mouse action.
namespace KERNELLib
{
    /// <summary>
    /// Mouse button of a map mouse action.
    /// </summary>
    public enum EPressedButton
    {
        /// <summary>No button (a plain move).</summary>
        BT_NONE,
        BT_LEFT,
        BT_MIDDLE,
        BT_RIGHT
    }
}
