// Stand-in for the map engine's MELib type library (ActiveX map editing layers): refresh mode of layer edits.
namespace MELib
{
    /// <summary>
    /// How the map is refreshed after a layer edit.
    /// </summary>
    public enum ERefreshType
    {
        /// <summary>No refresh; the edit shows at the next repaint.</summary>
        REFRESH_NONE = 0
    }
}
