// Stand-in for the map engine's MELib type library: the map's presenter.
namespace MELib
{
    /// <summary>
    /// The presenter of a map: its layer presenters.
    /// </summary>
    public interface IMapPresenter
    {
        /// <summary>Enumerates the layer presenters of the map.</summary>
        void EnumLayerPresenters(ref IEnumUnknown enumerator);
    }
}
