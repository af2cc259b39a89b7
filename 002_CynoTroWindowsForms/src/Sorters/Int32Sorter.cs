namespace CynoTro.Windows.Forms.Sorters
{
    /// <summary>
    /// A Int32 based sorter for sorting lists by a Int32 property.
    /// </summary>
    public class Int32Sorter : IntSorter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Int32Sorter"/> class.
        /// </summary>
        /// <param name="comparedProperty">The compared property.</param>
        /// <param name="bAscending">if set to <c>true</c> [b ascending].</param>
        public Int32Sorter(string comparedProperty, bool bAscending) :
            base(comparedProperty, bAscending)
        {
        }
    }
}
