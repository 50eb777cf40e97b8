// Stands in for the Infragistics control Infragistics.Win.UltraWinEditors.UltraNumericEditor: a number editor (a TextBox that takes and formats numbers) with editor buttons.
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Infragistics.Win.UltraWinEditors
{
	public class UltraNumericEditor : EditorButtonControlBase
	{
		private readonly TextBox textBox;
		private object value;
		private bool nullable;
		private bool showing;
		private bool editing;
		private string maskInput = string.Empty;
		private string formatString = string.Empty;
		private NumericType numericType = NumericType.Integer;

		public UltraNumericEditor()
		{
			this.textBox = new TextBox { TextAlign = HorizontalAlignment.Right };
			this.textBox.TextChanged += this.TextBoxTextChanged;
			this.textBox.KeyPress += this.TextBoxKeyPress;
			this.textBox.KeyDown += this.TextBoxKeyDown;
			this.textBox.Enter += (s, e) =>
			{
				this.editing = true;
				this.ShowValue();
				this.textBox.SelectAll();
			};
			this.textBox.Leave += (s, e) =>
			{
				this.editing = false;
				this.ShowValue();
			};
			this.SetEditor(this.textBox);
			this.value = 0;
			this.ShowValue();
		}

		public NumericType NumericType
		{
			get => this.numericType;
			set
			{
				this.numericType = value;
				this.Value = this.value;
			}
		}

		/// <summary> The number (Int32, Double or Decimal after NumericType), or null when the editor is Nullable and empty. </summary>
		public object Value
		{
			get => this.value;
			set
			{
				object number = this.Convert(value);
				bool changed = !object.Equals(number, this.value);
				if (!changed && this.editing)
					return;
				this.value = number;
				this.ShowValue();
				if (changed)
					this.OnValueChanged(EventArgs.Empty);
			}
		}

		public override string Text
		{
			get => this.textBox.Text;
			set => this.Value = string.IsNullOrWhiteSpace(value) ? null : (object)value;
		}

		/// <summary> True: an empty editor holds null; false: it holds 0. </summary>
		public bool Nullable
		{
			get => this.nullable;
			set
			{
				this.nullable = value;
				this.Value = this.value;
			}
		}

		/// <summary> The smallest value taken (null: no limit). </summary>
		public object MinValue { get; set; }

		/// <summary> The largest value taken (null: no limit). </summary>
		public object MaxValue { get; set; }

		/// <summary> The .NET format of the value while the editor is not being edited. </summary>
		public string FormatString
		{
			get => this.formatString;
			set
			{
				this.formatString = value ?? string.Empty;
				this.ShowValue();
			}
		}

		/// <summary> The input mask ("-nnn,nnn.nn", "{double:9.2}"): its places after the point round the value. </summary>
		public string MaskInput
		{
			get => this.maskInput;
			set
			{
				this.maskInput = value ?? string.Empty;
				this.Value = this.value;
			}
		}

		/// <summary> IncludeLiterals or IncludeBoth: the group separators are shown. </summary>
		public MaskMode MaskDisplayMode { get; set; } = MaskMode.Raw;

		public char PromptChar { get; set; } = '_';

		/// <summary> Never: the up and down keys don't step the value. </summary>
		public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; } = ButtonDisplayStyle.Never;

		public ShowInkButton ShowInkButton { get; set; }

		public void SelectAll()
		{
			this.textBox.SelectAll();
		}

		protected override void OnReadOnlyChanged()
		{
			this.textBox.ReadOnly = this.ReadOnly;
		}

		/// <summary> Places after the decimal point that the mask allows (-1: not given). </summary>
		private int Decimals
		{
			get
			{
				if (this.numericType == NumericType.Integer)
					return 0;
				Match m = Regex.Match(this.maskInput, @"\{\w+:-?\d+\.(\d+)\}");
				if (m.Success)
					return int.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture);
				int point = this.maskInput.IndexOf('.');
				if (point < 0)
					return -1;
				int places = 0;
				for (int i = point + 1; i < this.maskInput.Length && "n9#".IndexOf(this.maskInput[i]) >= 0; i++)
					places++;
				return places;
			}
		}

		/// <summary> The value as the editor's number type, rounded and kept within MinValue and MaxValue. </summary>
		private object Convert(object raw)
		{
			if (raw is string s)
			{
				s = s.Trim();
				if (s.Length == 0)
					raw = null;
				else if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out decimal parsed))
					raw = parsed;
				else
					return this.value;
			}
			if (raw == null || raw is DBNull)
				return this.nullable ? null : this.Convert(0);
			decimal number = System.Convert.ToDecimal(raw, CultureInfo.CurrentCulture);
			int decimals = this.Decimals;
			if (decimals >= 0)
				number = Math.Round(number, decimals, MidpointRounding.AwayFromZero);
			if (this.MinValue != null && number < System.Convert.ToDecimal(this.MinValue))
				number = System.Convert.ToDecimal(this.MinValue);
			if (this.MaxValue != null && number > System.Convert.ToDecimal(this.MaxValue))
				number = System.Convert.ToDecimal(this.MaxValue);
			switch (this.numericType)
			{
				case NumericType.Double: return (double)number;
				case NumericType.Decimal: return number;
				default: return (int)Math.Round(number, MidpointRounding.AwayFromZero);
			}
		}

		/// <summary> Shows the value: plain while the editor has the focus, formatted otherwise. </summary>
		private void ShowValue()
		{
			string text;
			if (this.value == null)
				text = string.Empty;
			else if (this.editing)
				text = System.Convert.ToDecimal(this.value).ToString(CultureInfo.CurrentCulture);
			else if (this.formatString.Length > 0)
				text = ((IFormattable)this.value).ToString(this.formatString, CultureInfo.CurrentCulture);
			else
			{
				int decimals = Math.Max(this.Decimals, 0);
				bool literals = this.MaskDisplayMode == MaskMode.IncludeLiterals || this.MaskDisplayMode == MaskMode.IncludeBoth;
				text = System.Convert.ToDecimal(this.value).ToString((literals ? "N" : "F") + decimals, CultureInfo.CurrentCulture);
			}
			this.showing = true;
			this.textBox.Text = text;
			this.showing = false;
		}

		private void TextBoxTextChanged(object sender, EventArgs e)
		{
			this.OnTextChanged(e);
			if (this.showing)
				return;
			// Typed text: the value follows it at once, the text stays as typed.
			object number = this.Convert(this.textBox.Text);
			if (!object.Equals(number, this.value))
			{
				this.value = number;
				this.OnValueChanged(EventArgs.Empty);
			}
		}

		private void TextBoxKeyPress(object sender, KeyPressEventArgs e)
		{
			NumberFormatInfo nf = CultureInfo.CurrentCulture.NumberFormat;
			string c = e.KeyChar.ToString();
			bool allowed = char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || c == nf.NegativeSign
				|| (this.numericType != NumericType.Integer && (c == nf.NumberDecimalSeparator || c == nf.NumberGroupSeparator));
			if (!allowed || this.ReadOnly)
				e.Handled = true;
		}

		private void TextBoxKeyDown(object sender, KeyEventArgs e)
		{
			if (this.ReadOnly || this.SpinButtonDisplayStyle == ButtonDisplayStyle.Never || (e.KeyCode != Keys.Up && e.KeyCode != Keys.Down))
				return;
			decimal number = this.value == null ? 0 : System.Convert.ToDecimal(this.value);
			this.Value = number + (e.KeyCode == Keys.Up ? 1 : -1);
			e.Handled = true;
		}
	}
}
