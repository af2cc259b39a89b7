using System;
using System.Windows.Forms;
using System.Media;
using System.ComponentModel;
using System.Windows.Forms.Design;

namespace CynoTro.Windows.Forms
{
	/// <summary>
	/// Restriced TextBox that only accepts values that are valid numbers of the specified
	///		type, according to the current culture.
	/// </summary>
	public class NumberTextBox : TextBox
	{
		/// <summary>
		/// Enum describing the numeric types that the control can be
		/// </summary>
		public enum NumberTypes
		{
			/// <summary>
			/// Decimal value that represents a monetary value
			/// </summary>
			Currency = 0,
			/// <summary>
			/// Value type that represents a decimal number
			/// </summary>
			Decimal,
			/// <summary>
			/// Single precision floating-point type
			/// </summary>
			Float,
			/// <summary>
			/// Double precision floating-point type
			/// </summary>
			Double,
			/// <summary>
			/// Signed 16 bit integer type
			/// </summary>
			Short,
			/// <summary>
			/// Unsigned 16 bit integer type
			/// </summary>
			UShort,
			/// <summary>
			/// Signed 32 bit integer type
			/// </summary>
			Int,
			/// <summary>
			/// Unsigned 32 bit integer type
			/// </summary>
			UInt,
			/// <summary>
			/// Signed 64 bit integer type
			/// </summary>
			Long,
			/// <summary>
			/// Unsigned 64 bit integer type
			/// </summary>
			ULong,
			// Names the callers use; each is the existing type of that range (Byte/UByte: the nearest wider type).
			Integer = Int,
			Int32 = Int,
			UInt32 = UInt,
			UnsignedInt = UInt,
			eUnsignedDecimalInt32 = UInt,
			Int64 = Long,
			eSignedDecimalInt64 = Long,
			UInt64 = ULong,
			eUnsignedDecimalInt64 = ULong,
			Bignumber = ULong,
			sNumber = ULong,
			Byte = Short,
			UByte = UShort,
		}

		/// <summary>
		/// The type of number represented by text in the text box
		/// </summary>
		private NumberTypes pNumberType = NumberTypes.Int;

		/// <summary>
		/// Determines if the control accepts signed values
		/// </summary>
		private bool pAllowSignedNumber = true;

		/// <summary>
		/// number of digits after decimal in currency type; default is taken from current culture
		/// </summary>
		private int pCurrencyDigitsAfterDecimal = Application.CurrentCulture.NumberFormat.CurrencyDecimalDigits;

		/// <summary>
		///		Represents the minimum value that this numeric text box can accept
		/// </summary>
		private double pMinValue = (double) Int32.MinValue;

		/// <summary>
		///		Represents the maximum value that this numeric text box can accept
		/// </summary>
		private double pMaxValue = (double) Int32.MaxValue;

		/// <summary>
		/// Instantiates a new NumTextBox, sets its NumberType to Int and the 
		///		AllowSignedNumber to true
		/// </summary>
		public NumberTextBox()
		{
			pNumberType = NumberTypes.Int;
			pAllowSignedNumber = true;
		}

		#region Properties
		/// <summary>
		/// Gets/Sets the characters allowed in the textbox from the Behavior group
		/// </summary>
		[Category("Behavior"), DefaultValue(true),
		System.ComponentModel.Description("Allows or prevents the insersion of the '-' or '+' number sign.")]
		public bool AllowSignedNumber
		{
			set
			{
				pAllowSignedNumber = value;
			}
			get
			{
				return pAllowSignedNumber;
			}
		}

		/// <summary>
		///		An enumeration that determines what type of numeric type textbox is displaying.
		/// </summary>
		[Category("Behavior"), DefaultValue(typeof(NumberTextBox.NumberTypes), "Int"),
		System.ComponentModel.Description("Gets / Sets the numeric value type")]
		public NumberTextBox.NumberTypes NumberType
		{
			set
			{
				if (pNumberType != value)
				{
					if ((value < NumberTextBox.NumberTypes.Currency) || (value > NumberTextBox.NumberTypes.ULong))
					{
						throw new System.ComponentModel.InvalidEnumArgumentException("NumberType", 
							(int)value, typeof(NumberTypes));
					}
					// Limits are adjusted while the old type is still stored, because
					// SetMinMaxValue compares the limits against the old type's range.
					SetMinMaxValue(value);
					pNumberType = value;
					// Unsigned types turn off signs and every other type turns them back on,
					// overwriting any AllowSignedNumber set earlier; set AllowSignedNumber after
					// NumberType.
					switch (value)
					{
						case NumberTypes.UShort:
						case NumberTypes.UInt:
						case NumberTypes.ULong:
							pAllowSignedNumber = false;
							break;
						default:  //Signed
							pAllowSignedNumber = true;
							break;
					}
				}
			}
			get
			{
				return pNumberType;
			}
		}

		/// <summary>
		/// Gets / Sets the number of digits after the decimal point for 
		///		currency values.  The default number of digits after the decimal in 
		///		currency type taken from the Appilcation's value, based on 
		///		CurrentCulture (Windows regional settings).
		/// </summary>
		[Category("Behavior"), DefaultValue(2),
		System.ComponentModel.Description("Get / Sets the number of digits after de decimal in currency number type")]
		public int CurrencyDigitsAfterDecimal
		{
			set
			{
				if (pCurrencyDigitsAfterDecimal != value)
				{
					pCurrencyDigitsAfterDecimal = value;
				}
			}
			get
			{
				return pCurrencyDigitsAfterDecimal;
			}
		}

		/// <summary>
		/// Gets / Sets the value indicating the smallest value this can contain
		/// </summary>
		/// <exception cref="ArgumentOutOfRangeException">thrown when setting if 
		///		value is greater than or equal to MaxValue </exception>
		[Category("Behavior"),
		System.ComponentModel.Description("Gets / Sets the minimum value allowed")]
		public double MinValue
		{
			set
			{
				if (pMinValue != value)
				{
					// MinValue must stay strictly below MaxValue, so a range of a single value
					// cannot be set.
					if (value >= MaxValue)
					{
						throw new ArgumentOutOfRangeException();
					}
					pMinValue = value;
				}
			}
			get
			{
				return pMinValue;
			}
		}
		/// <summary>
		/// Gets / Sets the value indicating the largest value this can contain
		/// </summary>
		/// <exception cref="ArgumentOutOfRangeException">thrown when setting if 
		///		value is less than or equal to MinValue </exception>
		[Category("Behavior"),
		System.ComponentModel.Description("Gets / Sets the minimum value allowed")]
		public double MaxValue
		{
			set
			{
				if (pMaxValue != value)
				{
					if (value <= MinValue)
					{
						throw new ArgumentOutOfRangeException();
					}
					pMaxValue = value;
				}
			}
			get
			{
				return pMaxValue;
			}
		}

		/// <summary>
		///		Gets or sets the text box value as a currency (Decimal) value
		/// </summary>
		[Browsable(false)]
		public Decimal ValueCurrency
		{
			set
			{
				Text = value.ToString();
			}
			get
			{
				if (Text != string.Empty)
				{
					// An empty box reads as zero; any other text is parsed with the current
					// culture and throws if it does not parse.
					return Decimal.Parse(Text);
				}
				return 0;
			}
		}

		/// <summary>
		///		Gets or sets the text box value as a Decimal
		/// </summary>
		[Browsable(false)]
		public Decimal ValueDecimal
		{
			set
			{
				Text = value.ToString();
			}
			get
			{
				if (Text != string.Empty)
				{
					return Decimal.Parse(Text);
				}
				return 0;
			}
		}

		/// <summary>
		///		Gets or sets the text box value as a float
		/// </summary>
		[Browsable(false)]
		public float ValueFloat
		{
			set
			{
				Text = value.ToString();
			}
			get
			{
				if (Text != string.Empty)
				{
					return float.Parse(Text);
				}
				return 0;
			}
		}

		/// <summary>
		///		Gets or sets the text box value as a double
		/// </summary>
		[Browsable(false)]
		public double ValueDouble
		{
			set
			{
					Text = value.ToString();
			}
			get
			{
				if (Text != string.Empty)
				{
					return double.Parse(Text);
				}
				return 0;
			}
		}

		/// <summary>
		///		Gets or sets the text box value as a Int16
		/// </summary>
		[Browsable(false)]
		public Int16 ValueShort
		{
			set
			{
				Text = value.ToString();
			}
			get
			{
				if (Text != string.Empty)
				{
					return Int16.Parse(Text);
				}
				return 0;
			}
		}

		/// <summary>
		///		Gets or sets the text box value as a UInt16
		/// </summary>
		[Browsable(false)]
		public UInt16 ValueUShort
		{
			set
			{
				Text = value.ToString();
			}
			get
			{
				if (Text != string.Empty)
				{
					return UInt16.Parse(Text);
				}
				return 0;
			}
		}

		/// <summary>
		///		Gets or sets the text box value as a signed int
		/// </summary>
		[Browsable(false)]
		public int ValueInt
		{
			set
			{
				Text = value.ToString();
			}
			get
			{
				if (Text != string.Empty)
				{
					return int.Parse(Text);
				}
				return 0;
			}
		}

		/// <summary>
		///		Gets or sets the text box value as an unsigned int
		/// </summary>
		[Browsable(false)]
		public uint ValueUInt
		{
			set
			{
				Text = value.ToString();
			}
			get
			{
				if (Text != string.Empty)
				{
					return uint.Parse(Text);
				}
				return 0;
			}
		}

		/// <summary>
		///		Gets or sets the text box value as a Int64
		/// </summary>
		[Browsable(false)]
		public Int64 ValueLong
		{
			set
			{
				Text = value.ToString();
			}
			get
			{
				if (Text != string.Empty)
				{
					return Int64.Parse(Text);
				}
				return 0;
			}
		}

		/// <summary>
		///		Gets or sets the text box value as a UInt64
		/// </summary>
		[Browsable(false)]
		public UInt64 ValueULong
		{
			set
			{
				Text = value.ToString();
			}
			get
			{
				if (Text != string.Empty)
				{
					return UInt64.Parse(Text);
				}
				return 0;
			}
		}

		/// <summary>
		/// Multiline is always set to false even if trying to set it to true.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override bool Multiline
		{
			set
			{
				base.Multiline = false;
			}
			get
			{
				return base.Multiline;
			}
		}

		/// <summary>
		/// Set the Text to the custom verified Text if it passes the verification process.
		/// </summary>
		public override string Text
		{
			set
			{
				// If the character is a generic period (.) (Represent the decimal point), 
				//    then enter the decimal character for the current culture.
				string replacedResult = value.Replace(".",Application.CurrentCulture.NumberFormat.CurrencyDecimalSeparator);

				// Text that fails validation is dropped silently and the previous text stays.
				if (IsValid(replacedResult, true))
				{
					base.Text = replacedResult;
				}
			}
			get
			{
				return base.Text;
			}
		}
		#endregion Properties

		#region Support methods

		/// <summary>
		/// Properly sets the MinValue and MaxValue when the NumberType property is changed.
		/// </summary>
		/// <param name="newType">The NumberTypes enum</param>
		private void SetMinMaxValue(NumberTextBox.NumberTypes newType)
		{
			bool setMin = true;
			bool setMax = true;
				
			// See what we're at, to see if we're at the min / max for that type so that
			//		we can adjust them if needed
			switch (NumberType)
			{
				case NumberTypes.Currency:
				case NumberTypes.Decimal:
					setMin = (MinValue == (double)Decimal.MinValue);
					setMax = (MaxValue == (double)Decimal.MaxValue);
					break;
				case NumberTypes.Float:
					setMin = (MinValue == (double)float.MinValue);
					setMax = (MaxValue == (double)float.MaxValue);
					break;
				case NumberTypes.Double:
					setMin = (MinValue == (double)double.MinValue);
					setMax = (MaxValue == (double)double.MaxValue);
					break;
				case NumberTypes.Short:
					setMin = (MinValue == (double)Int16.MinValue);
					setMax = (MaxValue == (double)Int16.MaxValue);
					break;
				case NumberTypes.UShort:
					setMin = (MinValue == (double)UInt16.MinValue);
					setMax = (MaxValue == (double)UInt16.MaxValue);
					break;
				case NumberTypes.Int:
					setMin = (MinValue == (double)Int32.MinValue);
					setMax = (MaxValue == (double)Int32.MaxValue);
					break;
				case NumberTypes.UInt:
					setMin = (MinValue == (double)UInt32.MinValue);
					setMax = (MaxValue == (double)UInt32.MaxValue);
					break;
				case NumberTypes.Long:
					setMin = (MinValue == (double)Int64.MinValue);
					setMax = (MaxValue == (double)Int64.MaxValue);
					break;
				case NumberTypes.ULong:
					setMin = (MinValue == (double)UInt64.MinValue);
					setMax = (MaxValue == (double)UInt64.MaxValue);
					break;
				default:  //Just go with the current info we have, in case something changes...
					break;
			}
			// now see what we are changing to and if we should set the min and/or max
			switch (newType)
			{
				case NumberTypes.Currency:
				case NumberTypes.Decimal:
					// The minimum is assigned before the maximum, and each setter checks against
					// the other limit, so the order matters when the ranges do not overlap.
					if (setMin == true) MinValue = (double)Decimal.MinValue;
					if (setMax == true) MaxValue = (double)Decimal.MaxValue;
					break;
				case NumberTypes.Float:
					if (setMin == true) MinValue = (double)float.MinValue;
					if (setMax == true) MaxValue = (double)float.MaxValue;
					break;
				case NumberTypes.Double:
					if (setMin == true) MinValue = (double)double.MinValue;
					if (setMax == true) MaxValue = (double)double.MaxValue;
					break;
				case NumberTypes.Short:
					if (setMin == true) MinValue = (double)Int16.MinValue;
					if (setMax == true) MaxValue = (double)Int16.MaxValue;
					break;
				case NumberTypes.UShort:
					if (setMin == true) MinValue = (double)UInt16.MinValue;
					if (setMax == true) MaxValue = (double)UInt16.MaxValue;
					break;
				case NumberTypes.Int:
					if (setMin == true) MinValue = (double)Int32.MinValue;
					if (setMax == true) MaxValue = (double)Int32.MaxValue;
					break;
				case NumberTypes.UInt:
					if (setMin == true) MinValue = (double)UInt32.MinValue;
					if (setMax == true) MaxValue = (double)UInt32.MaxValue;
					break;
				case NumberTypes.Long:
					if (setMin == true) MinValue = (double)Int64.MinValue;
					if (setMax == true) MaxValue = (double)Int64.MaxValue;
					break;
				case NumberTypes.ULong:
					if (setMin == true) MinValue = (double)UInt64.MinValue;
					if (setMax == true) MaxValue = (double)UInt64.MaxValue;
					break;
			}
		}

		/// <summary>
		/// Test if the current string containing a proposed change is Valid, using the
		///		NumberType property to determine the valid type.
		/// </summary>
		/// <param name="val">The string containing the proposed change</param>
		/// <param name="user">Is this change a result of user input</param>
		/// <returns>True if it is valid, false if not</returns>
		private bool IsValid(string val, bool user)
		{
			bool valid = true;
			
			// Empty text is always valid so the user can clear the box.
			if ((val.Equals(string.Empty) == true) || (val.Equals(string.Empty)))
			{
				return valid;
			}

			// A lone sign is accepted only during typing, so a number can be started with it; on
			// leave it fails the parse.
			if (user == true)
			{
				if (pAllowSignedNumber == true)
				{
					if ((val.Equals("-") == true) || (val.Equals("+") == true))
					{
						return valid;
					}
				}

				if (pAllowSignedNumber == false)
				{
					if (val.IndexOfAny(new char[]{'-', '+'}) != -1)
						return false;
				}
			}

			try
			{
				switch (pNumberType)
				{
					case NumberTypes.Currency:
					{
						decimal parseVal = Decimal.Parse(val);

						// With a separator present, its length plus the digits after it may be at
						// most CurrencyDigitsAfterDecimal + 1, e.g. with 2 digits ",50" passes and
						// ",505" fails.
						int iDecimalPoint = val.IndexOf(Application.CurrentCulture.NumberFormat.CurrencyDecimalSeparator);
						if (iDecimalPoint != -1)
						{
							valid = 
								(val.Substring(iDecimalPoint).Length <= 
								(pCurrencyDigitsAfterDecimal + 1));
						}
						if (valid == true)
						{
							// Limits are doubles, so every parsed value is compared as a double.
							if (((double)parseVal < MinValue) || 
								((double)parseVal > MaxValue))
							{
								valid = false;
							}
						}
						break;
					}
					case NumberTypes.Decimal:
					{
						decimal parseVal = Decimal.Parse(val);

						if (valid == true)
						{
							if (((double)parseVal < MinValue) || 
								((double)parseVal > MaxValue))
							{
								valid = false;
							}
						}
						break;
					}
					case NumberTypes.Float:
					{
						float parseVal = float.Parse(val);

						if (valid == true)
						{
							if ((parseVal < MinValue) ||
								(parseVal > MaxValue))
							{
								valid = false;
							}
						}
						break;
					}
					case NumberTypes.Double:
					{
						double parseVal = double.Parse(val);

						if (valid == true)
						{
							if ((parseVal < MinValue) || 
								(parseVal > MaxValue))
							{
								valid = false;
							}
						}
						break;
					}
					case NumberTypes.Short:
					{
						Int16 parseVal = Int16.Parse(val);

						if (valid == true)
						{
							if ((parseVal < MinValue) ||
								(parseVal > MaxValue))
							{
								valid = false;
							}
						}
						break;
					}
					case NumberTypes.UShort:
					{
						UInt16 parseVal = UInt16.Parse(val);

						if (valid == true)
						{
							if ((parseVal < MinValue) || 
								(parseVal > MaxValue))
							{
								valid = false;
							}
						}
						break;
					}
					case NumberTypes.Int:
					{
						Int32 parseVal = Int32.Parse(val);

						if (valid == true)
						{
							if ((parseVal < MinValue) || 
								(parseVal > MaxValue))
							{
								valid = false;
							}
						}
						break;
					}
					case NumberTypes.UInt:
					{
						UInt32 parseVal = UInt32.Parse(val);

						if (valid == true)
						{
							if ((parseVal < MinValue) ||
								(parseVal > MaxValue))
							{
								valid = false;
							}
						}
						break;
					}
					case NumberTypes.Long:
					{
						Int64 parseVal = Int64.Parse(val);

						if (valid == true)
						{
							if ((parseVal < MinValue) ||
								(parseVal > MaxValue))
							{
								valid = false;
							}
						}
						break;
					}
					case NumberTypes.ULong:
					{
						UInt64 parseVal = UInt64.Parse(val);

						if (valid == true)
						{
							if ((parseVal < MinValue) || 
								(parseVal > MaxValue))
							{
								valid = false;
							}
						}
						break;
					}
					default:  //Not supported, should never happen...
					{
						valid = false;
						break;
					}
				}  //end of switch pNumberType
			}  // end of try
			catch 
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		///		Handles the paste key, checks for that the pasted text is valid according
		///		to the set number type
		/// </summary>
		/// <param name="msg">The message</param>
		/// <param name="keyData">The key that was pressed</param>
		/// <returns>True if the key was processed, false if not</returns>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Keyboard paste is checked here before the edit control sees it; the combined text is
			// the text before the selection, the clipboard text and the text after it.
			if ((keyData == (Keys.Control | Keys.V)) || 
				(keyData == (Keys.Shift | Keys.Insert)))
			{
				IDataObject iData = Clipboard.GetDataObject();
				string newStr = Text.Substring(0, (int) SelectionStart) + 
					(string) iData.GetData(DataFormats.Text) +
					Text.Substring(SelectionStart + SelectionLength);

				if (IsValid(newStr.Replace(".", Application.CurrentCulture.NumberFormat.CurrencyDecimalSeparator), true) == false)
				{
					SystemSounds.Beep.Play();
					// Returning true swallows the key, so an invalid paste leaves the text
					// unchanged.
					return true;
				}
				SelectedText = ((string)iData.GetData(DataFormats.Text) ?? "").Replace(".",
					Application.CurrentCulture.NumberFormat.CurrencyDecimalSeparator);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		///		Check the text on exit; invalid text is cleared and a zero value is
		///		written as "0".
		/// </summary>
		/// <param name="e">Event arguments</param>
		protected override void OnLeave(EventArgs e)
		{
			if (Text != string.Empty)
			{
				try
				{
					// On leave no lone sign is allowed, and invalid text is cleared through
					// base.Text to skip the validating setter.
					if (IsValid(Text, false) == false)
					{
						base.Text = string.Empty;
					}
					else if (double.Parse(Text) == 0)
					{
						base.Text = "0";
					}
				}
				catch(Exception)  // Because IsValid was passed a false to user paramter,
				{                 //		it handles things like +/- and just tries a parse,
					// `something bad` caused it to toss an exception, lets reformat it with
					//     the default then.
					base.Text = "0";
				}
			}
			base.OnLeave(e);
		}

		/// <summary>
		/// Tests the KeyPress event for valid key strokes before they are displayed
		///	in the NumTextBox.  
		/// </summary>
		/// <param name="e">arguments</param>
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			char chKey = e.KeyChar;

			//Let all the control characters thru
			if (!char.IsControl(chKey))
			{
				// If the character is a generic period (.) (Represent the decimal point), 
				//    then enter the decimal character for the current culture.
				if (chKey == '.')
				{
					// Both the local copy and the event are changed so the test string and the
					// inserted character agree.
					chKey = Application.CurrentCulture.NumberFormat.CurrencyDecimalSeparator[0];
					e.KeyChar = Application.CurrentCulture.NumberFormat.CurrencyDecimalSeparator[0];
				}
				// Spaces are rejected outright because the number parsers accept surrounding white
				// space.
				if (chKey.ToString() == " ")
				{
					SystemSounds.Beep.Play();
					e.Handled = true;
					return;
				}

				//Test if the string is valid with the changes in place
				string testString = 
					Text.Substring(0, (int)this.SelectionStart) + chKey +
					Text.Substring(this.SelectionStart + this.SelectionLength);
				
				if (IsValid(testString,true) == false)
				{
					SystemSounds.Beep.Play();
					e.Handled = true;
				}
			}
			base.OnKeyPress(e);
		}

		/// <summary>
		/// Rejects pasted text that is not a valid number
		/// </summary>
		/// <param name="m">Event arguments</param>
		/// <remarks>WM_PASTE</remarks>
		protected override void WndProc(ref System.Windows.Forms.Message m)
		{
			const int WM_PASTE = 0x0302;

			switch (m.Msg)
			{
				// Paste from menus or messages arrives as WM_PASTE; an invalid result returns
				// without calling the base, so nothing is pasted.
				case WM_PASTE:
				{
					try
					{
						IDataObject iData = Clipboard.GetDataObject();
						string newStr =
							Text.Substring(0, (int)SelectionStart) +
							(string)iData.GetData(DataFormats.Text) +
							Text.Substring(SelectionStart + SelectionLength);

						if (IsValid(newStr.Replace(".",
							Application.CurrentCulture.NumberFormat.CurrencyDecimalSeparator),
							true) == false)
						{
							SystemSounds.Beep.Play();
							return;
						}
						SelectedText = ((string)iData.GetData(DataFormats.Text)).Replace(".",
							Application.CurrentCulture.NumberFormat.CurrencyDecimalSeparator);
						return;
					}
					catch (Exception)
					{}

				}
					break;
			}
			base.WndProc(ref m);
		}
		#endregion Support methods
	}
}
