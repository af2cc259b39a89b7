// Stand-in for the map engine's MELib type library: the COM-style enumerator of layer models and presenters.
namespace MELib
{
    /// <summary>
    /// Enumerator of objects.
    /// </summary>
    public interface IEnumUnknown
    {
        /// <summary>Returns the next object in item (only count 1 is supported) and the number returned in fetched.</summary>
        void RemoteNext(uint count, ref object item, ref uint fetched);
    }
}
