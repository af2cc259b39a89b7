/*
 * Compares property strings as ints, placing numbers before non-numbers; pairs that fail to parse
 * compare equal.
 */
using System;
using System.Text.RegularExpressions;


namespace CynoTro.Windows.Forms.Sorters
{
	public class IntSorter : BaseSorter
	{
		private static Regex rgNumber;

		static IntSorter()
		{
			// The pattern isn't anchored, so any string containing a digit run, like "abc12",
			// counts as a number; int.Parse then throws and the pair compares 0.
			IntSorter.rgNumber = new Regex(@"[+-]?[0-9]+", RegexOptions.Compiled | RegexOptions.Singleline);
		}

		public IntSorter(string comparedProperty, bool bAscending)
			: base(comparedProperty, bAscending)
		{
		}

		protected bool IsNumber(string number)
		{
			return IntSorter.rgNumber.IsMatch(number);
		}

		public override int OnCompare(string left, string right)
		{
			if(this.IsNumber(left) && this.IsNumber(right))
			{
				try
				{
					int iLeft = int.Parse(left);
					int iRight = int.Parse(right);

					if(iLeft < iRight)
						return -1;
					else if(iLeft > iRight)
						return 1;
				}
				catch(Exception)
				{}
			}
			else
			{
				if(this.IsNumber(left))
					return -1;
				else if(this.IsNumber(right))
					return 1;
			}
			
			return 0;
		}
	}
}
