// Stands in for the Infragistics type Infragistics.Win.ValueListItem: a stored value with the text shown for it.
using System;

namespace Infragistics.Win
{
	public class ValueListItem
	{
		public ValueListItem()
		{
		}

		public ValueListItem(object dataValue, string displayText)
		{
			this.DataValue = dataValue;
			this.DisplayText = displayText;
		}

		public object DataValue { get; set; }

		/// <summary> The text shown; the data value's text when none is given. </summary>
		public string DisplayText
		{
			get => this.displayText ?? Convert.ToString(this.DataValue);
			set => this.displayText = value;
		}
		private string displayText;

		public override string ToString()
		{
			return this.DisplayText;
		}

		/// <summary> True when the item stands for the value (an enum and its number count as the same value). </summary>
		internal bool Matches(object value)
		{
			return SameValue(this.DataValue, value);
		}

		internal static bool SameValue(object a, object b)
		{
			if (a == null || a is DBNull)
				return b == null || b is DBNull;
			if (b == null || b is DBNull)
				return false;
			if (a.Equals(b))
				return true;
			if (IsInteger(a) && IsInteger(b))
				return Convert.ToInt64(a) == Convert.ToInt64(b);
			if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
			{
				try { return Convert.ToDecimal(a) == Convert.ToDecimal(b); }
				catch (Exception) { return false; }
			}
			return string.Equals(Convert.ToString(a), Convert.ToString(b), StringComparison.Ordinal);
		}

		private static bool IsInteger(object o)
		{
			if (o is Enum)
				return true;
			switch (Type.GetTypeCode(o.GetType()))
			{
				case TypeCode.Boolean: case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16:
				case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64:
					return true;
				default:
					return false;
			}
		}
	}
}
