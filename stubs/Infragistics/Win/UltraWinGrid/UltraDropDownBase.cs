// Stands in for the Infragistics control Infragistics.Win.UltraWinGrid.UltraDropDownBase: a grid of a list used as a value list (ValueMember stored, DisplayMember shown).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
	public class UltraDropDownBase : UltraGridBase, IValueList
	{
		private IBindingList watchedList;
		private string valueMember = string.Empty;
		private string displayMember = string.Empty;

		public UltraDropDownBase()
		{
			this.InitializeLayout += (s, e) => this.OnListChanged();
		}

		/// <summary> The field whose value a choice stores. </summary>
		public string ValueMember
		{
			get => this.valueMember;
			set
			{
				this.valueMember = value ?? string.Empty;
				this.OnListChanged();
			}
		}

		/// <summary> The field whose text a choice shows. </summary>
		public string DisplayMember
		{
			get => this.displayMember;
			set
			{
				this.displayMember = value ?? string.Empty;
				this.OnListChanged();
			}
		}

		/// <summary> Raised when the list, or the fields it is read by, change. </summary>
		internal event EventHandler ListChanged;

		/// <summary> The items of the list. </summary>
		internal IEnumerable<object> ListItems()
		{
			if (this.DataSource == null)
				yield break;
			if (ListBindingHelper.GetList(this.DataSource, this.DataMember) is IEnumerable list)
				foreach (object item in list)
					yield return item;
		}

		private PropertyDescriptor Field(string name)
		{
			if (this.DataSource == null || string.IsNullOrEmpty(name))
				return null;
			return ItemProperties(this.DataSource, this.DataMember).Find(name, true);
		}

		/// <summary> The value an item stores. </summary>
		internal object ItemValue(object item)
		{
			PropertyDescriptor field = this.Field(this.valueMember) ?? this.Field(this.displayMember);
			return field == null ? item : field.GetValue(item);
		}

		/// <summary> The text an item shows. </summary>
		internal string ItemText(object item)
		{
			PropertyDescriptor field = this.Field(this.displayMember) ?? this.Field(this.valueMember);
			return Convert.ToString(field == null ? item : field.GetValue(item), CultureInfo.CurrentCulture);
		}

		/// <summary> The item that stores the value, or null. </summary>
		internal object FindItem(object value)
		{
			foreach (object item in this.ListItems())
				if (ValueListItem.SameValue(this.ItemValue(item), value))
					return item;
			return null;
		}

		internal bool TryGetText(object value, out string text)
		{
			object item = this.FindItem(value);
			text = item == null ? null : this.ItemText(item);
			return item != null;
		}

		internal bool TryGetValue(string text, out object value)
		{
			foreach (object item in this.ListItems())
			{
				if (string.Equals(this.ItemText(item), text, StringComparison.CurrentCultureIgnoreCase))
				{
					value = this.ItemValue(item);
					return true;
				}
			}
			value = null;
			return false;
		}

		protected void OnListChanged()
		{
			IBindingList list = this.DataSource == null ? null : ListBindingHelper.GetList(this.DataSource, this.DataMember) as IBindingList;
			if (list != this.watchedList)
			{
				if (this.watchedList != null)
					this.watchedList.ListChanged -= this.WatchedListChanged;
				this.watchedList = list;
				if (list != null)
					list.ListChanged += this.WatchedListChanged;
			}
			this.ListChanged?.Invoke(this, EventArgs.Empty);
		}

		private void WatchedListChanged(object sender, ListChangedEventArgs e)
		{
			this.ListChanged?.Invoke(this, EventArgs.Empty);
		}
	}
}
