// Stand-in for the map engine's MELib type library: the map's data model.
using System;

namespace MELib
{
    /// <summary>
    /// The data model of a map: its layer models.
    /// </summary>
    public interface IMapModel
    {
        /// <summary>Enumerates the layer models of the given type whose name matches filter ("" for all).</summary>
        void EnumLayerModels(Guid type, string filter, ref IEnumUnknown enumerator);
    }
}
