using System;
using System.Collections.Generic;

namespace MELDADEX.APP.Common
{
	/// <summary>
	/// Option strings: the texts of the values of an option, as "text|text|..." or
	/// "value=text|value=text|..." (value: an enum member's name or number). An item without a
	/// value takes the enum's next value in declaration order, or with no enum its position.
	/// </summary>
	public static class OptionText
	{
		/// <summary>The values and texts of an option string; enumType may be null.</summary>
		public static List<KeyValuePair<object, string>> Parse(Type enumType, string options)
		{
			var items = new List<KeyValuePair<object, string>>();
			if (string.IsNullOrEmpty(options)) return items;

			Array values = enumType != null && enumType.IsEnum ? Enum.GetValues(enumType) : null;
			int next = 0;
			foreach (string item in options.Split('|'))
			{
				object value;
				string text;
				int equal = item.IndexOf('=');
				if (equal >= 0)
				{
					value	= ParseValue(enumType, item.Substring(0, equal).Trim());
					text	= item.Substring(equal + 1);
					if (values != null) next = Array.IndexOf(values, value) + 1;
				}
				else
				{
					text	= item;
					value	= values != null ? (next < values.Length ? values.GetValue(next) : null) : (object)next;
					next++;
				}
				if (value != null) items.Add(new KeyValuePair<object, string>(value, text));
			}
			return items;
		}

		static object ParseValue(Type enumType, string value)
		{
			if (enumType != null && enumType.IsEnum)
			{
				int number;
				if (int.TryParse(value, out number)) return Enum.ToObject(enumType, number);
				return Enum.Parse(enumType, value, true);
			}
			int position;
			return int.TryParse(value, out position) ? (object)position : value;
		}

		/// <summary>The text of a value in an option string; the value itself when it has none.</summary>
		public static string GetText(string options, object value)
		{
			if (value == null) return "";
			Type type = value.GetType();
			foreach (KeyValuePair<object, string> item in Parse(type.IsEnum ? type : null, options))
			{
				if (Equals(item.Key, value)) return item.Value;
				if (!type.IsEnum && item.Key is int && Convert.ToString(item.Key) == Convert.ToString(value)) return item.Value;
			}
			return value.ToString();
		}
	}
}
