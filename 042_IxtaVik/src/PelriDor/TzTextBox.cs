/*
 * Restricts what a text box accepts according to InputType. OnKeyPress drops characters outside
 * AcceptCharacters and, for parsed types, any keystroke whose resulting text (built by
 * GetActualText) fails to parse. The Text setter and pasting both go through IsValidateText.
 * Accepted text is reformatted by UpdateText on assignment and again on losing focus. Extra keys
 * select the whole text or its integer or decimal part, F5 opens a calculator for amounts, and
 * focus changes write a static flag in TzTypesSettings that every instance shares.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using IxtaVik;

namespace PelriDor
{
	public class TzTextBox : TextBox
	{
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.ToolTip tooltip = null;

		private TzInputType inputType = TzInputType.Text;
		private bool allowPaste = true;

		/// <summary>
		/// Control characters that every filtered type accepts. OnKeyPress also skips the parse
		/// check for them, so editing keys still work when the text would not parse.
		/// </summary>
		private string allowKeys = new string(new char[] { '\b', '\r', '\x1B', '\x18', '\x03', '\x16', '\x1A' });

		public TzTextBox()
		{
			InitControl();
		}

		public override string Text
		{
			get
			{
				return base.Text;
			}
			set
			{
				string sval = value;
				// Invalid text is dropped silently and the old value stays; for example, an
				// Integer box ignores "abc". Valid text is reformatted and the caret is moved to
				// the start.
				if (IsValidateText(sval))
				{
					base.Text = sval;
					UpdateText();
					Select(0, 0);
				}
			}
		}

		[Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int IntValue
		{
			get
			{
				// A failed parse leaves result at 0, so empty or non-integer text reads as 0.
				int.TryParse(Text, out int result);
				return result;
			}
			set
			{
				Text = value.ToString();
			}
		}

		[Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public decimal DecimalValue
		{
			get
			{
				decimal.TryParse(Text, out decimal result);
				return result;
			}
			set
			{
				// Skipping an equal value avoids reformatting the text and moving the caret.
				if (DecimalValue != value)
				{
					Text = value.ToString();
				}
			}
		}

		/// <summary>
		/// Gets/sets the type of characters allowed in the text box.
		/// </summary>
		[DefaultValueAttribute(typeof(TzInputType), "Text"),
		Description("Specifies the set of characters accepted by the InputTextBox.")]
		public virtual TzInputType InputType
		{
			get { return inputType; }
			set
			{
				// The field is set before Text is reset, so the reset is validated against the new
				// type. Types that reject empty text get "0", while Rate and VatRate keep their
				// current text.
				inputType = value;
				switch (value)
				{
					default:
						break;

					case TzInputType.Text:
					case TzInputType.SpecialText:
						Text = "";
						break;

					case TzInputType.Number:
						Text = "";
						break;

					case TzInputType.Integer:
						Text = "0";
						break;

					case TzInputType.Decimal:
						Text = "0";
						break;

					case TzInputType.Amount:
						Text = "0";
						break;

					case TzInputType.Percent:
						Text = "0";
						break;

					case TzInputType.Rate:
					case TzInputType.VatRate:
						break;
				}
			}
		}

		/// <summary>
		/// Gets/sets whether the user is allowed to paste data into the text box using the clipboard.
		/// </summary>
		[DefaultValueAttribute(false),
		Description("Determines if the user can paste text into the InputTextBox.")]
		public bool AllowPaste
		{
			get { return allowPaste; }
			set { allowPaste = value; }
		}

		/// <summary>
		/// Gets whether the functional InputType is a number type (not an actual letter/character type).
		/// </summary>
		public bool IsNumberControl
		{
			// Number is not in this list, so it gets neither the lone sign or separator padding in
			// GetActualText nor the part-selection keys.
			get { return (InputType == TzInputType.Integer) || (InputType == TzInputType.Decimal) || (InputType == TzInputType.Amount) || (InputType == TzInputType.Rate) || (InputType == TzInputType.VatRate) || (InputType == TzInputType.Percent); }
		}

		/// <summary>
		/// Gets the set of characters the text box will accept based on the InputType.
		/// </summary>
		private string AcceptCharacters
		{
			get
			{
				string acceptChars;
				switch (InputType)
				{
					case TzInputType.Number:
					case TzInputType.Integer:
						acceptChars = "0123456789-" + allowKeys;
						break;

					case TzInputType.Decimal:
					case TzInputType.Amount:
					case TzInputType.Rate:
					case TzInputType.VatRate:
						// The separator comes from the current culture, so a box may accept ','
						// rather than '.'.
						acceptChars = "0123456789-" + allowKeys + CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
						break;

					case TzInputType.Percent:
						acceptChars = "0123456789" + allowKeys + CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
						break;

					case TzInputType.SpecialText:
						acceptChars = "0123456789_" + allowKeys;
						break;

					case TzInputType.Text:
					default: // for any other eventualities just allow all characters
						acceptChars = string.Empty;
						break;
				}
				return acceptChars;
			}
		}

		private void InitControl()
		{
			InitializeComponent();
			tooltip = new ToolTip();
		}

		private void DoneControl()
		{
			if (tooltip != null)
			{
				tooltip.Dispose();
				tooltip = null;
			}
			if (components != null)
			{
				components.Dispose();
			}
		}

		/// <summary>
		/// Copies the BCL logic that was used in the previous event order. This is needed because events are currently
		/// posted from the OS message queue. 
		/// </summary>
		/// <param name="ch">The character that needs to be inserted.</param>
		/// <returns>The actual text that will be in the control after this character is accepted.</returns>
		private string GetActualText(char ch)
		{
			int start = SelectionStart;
			int selectionlength = SelectionLength;
			// Counts the characters after the selection. Example: Text "12.5" with start 1,
			// selection length 2 and ch '7' gives end 1, so the result is "1" + "7" + "5" = "175".
			int end = Text.Length - selectionlength - start;

			string chk = ch.ToString();
			if (IsNumberControl)
			{
				// When the box is empty or fully selected, a lone '-', '.' or ',' is padded to a
				// parseable value. Typing '-' into an empty Integer box therefore checks "-0" and
				// is allowed.
				if ((Text.Length == 0) || (Text.Length == selectionlength))
				{
					switch (ch)
					{
						case '-':
							chk = "-0";
							break;

						case '.':
							chk = "0.0";
							break;

						case ',':
							chk = "0,0";
							break;
					}
				}
			}
			return Text.Substring(0, start) + chk + Text.Substring(start + selectionlength, end);
		}

		private void ShowCalculator()
		{
			if (InputType == TzInputType.Amount && Enabled && !ReadOnly)
			{
				using (TzFormCalculator calculator = new TzFormCalculator())
				{
					// Centres the dialog horizontally under the box. For a box width of 200 and a
					// calculator width of 150, x is 25 and y is the box's height.
					calculator.Location = PointToScreen(new Point((Width / 2) - (calculator.Width / 2), Height));
					calculator.Value = DecimalValue;
					calculator.ShowDialog(FindForm());
					DecimalValue = calculator.Value;
					SelectAll();
				}
			}
		}

		/// <summary>
		/// This function will perform simple text formatting appropriate to the contents of the text box.
		/// </summary>
		private void UpdateText()
		{
			// Rewrites the text through base.Text, which bypasses the validating override and so
			// cannot re-enter this method. Integer and Decimal are normalised by parsing and
			// calling ToString. Amount, Rate and VatRate go through TzFormat, and the other types
			// are left unchanged.
			switch (InputType)
			{
				default:
					break;

				case TzInputType.Integer:
					base.Text = IntValue.ToString();
					break;

				case TzInputType.Decimal:
					base.Text = DecimalValue.ToString();
					break;

				case TzInputType.Amount:
					base.Text = TzFormat.ConvertCurrencyToString(DecimalValue);
					break;

				case TzInputType.Rate:
					base.Text = TzFormat.ConvertRateToString(DecimalValue);
					break;

				case TzInputType.VatRate:
					base.Text = TzFormat.ConvertVatRateToString(DecimalValue);
					break;

				case TzInputType.Percent:
					break;
			}
		}

		/// <summary>
		/// Hides rather than overrides, so it runs only when called through a TzTextBox reference.
		/// </summary>
		public new void Focus()
		{
			base.Focus();
			SelectAll();
		}

		public new void SelectAll()
		{
			if (SelectedText != Text)
			{
				Select(0, 0);
				base.SelectAll();
			}
		}

		public bool IsValidateText(string text)
		{
			// Null is treated as empty, which passes for Text, SpecialText and Number and fails
			// for every parsed type.
			if (text == null)
			{
				text = string.Empty;
			}
			bool success = true;
			switch (InputType)
			{
				default:
					break;

				case TzInputType.Integer:
					success = int.TryParse(text, out int val);
					break;

				case TzInputType.Decimal:
				case TzInputType.Amount:
				case TzInputType.Rate:
				case TzInputType.VatRate:
					success = decimal.TryParse(text, out decimal result);
					break;

				case TzInputType.Percent:
					success = decimal.TryParse(text, out decimal percent);
					// The range is inclusive: "100" passes, while "100.5" and "-1" fail.
					if (percent < decimal.Zero || percent > 100m)
					{
						success = false;
					}
					break;
			}
			return success;
		}

		public void SetTooltip(string text)
		{
			tooltip.SetToolTip(this, text);
		}

		public void DelTooltip()
		{
			tooltip.RemoveAll();
		}

		protected override void OnGotFocus(EventArgs e)
		{
			TzTypesSettings.isTextBoxFocused = true;
			base.OnGotFocus(e);
		}

		protected override void OnLostFocus(EventArgs e)
		{
			// Reformatting before the base call lets LostFocus handlers see the final text. The
			// shared flag is cleared only afterwards.
			UpdateText();
			base.OnLostFocus(e);
			TzTypesSettings.isTextBoxFocused = false;
		}

		/// <summary>
		/// Default behavior allows all right-click menu commands
		/// </summary>
		/// <param name="m"></param>
		protected override void WndProc(ref Message m)
		{
			// 0x302 = WM_PASTE
			if (0x302 == m.Msg)
			{
				// A paste is stopped before the base handler when pasting is disabled, or when the
				// clipboard text on its own fails IsValidateText. That text is not merged with the
				// current text before checking.
				if (!AllowPaste)
				{
					return;
				}

				if (!IsValidateText(System.Windows.Forms.Clipboard.GetText()))
				{
					return;
				}
			}

			base.WndProc(ref m);
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			switch (keyData)
			{
				// Select All
				case Keys.A | Keys.Control:
					SelectAll();
					return true;

				// Select Integer Part
				case Keys.Up | Keys.Control:
					if (IsNumberControl)
					{
						string sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
						// When there is no separator, one is appended through the validating Text
						// setter (after setting "0" if the box is empty), and then it is searched
						// for again. The selection then covers everything before it.
						int idx = Text.IndexOf(sep);
						if (idx == -1)
						{
							if (String.IsNullOrEmpty(Text))
							{
								Text = "0";
							}
							Text += sep;
							idx = Text.IndexOf(sep);
						}
						Select(0, idx);
						return true;
					}
					break;

				// Select Decimal Part
				case Keys.Back | Keys.Space | Keys.Control:
					// Back | Space | Control combines 8 and 32 with Control, which equals
					// Keys.Down | Control, so this case fires for Ctrl+Down.
					if (IsNumberControl)
					{
						string sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
						int idx = Text.IndexOf(sep);
						if (idx == -1)
						{
							if (String.IsNullOrEmpty(Text))
							{
								Text = "0";
							}
							Text += sep;
							idx = Text.IndexOf(sep);
						}
						// Selects everything after the separator. For "3.25", idx is 1 and
						// Select(2, 2) selects "25".
						Select(idx + 1, Text.Length - idx - 1);
						return true;
					}
					break;

				case Keys.F5:
					ShowCalculator();
					// The key is not marked handled, so after the calculator closes it still goes
					// on to base processing.
					break;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void OnKeyPress(KeyPressEventArgs ea)
		{
			base.OnKeyPress(ea);

			if (InputType == TzInputType.Text)
			{
				return;
			}

			// Special Text Format
			if (InputType == TzInputType.SpecialText)
			{
				// Letters, digits, '_' and the control characters pass, and anything else is
				// eaten.
				if (!char.IsLetterOrDigit(ea.KeyChar) && ea.KeyChar != '_' && AcceptCharacters.IndexOf(ea.KeyChar) == -1)
				{
					ea.Handled = true;
				}
				return;
			}

			// Number Format
			if (AcceptCharacters.IndexOf(ea.KeyChar) == -1)
			{
				// There is no return here, so the parse check below can also mark the key handled;
				// either check alone drops it.
				ea.Handled = true;
			}

			// Use the parsing logic to check parseability and eat that keystroke if that fails
			if (allowKeys.IndexOf(ea.KeyChar) == -1)
			{
				// Number has no case here, so its digits and '-' are accepted in any order.
				switch (InputType)
				{
					default:
						break;

					case TzInputType.Integer:
						{
							if (!int.TryParse(GetActualText(ea.KeyChar), out int result))
							{
								ea.Handled = true;
							}
						}
						break;

					case TzInputType.Decimal:
					case TzInputType.Amount:
					case TzInputType.Rate:
					case TzInputType.VatRate:
						{
							if (!decimal.TryParse(GetActualText(ea.KeyChar), out decimal result))
							{
								ea.Handled = true;
							}
						}
						break;

					case TzInputType.Percent:
						{
							bool success = decimal.TryParse(GetActualText(ea.KeyChar), out decimal result);
							// A failed parse leaves result at 0, which is in range, so success
							// stays false from the parse itself.
							if (result < decimal.Zero || result > 100m)
							{
								success = false;
							}

							if (!success)
							{
								ea.Handled = true;
							}
						}
						break;
				}
			}
		}

		protected override void OnEnter(EventArgs e)
		{
			base.OnEnter(e);
			SelectAll();
		}

		protected override void OnReadOnlyChanged(EventArgs e)
		{
			base.OnReadOnlyChanged(e);
			TabStop = !ReadOnly;
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			base.OnMouseEnter(e);
			// PasswordChar 0 means the text is not masked. A masked box shows no tooltip, so its
			// hidden text is not revealed.
			if (PasswordChar == 0)
			{
				SetTooltip(Text);
			}
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			if (PasswordChar == 0)
			{
				DelTooltip();
			}
		}

		protected override void OnMouseDoubleClick(MouseEventArgs e)
		{
			base.OnMouseDoubleClick(e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				DoneControl();
			}

			// call the base class
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}

}
