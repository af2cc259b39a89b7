namespace CynoTro.Windows.Forms.ListViews.Sorter.Sorters
{
    /// <summary>
    /// Class for sorting long values inside a <see cref="ListView" />.
    /// </summary>
    public class ListViewInt64Sorter : ListViewIntSorter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ListViewInt64Sorter" /> class.
        /// </summary>
        /// <param name="sortColumn">The sort column.</param>
        /// <param name="bAscending">if set to <c>true</c> [b ascending].</param>
        public ListViewInt64Sorter(int sortColumn, bool bAscending) :
            base(sortColumn, bAscending)
        {
        }

        /// <summary>
        /// Called when [compare].
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The comparison result.</returns>
        public override int OnCompare(string left, string right)
        {
            if ((rg_Number.IsMatch(left)) && (rg_Number.IsMatch(right)))
            {
                // Text above Int64.MaxValue or with other characters, such as "1,024", makes
                // long.Parse throw, and the pair then compares equal.
                try
                {
                    // Parsing as long lets values beyond the Int32 range, such as 3000000000, sort
                    // in the right order.
                    long leftVal = long.Parse(left);
                    long rightVal = long.Parse(right);
                    if (leftVal < rightVal)
                        return -1;
                    if (leftVal > rightVal)
                        return 1;
                }
                catch { /* swallow */ }
            }
            else
            {
                // As in the base class, a value with digits sorts ahead of one without.
                if (rg_Number.IsMatch(left)) return -1;
                if (rg_Number.IsMatch(right)) return 1;
            }
            return 0;
        }
    }
}
