using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CynoTro.Windows.Forms.ListViews.Sorter
{
	/// <summary>
	/// Sorters
	/// </summary>
	namespace Sorters
	{
		/// <summary>
		/// generic sorter that sorts column of list view items
		/// </summary>
		public class ListViewBaseSorter : System.Collections.IComparer
		{
			/// <summary>
			/// index of the column being sorted
			/// </summary>
			private int pSortColumn;

			/// <summary>
			/// indicates if sort is ascending
			/// </summary>
			private bool pAscending;

			/// <summary>
			/// constructs sorter
			/// </summary>
			/// <param name="sortColumn">></param>
			/// <param name="bAscending"></param>
			public ListViewBaseSorter(int sortColumn, bool bAscending)
			{
				pSortColumn = sortColumn;
				pAscending = bAscending;
			}

			/// <summary>
			/// The index of the column to sort
			/// </summary>
			public int SortColumn
			{
				set
				{
					if (pSortColumn != value)
					{
						pSortColumn = value;
					}
				}
				get
				{
					return pSortColumn;
				}
			}

			/// <summary>
			/// indicator of sort direction; true => ascending, false => descending
			/// </summary>
			public bool SortAscending
			{
				set
				{
					if (pAscending != value)
					{
						pAscending = value;
					}
				}
				get
				{
					return pAscending;
				}
			}

			/// <summary>
			/// simple compare routine that relies on the OnCompare method to handle the
			///    actual sorting which is case-sensitive
			/// </summary>
			/// <param name="x"></param>
			/// <param name="y"></param>
			/// <returns></returns>
			int System.Collections.IComparer.Compare(object x, object y)
			{
				System.Windows.Forms.ListViewItem itemX = x as System.Windows.Forms.ListViewItem;
				System.Windows.Forms.ListViewItem itemY = y as System.Windows.Forms.ListViewItem;
				// Anything that is not a ListViewItem compares as equal.
				if (itemX == null || itemY == null)
				{
					return 0;
				}
				// A row with too few subitems sorts as if its cell were empty.
				string left = itemX.SubItems.Count > SortColumn ? itemX.SubItems[SortColumn].Text : string.Empty;
				string right = itemY.SubItems.Count > SortColumn ? itemY.SubItems[SortColumn].Text : string.Empty;
				int result = 0;

				// Empty cells are compared as "", so they sort before non-empty text when
				// ascending and after when descending.
				if (!string.IsNullOrEmpty(left) && !string.IsNullOrEmpty(right))
				{
					result = OnCompare(left, right);
				}
				else if (string.IsNullOrEmpty(left))
				{
					result = OnCompare("", right);
				}
				else if (string.IsNullOrEmpty(right))
				{
					result = OnCompare(left, "");
				}
				if (!SortAscending)
				{
					// Descending order is the ascending result negated.
					result = -result;
				}
				return result;
			}

			/// <summary>
			/// compare two strings
			/// </summary>
			/// <param name="left"></param>
			/// <param name="right"></param>
			/// <returns></returns>
			public virtual int OnCompare(string left, string right)
			{
				// Culture-sensitive and case-sensitive compare; subclasses override this to change
				// the rule.
				return string.Compare(left, right);
			}
		}

		/// <summary>
		/// Sort String Columns, case Sensitive
		/// </summary>
		public class ListViewStringSorter : ListViewBaseSorter
		{
			/// <summary>
			/// indicates if case-sensitive sort
			/// </summary>
			private bool pCaseSensitive;

			/// <summary>
			/// default constructs the sorter to be case-sensitive
			/// </summary>
			/// <param name="sortColumn"></param>
			/// <param name="bAscending"></param>
			public ListViewStringSorter(int sortColumn, bool bAscending) : 
				base(sortColumn, bAscending)
			{
				pCaseSensitive = true;
			}

			/// <summary>
			/// full constructor
			/// </summary>
			/// <param name="sortColumn"></param>
			/// <param name="bAscending"></param>
			/// <param name="bCaseSensitive"></param>
			internal ListViewStringSorter(int sortColumn, bool bAscending, bool bCaseSensitive) :
				base(sortColumn, bAscending)
			{
				pCaseSensitive = bCaseSensitive;
			}

			/// <summary>
			/// indicates if sort is case sensitive
			/// </summary>
			public bool CaseSensitive
			{
				set
				{
					if (pCaseSensitive != value)
					{
						pCaseSensitive = value;
					}
				}
				get
				{
					return pCaseSensitive;
				}
			}

			/// <summary>
			/// override to provide case-sensitive string compare
			/// </summary>
			/// <param name="left"></param>
			/// <param name="right"></param>
			/// <returns></returns>
			public override int OnCompare(string left, string right)
			{
				// The third argument is ignoreCase, hence the negation.
				return string.Compare(left, right, !CaseSensitive);
			}
		}


		/// <summary>
		/// Sort String Columns, case insensitive
		/// </summary>
		public class ListViewStringInsensitiveSorter : ListViewStringSorter
		{
			/// <summary>
			/// constructs case-insensitive sorter
			/// </summary>
			/// <param name="sortColumn"></param>
			/// <param name="bAscending"></param>
			public ListViewStringInsensitiveSorter(int sortColumn, bool bAscending) : 
				base(sortColumn, bAscending, false)
			{
			}

		}
	}
}
