using CynoTro.Windows.Forms.Sorters;

namespace CynoTro.Windows.Forms.ListViews.Sorter.Sorters
{
    /// <summary>
    /// Natural-order sorter for <see cref="ListView" /> columns: "a2" before "a10", letters
    /// ignoring case; the rule of <see cref="StringLogicalSorter" />.
    /// </summary>
    public class ListViewStringLogicalSort : ListViewBaseSorter
    {
        /// <summary>
        /// Only its OnCompare is used, which reads no state, so one instance serves every sorter.
        /// </summary>
        private static readonly StringLogicalSorter pLogicalSorter = new StringLogicalSorter(null, true);

        /// <summary>
        /// Initializes a new instance of the <see cref="ListViewStringLogicalSort" /> class.
        /// </summary>
        /// <param name="sortColumn">The sort column.</param>
        /// <param name="bAscending">if set to <c>true</c> [b ascending].</param>
        public ListViewStringLogicalSort(int sortColumn, bool bAscending) :
            base(sortColumn, bAscending)
        {
        }

        /// <summary>
        /// Compares in natural order.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The comparison result.</returns>
        public override int OnCompare(string left, string right)
        {
            return pLogicalSorter.OnCompare(left, right);
        }
    }
}
