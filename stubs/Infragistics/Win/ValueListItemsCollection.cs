// Stands in for the Infragistics type Infragistics.Win.ValueListItemsCollection: the items of a value list or a combo editor.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win
{
	public class ValueListItemsCollection : IEnumerable<ValueListItem>
	{
		private readonly List<ValueListItem> items = new List<ValueListItem>();

		/// <summary> Raised after every change of the items. </summary>
		internal event EventHandler Changed;

		public int Count => this.items.Count;

		public ValueListItem this[int index] => this.items[index];

		public ValueListItem Add(object dataValue, string displayText)
		{
			return this.Add(new ValueListItem(dataValue, displayText));
		}

		public ValueListItem Add(ValueListItem item)
		{
			this.items.Add(item);
			this.OnChanged();
			return item;
		}

		public void AddRange(ValueListItem[] items)
		{
			this.items.AddRange(items);
			this.OnChanged();
		}

		public void Clear()
		{
			this.items.Clear();
			this.OnChanged();
		}

		public int IndexOf(ValueListItem item)
		{
			return this.items.IndexOf(item);
		}

		/// <summary> Sorts the items by their display text. </summary>
		internal void Sort()
		{
			this.items.Sort((a, b) => string.Compare(a.DisplayText, b.DisplayText, StringComparison.CurrentCulture));
			this.OnChanged();
		}

		/// <summary> The item that stands for the value, or null. </summary>
		internal ValueListItem Find(object dataValue)
		{
			return this.items.Find(i => i.Matches(dataValue));
		}

		private void OnChanged()
		{
			this.Changed?.Invoke(this, EventArgs.Empty);
		}

		public IEnumerator<ValueListItem> GetEnumerator()
		{
			return this.items.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}
	}
}
