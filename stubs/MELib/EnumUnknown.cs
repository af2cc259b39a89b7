// Stand-in for the map engine's MELib type library: enumerator over a fixed list of layer models or presenters.
namespace MELib
{
    /// <summary>
    /// Enumerates a fixed list of objects one at a time.
    /// </summary>
    internal class EnumUnknown : IEnumUnknown
    {
        private readonly object[] pItems;
        private int pNext;

        internal EnumUnknown(object[] items)
        {
            pItems = items;
        }

        public void RemoteNext(uint count, ref object item, ref uint fetched)
        {
            fetched = 0;
            if (count >= 1 && pNext < pItems.Length)
            {
                item = pItems[pNext++];
                fetched = 1;
            }
        }
    }
}
