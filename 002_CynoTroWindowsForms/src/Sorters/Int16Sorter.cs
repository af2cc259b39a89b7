/*
 * Same as IntSorter but parses short, so a value outside -32768..32767, such as "40000", throws
 * OverflowException, which the catch turns into 0.
 */
using System;


namespace CynoTro.Windows.Forms.Sorters
{
	public class Int16Sorter : IntSorter
	{
		public Int16Sorter(string comparedProperty, bool bAscending)
			: base(comparedProperty, bAscending)
		{}

		public override int OnCompare(string left, string right)
		{
			if(this.IsNumber(left) && this.IsNumber(right))
			{
				try
				{
					short iLeft = short.Parse(left);
					short iRight = short.Parse(right);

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
				// A number sorts before a non-number.
				if(this.IsNumber(left))
					return -1;
				else if(this.IsNumber(right))
					return 1;
			}
			
			return 0;
		}
	}
}
