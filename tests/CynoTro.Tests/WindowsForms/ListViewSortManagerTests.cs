/*
 * Checks that ListViewSortManager orders a details list view's rows with the sorter type set for
 * each column: numbers by value in one column, names in logical order in the other.
 */
using System;
using System.Windows.Forms;
using CynoTro.Windows.Forms.ListViews.Sorter;
using CynoTro.Windows.Forms.ListViews.Sorter.Sorters;
using Xunit;

namespace CynoTro.Tests.WindowsForms
{
    public class ListViewSortManagerTests
    {
        /// <summary>The sort manager orders a list view's rows with the sorter set for each column.</summary>
        [Fact]
        public void SortsNumbersNumericallyAndTextNaturally()
        {
            TestSupport.Sta(() =>
            {
                using (ListView lv = new ListView())
                {
                    lv.View = View.Details;
                    lv.Columns.Add("Nome");
                    lv.Columns.Add("Valor");
                    foreach (string[] row in new[] { new[] { "a10", "12.5" }, new[] { "a2", "3" }, new[] { "B1", "100" }, new[] { "a1", "-2" } })
                        lv.Items.Add(new ListViewItem(row));
                    ListViewSortManager sm = new ListViewSortManager();
                    sm.ListView = lv;
                    // Sorters are matched to columns by position: column 0 uses the logical string
                    // sorter and column 1 the double sorter.
                    sm.Sorters = new Type[] { typeof(ListViewStringLogicalSort), typeof(ListViewDoubleSort) };

                    sm.Sort(1, SortOrder.Ascending);
                    // Compared as text, "100" would come before "12.5" and "3"; by value the order
                    // is -2, 3, 12.5, 100.
                    Assert.Equal(new[] { "-2", "3", "12.5", "100" }, Column(lv, 1));
                    sm.Sort(0, SortOrder.Ascending);
                    // The logical sort puts a2 before a10, and B1 after every a name, which an
                    // ordinal compare would put first.
                    Assert.Equal(new[] { "a1", "a2", "a10", "B1" }, Column(lv, 0));
                }
            });
        }

        /// <summary>
        /// Reads one column's text from each row in the list's current order.
        /// </summary>
        private static string[] Column(ListView lv, int col)
        {
            string[] values = new string[lv.Items.Count];
            for (int i = 0; i < values.Length; i++)
                values[i] = lv.Items[i].SubItems[col].Text;
            return values;
        }
    }
}
