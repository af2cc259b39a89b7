// Stand-in for the map engine's MELib type library: the editing interface of a map layer.
namespace MELib
{
    /// <summary>
    /// A map layer whose geo objects can be inserted and deleted.
    /// </summary>
    public interface IMEDispatch2
    {
        /// <summary>Sets whether the layer keeps its objects in a temporary (memory) data set.</summary>
        bool UseTemporaryDataSet { set; }

        /// <summary>Deletes every object of the layer.</summary>
        void DeleteAllDataFromDB(ERefreshType refresh);

        /// <summary>Inserts the object described by the tagged array (see <see cref="EFilterType"/>); newId gets its id.</summary>
        bool InsertGeoDataToDB(object[,] data, ref int newId, ERefreshType refresh);

        /// <summary>Deletes the object with the given id; false when there is none.</summary>
        bool DeleteGeoDataFromDB(int id, ERefreshType refresh);
    }
}
