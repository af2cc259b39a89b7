// Stand-in for the map engine's MELib type library: marker of a layer presenter (what draws layers).
namespace MELib
{
    /// <summary>
    /// The presenter (drawer) of map layers.
    /// </summary>
    public interface ILayerPresenter
    {
    }
}
