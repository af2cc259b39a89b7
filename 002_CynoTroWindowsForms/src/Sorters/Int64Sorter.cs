/*
 * Orders two strings as 64-bit integers and puts numbers before non-numbers.
 */
using System;

namespace CynoTro.Windows.Forms.Sorters {
	public class Int64Sorter : IntSorter {
		public Int64Sorter(string comparedProperty, bool bAscending) : base(comparedProperty, bAscending) { }

		/// <summary>
		/// Example: "42" against "abc" gives -1. Two non-numbers, equal numbers, or a long.Parse
		/// exception (which is swallowed) all give 0.
		/// </summary>
		public override int OnCompare(string left, string right) {
			if(IsNumber(left) && IsNumber(right)) {
				try {
					long l = long.Parse(left);
					long r = long.Parse(right);

					if(l < r) {
						return -1; 
					}

					if(l > r) {
						return 1;
					}
				} catch(Exception) {
				}
			}
			else if(IsNumber(left)) {
				return -1;
			}
			else if(IsNumber(right)) {
				return 1;
			}

			return 0;
		}
	}
}
