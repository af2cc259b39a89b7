/*
 * IComparer for sorting objects by a property named at run time. Each object's property is read by
 * reflection, turned into a string and passed to OnCompare, which subclasses override to compare
 * as numbers; the result is negated when descending.
 */
using System;
using System.Collections;
using System.Reflection;


namespace CynoTro.Windows.Forms.Sorters
{
	public class BaseSorter : IComparer
	{
		private string pComparedProperty;
		private bool pSortAscending;

		public BaseSorter(string compareProperty, bool bAscending)
		{
			this.pComparedProperty = compareProperty;
			this.pSortAscending = bAscending;
		}



		public string ComparedProperty
		{
			get { return this.pComparedProperty; }
			set
			{
				if(this.pComparedProperty != value)
					this.pComparedProperty = value;
			}
		}

		public bool SortAscending
		{
			get { return this.pSortAscending; }
			set
			{
				if(this.pSortAscending != value)
					this.pSortAscending = value;
			}
		}

		int IComparer.Compare(object x, object y)
		{
			// Null on either side counts as equal.
			if(x == null || y == null)
				return 0;

			int compared = 0;

			try
			{
				// A missing property or a null value makes a call below throw; the catch turns
				// that into 0, leaving the pair unordered.
				PropertyInfo piLeft = x.GetType().GetProperty(ComparedProperty,
					BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.GetProperty);
				PropertyInfo piRight = y.GetType().GetProperty(ComparedProperty,
					BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.GetProperty);

				string leftValue = piLeft.GetValue(x, null).ToString();
				string rightValue = piRight.GetValue(y, null).ToString();

				if(!string.IsNullOrEmpty(leftValue) && !string.IsNullOrEmpty(rightValue))
					compared = this.OnCompare(leftValue, rightValue);
				else if(string.IsNullOrEmpty(leftValue))
					compared = this.OnCompare("", rightValue);
				else if(string.IsNullOrEmpty(rightValue))
					compared = this.OnCompare(leftValue, "");

				// For example, OnCompare giving -1 for "a" vs "b" becomes 1 when SortAscending is
				// false.
				if(!this.SortAscending)
					compared = -compared;
			}
			catch(Exception)
			{}

			return compared;
		}

		public virtual int OnCompare(string left, string right)
		{
			return string.Compare(left, right);
		}

	}
}
