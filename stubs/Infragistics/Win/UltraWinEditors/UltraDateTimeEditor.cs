// Stands in for the Infragistics control Infragistics.Win.UltraWinEditors.UltraDateTimeEditor: a date editor (a DateTimePicker) that can also be empty.
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	public class UltraDateTimeEditor : EditorButtonControlBase
	{
		private readonly DateTimePicker picker;
		private object value;
		private bool nullable = true;
		private bool showing;
		private string formatString = string.Empty;
		private string maskInput = "{date}";

		public UltraDateTimeEditor()
		{
			this.picker = new DateTimePicker();
			this.picker.ValueChanged += this.PickerValueChanged;
			this.picker.KeyDown += this.PickerKeyDown;
			this.SetEditor(this.picker);
			this.DataBindings.CollectionChanged += (s, e) => { if (e.Element is Binding b) b.Parse += ParseEmpty; };
			this.value = DateTime.Today;
			this.ShowValue();
		}

		/// <summary> The date, or null when the editor is Nullable and empty. </summary>
		public object Value
		{
			get => this.value;
			set
			{
				object date = value == null || value is DBNull || (value is string s && s.Trim().Length == 0)
					? (this.nullable ? null : (object)DateTime.Today)
					: (object)Convert.ToDateTime(value, CultureInfo.CurrentCulture);
				bool changed = !object.Equals(date, this.value);
				this.value = date;
				this.ShowValue();
				if (changed)
					this.OnValueChanged(EventArgs.Empty);
			}
		}

		/// <summary> The date; DateTime.MinValue when the editor is empty. </summary>
		public DateTime DateTime
		{
			get => this.value == null ? DateTime.MinValue : (DateTime)this.value;
			set => this.Value = value;
		}

		public override string Text
		{
			get => this.value == null ? string.Empty : this.picker.Text;
			set => this.Value = value;
		}

		/// <summary> True: Delete empties the editor. </summary>
		public bool Nullable
		{
			get => this.nullable;
			set
			{
				this.nullable = value;
				if (!value && this.value == null)
					this.Value = DateTime.Today;
			}
		}

		/// <summary> The .NET format of the date ("" : after MaskInput). </summary>
		public string FormatString
		{
			get => this.formatString;
			set
			{
				this.formatString = value ?? string.Empty;
				this.ShowValue();
			}
		}

		/// <summary> "{date}" or "{date} {time}": whether the time is shown and edited. </summary>
		public string MaskInput
		{
			get => this.maskInput;
			set
			{
				this.maskInput = value ?? string.Empty;
				this.ShowValue();
			}
		}

		protected override void OnReadOnlyChanged()
		{
			this.picker.Enabled = !this.ReadOnly;
		}

		private void ShowValue()
		{
			this.showing = true;
			this.picker.Format = DateTimePickerFormat.Custom;
			if (this.value == null)
				this.picker.CustomFormat = " ";
			else
			{
				DateTime date = (DateTime)this.value;
				if (date < this.picker.MinDate)
					date = this.picker.MinDate;
				if (date > this.picker.MaxDate)
					date = this.picker.MaxDate;
				this.picker.Value = date;
				DateTimeFormatInfo df = CultureInfo.CurrentCulture.DateTimeFormat;
				if (this.formatString.Length > 0)
					this.picker.CustomFormat = this.formatString;
				else if (this.maskInput.IndexOf("{time}", StringComparison.OrdinalIgnoreCase) >= 0)
					this.picker.CustomFormat = df.ShortDatePattern + " " + df.ShortTimePattern;
				else
					this.picker.CustomFormat = df.ShortDatePattern;
			}
			this.showing = false;
		}

		private void PickerValueChanged(object sender, EventArgs e)
		{
			if (this.showing)
				return;
			this.Value = this.maskInput.IndexOf("{time}", StringComparison.OrdinalIgnoreCase) >= 0 ? this.picker.Value : this.picker.Value.Date;
		}

		/// <summary> An empty editor reaches a nullable date as null (the binding hands on DBNull). </summary>
		private static void ParseEmpty(object sender, ConvertEventArgs e)
		{
			if (e.Value is DBNull && System.Nullable.GetUnderlyingType(e.DesiredType) != null)
				e.Value = null;
		}

		private void PickerKeyDown(object sender, KeyEventArgs e)
		{
			if (this.nullable && !this.ReadOnly && (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back))
			{
				this.Value = null;
				e.Handled = true;
			}
		}
	}
}
