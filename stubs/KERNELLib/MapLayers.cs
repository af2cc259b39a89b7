// Stand-in for the map engine's KERNELLib type library: the layer table of AxmapControl (AxmapControl.Layers[name]).
using System.Collections.Generic;
using MELib;

namespace KERNELLib
{
    /// <summary>
    /// The layers of the loaded map, by name, in drawing order.
    /// </summary>
    public class MapLayers
    {
        #region Vars
        private readonly List<MEModel> pLayers = new List<MEModel>();
        #endregion

        #region Properties
        /// <summary>
        /// The layer with that name (an <see cref="IMEDispatch2"/>), or null.
        /// </summary>
        public object this[string name]
        {
            get { return Find(name); }
        }
        #endregion

        #region Internal
        internal MEModel Find(string name)
        {
            lock (pLayers)
            {
                return pLayers.Find(l => l.Name == name);
            }
        }

        /// <summary>Returns the layer with that name, adding an empty one when there is none.</summary>
        internal MEModel Add(string name, string description)
        {
            lock (pLayers)
            {
                MEModel layer = Find(name);
                if (layer == null)
                {
                    layer = new MEModel(name, description);
                    pLayers.Add(layer);
                }
                return layer;
            }
        }

        internal void Clear()
        {
            lock (pLayers)
            {
                pLayers.Clear();
            }
        }

        /// <summary>A copy of the layer list, safe to enumerate while layers change.</summary>
        internal MEModel[] ToArray()
        {
            lock (pLayers)
            {
                return pLayers.ToArray();
            }
        }
        #endregion
    }
}
