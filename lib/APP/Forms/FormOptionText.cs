using System;
using System.Collections.Generic;

using Infragistics.Win;

using MELDADEX.APP.Common;

namespace MELDADEX.APP.Forms
{
	/// <summary>Fills value lists and combo boxes from option strings (see OptionText).</summary>
	public static class FormOptionText
	{
		/// <summary>Adds an item per value of the option string; the values are of enumType.</summary>
		public static void StringToValueListCollection(Type enumType, ValueListItemsCollection items, string options)
		{
			foreach (KeyValuePair<object, string> item in OptionText.Parse(enumType, options))
				items.Add(item.Key, item.Value);
		}

		/// <summary>Adds an item per value of the option string; the values are their positions.</summary>
		public static void StringToValueListCollection(ValueListItemsCollection items, string options)
		{
			StringToValueListCollection(null, items, options);
		}
	}
}
