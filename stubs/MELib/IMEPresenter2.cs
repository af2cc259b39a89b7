// Stand-in for the map engine's MELib type library: the map editing presenter that adds temporary layers.
namespace MELib
{
    /// <summary>
    /// Layer presenter able to add temporary editing layers.
    /// </summary>
    public interface IMEPresenter2
    {
        /// <summary>
        /// Adds (or finds) the temporary layer "MapEdit " + layerName of the map and returns it in model.
        /// </summary>
        void put_ExtraTemporaryModel(IMapPresenter map, string layerName, string description, int flags, ref MEModel model);
    }
}
