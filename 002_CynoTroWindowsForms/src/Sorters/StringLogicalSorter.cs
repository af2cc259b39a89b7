using System;

namespace CynoTro.Windows.Forms.Sorters {
	/// <summary>
	/// Natural-order compare: digit runs compare as numbers, so "a2" comes before "a10", letters
	/// ignore case, and empty strings and strings starting with punctuation sort first.
	/// </summary>
	public class StringLogicalSorter : BaseSorter {
		public StringLogicalSorter(string comparedProperty, bool bAscending) : base(comparedProperty, bAscending) { }

		public override int OnCompare(string left, string right) {
			char l, r;
			int i, j, di;

			// Arguments must not be null, since Equals is called on them.
			if(left.Equals(string.Empty) && right.Equals(string.Empty)) return 0;

			if(left.Equals(string.Empty)) return -1;

			if(right.Equals(string.Empty)) return 1;

			bool lChar = Char.IsLetterOrDigit(left, 0);
			bool rChar = Char.IsLetterOrDigit(right, 0);

			if(lChar && !rChar) {
				return 1;
			}

			if (!lChar) {
				if(rChar) {
					return -1;
				} 
				// if we make it here we dont care because both are punctuation and we dont collate punc
			}
			
			i = 0;
			j = 0;
			di = 0;

			do {
				bool isNum = Char.IsDigit(left, i);
				bool isNum2 = Char.IsDigit(right, j);

				l = left[i];
				r = right[j];

				if (!isNum && !isNum2) {
					bool isLet = Char.IsLetter(left, i);
					bool isLet2 = Char.IsLetter(right, j);

					if (isLet && isLet2 || (!isLet && !isLet2)) { // if both are letters then lets compare them, else if neither then lets compare them
						if (isLet && isLet2) {
							// two letters can be compared with out bothering with upper and lower case
							char ltemp = Char.ToLower(l);
							di = ltemp.CompareTo(Char.ToLower(r));
						}
						else {
							di = l.CompareTo(r);
						}

						if (di != 0) {
							return di;
						}
					}
					else { // else one is a letter and the other is not, the non-letter sorts lower
						if (!isLet && isLet2) {
							// right letter, left not, so left is lowest
							return -1;
						}
						
						if (isLet && !isLet2) {
							// left letter, right not, so right is lowest
							return 1;
						}
					}
				}
				else if (isNum && isNum2) {
					// Moves i and j to the last digit of each number, so the increments below step
					// past the whole number.
					di = CompareNum(left, ref i, right, ref j);
					if (di != 0)
						return di;
				}
				else {
					// l num and r not
					if (isNum)
						return -1;
					
					// r num but l not
					if (isNum2)
						return 1;
				}
				i++;
				j++;

				// Equal so far and one string is longer: the shorter string sorts first.
				if (i >= left.Length && j >= right.Length) {
					// both strings were consumed and compared equal
					return 0;
				}
				
				// if one runs out before the other then it is the smaller one
				if (i >= left.Length)
					return -1;
			} while(j < right.Length);

			return 1;
		}


		/// <summary>
		/// Compares digit runs by value without parsing, so runs of any length work: "007" and "7"
		/// have equal value, and then the one with more leading zeros sorts first.
		/// </summary>
		private static int CompareNum(string s1, ref int i1, string s2, ref int i2) {
			int nzStart1 = i1;
			int nzStart2 = i2;

			int end1 = i1;
			int end2 = i2;

			ScanNumEnd(s1, i1, ref end1, ref nzStart1);
			ScanNumEnd(s2, i2, ref end2, ref nzStart2);
		
			int start1 = i1;
			i1 = end1 - 1;
			
			int start2 = i2;
			i2 = end2 - 1;

			//Ok, we now have our integer substrings.  First try a string length comparison first.
			int nzLength1 = end1 - nzStart1;
			int nzLength2 = end2 - nzStart2;

			// With leading zeros dropped, more significant digits means a larger number, e.g. 100
			// is greater than 99.
			if (nzLength1 < nzLength2) {
				return -1;
			}
			
			if (nzLength1 > nzLength2) {
				return 1;
			}

			//Strings are same length, so do character char by char comparison which will give comparison result.
			int nzTemp;
			int pos1 = nzStart1;
			int pos2 = nzStart2;
			
			while (pos1 <= i1) {
				nzTemp = s1[pos1].CompareTo(s2[pos2]);
			    
				if (nzTemp != 0) {
					return nzTemp;
				}
				
				pos1++;
				pos2++;
			}

			//Ok, the number strings must be equal (but maybe not the same length).
			int fractionalLength1 = end1 - start1;
			int fractionalLength2 = end2 - start2;

			if (fractionalLength1 == fractionalLength2) {
				return 0;
			}

			//This is equivalent to: if (StringLength1 > StringLength2) return -1; else return 1.
			return (fractionalLength1 > fractionalLength2) ? -1 : 1;
		} 
		
		
		/// <summary>
		/// Finds the end of the digit run at start and the first non-zero digit; for "0070x",
		/// nzStart is 2 and end is 4.
		/// </summary>
		private static void ScanNumEnd(string s, int start, ref int end, ref int nzStart) {
			nzStart = start;
			end = start;

			bool countZeros = true;

			while (Char.IsDigit(s, end)) {
				if (countZeros && s[end].Equals('0')) {
					nzStart++;
				}
				else {
					countZeros = false;
				}

				// Stops at the end of the string so IsDigit is never called past it.
				if (++end >= s.Length) {
					return;
				}
			}
		}
	}
}
