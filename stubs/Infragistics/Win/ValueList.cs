// Stands in for the Infragistics type Infragistics.Win.ValueList: the stored values of a column or tool with the text shown for each.
using System;
using Infragistics.Shared;

namespace Infragistics.Win
{
	public class ValueList : KeyedSubObjectBase, IValueList
	{
		private readonly ValueListItemsCollection valueListItems = new ValueListItemsCollection();

		public ValueList()
		{
			this.valueListItems.Changed += (s, e) => this.Changed?.Invoke(this, EventArgs.Empty);
		}

		public ValueList(string key)
			: this()
		{
			this.Key = key;
		}

		/// <summary> Raised after the items change, so that the columns showing the list follow. </summary>
		internal event EventHandler Changed;

		public ValueListItemsCollection ValueListItems => this.valueListItems;

		public ValueListDisplayStyle DisplayStyle { get; set; }

		/// <summary> The item that stands for the value, or null. </summary>
		public ValueListItem FindByDataValue(object dataValue)
		{
			return this.valueListItems.Find(dataValue);
		}

		/// <summary> The text shown for the value: its item's text, or the value's own text when no item stands for it. </summary>
		internal string GetText(object dataValue)
		{
			ValueListItem item = this.FindByDataValue(dataValue);
			return item != null ? item.DisplayText : Convert.ToString(dataValue);
		}
	}
}
