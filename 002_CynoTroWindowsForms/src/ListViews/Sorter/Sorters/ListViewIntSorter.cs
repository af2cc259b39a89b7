using System.Text.RegularExpressions;

namespace CynoTro.Windows.Forms.ListViews.Sorter.Sorters
{
    /// <summary>
    /// Class for sorting integers inside a <see cref="ListView" />.
    /// </summary>
    public class ListViewIntSorter : ListViewBaseSorter
    {
        /// <summary>
        /// The rg_number
        /// </summary>
        protected static Regex rg_Number = new Regex("[0-9]+", RegexOptions.Compiled | RegexOptions.Singleline);

        /// <summary>
        /// Initializes a new instance of the <see cref="ListViewIntSorter" /> class.
        /// </summary>
        /// <param name="sortColumn">The sort column.</param>
        /// <param name="bAscending">if set to <c>true</c> [b ascending].</param>
        public ListViewIntSorter(int sortColumn, bool bAscending) :
            base(sortColumn, bAscending)
        {
        }

        /// <summary>
        /// Called when [compare].
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>
        /// The comparison result.
        /// </returns>
        public override int OnCompare(string left, string right)
        {
            // IsMatch is not anchored, so any text with at least one digit counts as numeric here,
            // for example "12 kB".
            if ((rg_Number.IsMatch(left)) && (rg_Number.IsMatch(right)))
            {
                // Text that matched but that int.Parse rejects, such as "12 kB" or a value above
                // Int32.MaxValue, ends in the catch and compares equal to the other side.
                try
                {
                    int leftVal = int.Parse(left);
                    int rightVal = int.Parse(right);
                    if (leftVal < rightVal)
                        return -1;
                    if (leftVal > rightVal)
                        return 1;
                }
                catch { /* swallow */ }
            }
            else
            {
                // When only one side contains digits, that side sorts first.
                if (rg_Number.IsMatch(left)) return -1;
                if (rg_Number.IsMatch(right)) return 1;
            }
            // Equal values, failed parses and two strings without digits all compare equal here.
            return 0;
        }
    }
}
