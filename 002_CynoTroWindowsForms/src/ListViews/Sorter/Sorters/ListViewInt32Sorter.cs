namespace CynoTro.Windows.Forms.ListViews.Sorter.Sorters
{
    /// <summary>
    /// Class for sorting Int32 values inside a <see cref="ListView" />; the same rule as
    /// <see cref="ListViewIntSorter" />.
    /// </summary>
    public class ListViewInt32Sorter : ListViewIntSorter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ListViewInt32Sorter" /> class.
        /// </summary>
        /// <param name="sortColumn">The sort column.</param>
        /// <param name="bAscending">if set to <c>true</c> [b ascending].</param>
        public ListViewInt32Sorter(int sortColumn, bool bAscending) :
            base(sortColumn, bAscending)
        {
        }
    }
}
