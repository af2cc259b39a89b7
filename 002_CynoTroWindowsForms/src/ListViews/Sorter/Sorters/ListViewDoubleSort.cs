using System.Globalization;
using System.Text.RegularExpressions;

namespace CynoTro.Windows.Forms.ListViews.Sorter.Sorters
{
    /// <summary>
    /// A sorter type for columns that display decimal numbers, possibly with a unit or currency
    /// sign around them ("€ 12,5").
    /// </summary>
    public class ListViewDoubleSort : ListViewBaseSorter
    {
        /// <summary>
        /// The first number in the text, with either decimal separator and an optional exponent.
        /// </summary>
        protected static Regex rg_Number = new Regex("[+-]?[0-9]+(?:[.,][0-9]+)*(?:[eE][+-]?[0-9]+)?", RegexOptions.Compiled | RegexOptions.Singleline);

        /// <summary>
        /// Initializes a new instance of the <see cref="ListViewDoubleSort" /> class.
        /// </summary>
        /// <param name="sortColumn">The sort column.</param>
        /// <param name="bAscending">if set to <c>true</c> [b ascending].</param>
        public ListViewDoubleSort(int sortColumn, bool bAscending) :
            base(sortColumn, bAscending)
        {
        }

        /// <summary>
        /// Compares the numbers in the two texts.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>The comparison result.</returns>
        public override int OnCompare(string left, string right)
        {
            double leftVal, rightVal;
            bool pLeft = TryParse(left, out leftVal);
            bool pRight = TryParse(right, out rightVal);

            if (pLeft && pRight)
                return leftVal.CompareTo(rightVal);

            // As with dates, text without a number sorts before any number; two such texts
            // compare as text.
            if (pLeft)
                return 1;

            if (pRight)
                return -1;

            return base.OnCompare(left, right);
        }

        /// <summary>
        /// Reads the first number in text in the current culture, the one the lists format with.
        /// </summary>
        private static bool TryParse(string text, out double value)
        {
            Match m = rg_Number.Match(text);
            value = 0;
            return m.Success && double.TryParse(m.Value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out value);
        }
    }
}
