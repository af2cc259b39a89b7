// Stand-in for the map engine's MELib type library: the layer presenter of a map, which adds its temporary editing layers.
using KERNELLib;

namespace MELib
{
    /// <summary>
    /// Layer presenter of a map; adds the temporary "MapEdit " layers to the map's layer table.
    /// </summary>
    internal class MEPresenter : ILayerPresenter, IMEPresenter2
    {
        private readonly MapLayers pLayers;

        internal MEPresenter(MapLayers layers)
        {
            pLayers = layers;
        }

        public void put_ExtraTemporaryModel(IMapPresenter map, string layerName, string description, int flags, ref MEModel model)
        {
            model = pLayers.Add("MapEdit " + layerName, description);
        }
    }
}
