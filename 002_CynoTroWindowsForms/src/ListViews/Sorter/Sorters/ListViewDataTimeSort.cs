using System;

namespace CynoTro.Windows.Forms.ListViews.Sorter.Sorters
{
    /// <summary>
    /// A sorter type for columns that display Date and/or Time.
    /// </summary>
    public class ListViewDataTimeSort : ListViewBaseSorter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ListViewDataTimeSort" /> class.
        /// </summary>
        /// <param name="sortColumn">The sort column.</param>
        /// <param name="bAscending">if set to <c>true</c> [b ascending].</param>
        public ListViewDataTimeSort(int sortColumn, bool bAscending) :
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
            // Null or empty text sorts before any non-empty value, and two empty values compare
            // equal.
            if (string.IsNullOrEmpty(left) && string.IsNullOrEmpty(right))
                return 0;

            if (string.IsNullOrEmpty(left))
                return -1;

            if (string.IsNullOrEmpty(right))
                return 1;

            // TryParse uses the current culture, so the same text can sort differently under other
            // date formats.
            DateTime leftDate;
            bool pLeft = DateTime.TryParse(left, out leftDate);

            DateTime rightDate;
            bool pRight = DateTime.TryParse(right, out rightDate);

            if (pLeft && pRight)
                return leftDate.CompareTo(rightDate);

            // Text that fails to parse sorts before any parsed date. Two unparsable values compare
            // equal whatever their text.
            if (pLeft)
                return 1;

            if (pRight)
                return -1;

            return 0;
        }
    }
}
