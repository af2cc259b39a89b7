// Stand-in for the map engine's MELib type library: marker of a layer's data model.
namespace MELib
{
    /// <summary>
    /// The data model of a map layer.
    /// </summary>
    public interface ILayerModel
    {
    }
}
