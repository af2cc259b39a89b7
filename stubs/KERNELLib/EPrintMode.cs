// Stand-in for the map engine's KERNELLib type library: print mode of AxmapControl.PrintMap.
namespace KERNELLib
{
    /// <summary>
    /// Print mode.
    /// </summary>
    public enum EPrintMode
    {
        PR_VECTOR_MODE
    }
}
