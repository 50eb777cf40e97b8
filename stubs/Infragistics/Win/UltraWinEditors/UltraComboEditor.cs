// Stands in for the Infragistics control Infragistics.Win.UltraWinEditors.UltraComboEditor: a drop-down list (a ComboBox) of value list items.
using System;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	public class UltraComboEditor : EditorButtonControlBase
	{
		private readonly ComboBox comboBox;
		private ValueList valueList;
		private DropDownStyle dropDownStyle = DropDownStyle.DropDown;
		private ValueListSortStyle sortStyle;
		private bool filling;

		public UltraComboEditor()
		{
			this.comboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown };
			this.comboBox.SelectedIndexChanged += this.ComboSelectedIndexChanged;
			this.comboBox.TextChanged += (s, e) => this.OnTextChanged(e);
			this.SetEditor(this.comboBox);
			this.ValueList = new ValueList();
		}

		/// <summary> The list whose items the editor offers. </summary>
		public ValueList ValueList
		{
			get => this.valueList;
			set
			{
				if (this.valueList != null)
					this.valueList.Changed -= this.ItemsChanged;
				this.valueList = value ?? new ValueList();
				this.valueList.Changed += this.ItemsChanged;
				this.FillItems();
			}
		}

		public ValueListItemsCollection Items => this.valueList.ValueListItems;

		public DropDownStyle DropDownStyle
		{
			get => this.dropDownStyle;
			set
			{
				this.dropDownStyle = value;
				this.comboBox.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
			}
		}

		public ValueListSortStyle SortStyle
		{
			get => this.sortStyle;
			set
			{
				this.sortStyle = value;
				this.FillItems();
			}
		}

		public int SelectedIndex
		{
			get => this.comboBox.SelectedIndex;
			set => this.comboBox.SelectedIndex = value;
		}

		public ValueListItem SelectedItem
		{
			get => this.comboBox.SelectedItem as ValueListItem;
			set => this.comboBox.SelectedItem = value;
		}

		/// <summary> The data value of the selected item; the typed text when no item is selected and the style takes typed text. </summary>
		public object Value
		{
			get
			{
				if (this.SelectedItem != null)
					return this.SelectedItem.DataValue;
				return this.dropDownStyle == DropDownStyle.DropDown && this.comboBox.Text.Length > 0 ? this.comboBox.Text : null;
			}
			set
			{
				ValueListItem item = this.valueList.FindByDataValue(value);
				if (item != null)
					this.comboBox.SelectedItem = item;
				else
				{
					this.comboBox.SelectedIndex = -1;
					if (this.dropDownStyle == DropDownStyle.DropDown)
						this.comboBox.Text = Convert.ToString(value);
				}
			}
		}

		public override string Text
		{
			get => this.comboBox.Text;
			set
			{
				int index = this.comboBox.FindStringExact(value);
				if (index >= 0)
					this.comboBox.SelectedIndex = index;
				else if (this.dropDownStyle == DropDownStyle.DropDown)
					this.comboBox.Text = value;
			}
		}

		protected override void OnReadOnlyChanged()
		{
			// ReadOnly disables the ComboBox here, greying it and keeping the focus out;
			// Infragistics keeps a read-only editor enabled.
			this.comboBox.Enabled = !this.ReadOnly;
		}

		private void ItemsChanged(object sender, EventArgs e)
		{
			this.FillItems();
		}

		/// <summary> Shows the list's items, keeping the selected value. </summary>
		private void FillItems()
		{
			if (this.filling)
				return;
			object selected = this.SelectedItem?.DataValue;
			this.filling = true;
			try
			{
				// Only Ascending sorts here; Infragistics also sorts Descending.
				if (this.sortStyle == ValueListSortStyle.Ascending)
					this.valueList.ValueListItems.Sort();
				this.comboBox.BeginUpdate();
				this.comboBox.Items.Clear();
				foreach (ValueListItem item in this.valueList.ValueListItems)
					this.comboBox.Items.Add(item);
				this.comboBox.EndUpdate();
			}
			finally
			{
				this.filling = false;
			}
			if (selected != null)
			{
				ValueListItem item = this.valueList.FindByDataValue(selected);
				if (item != null)
					this.comboBox.SelectedItem = item;
			}
		}

		private void ComboSelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.filling)
				return;
			this.OnValueChanged(EventArgs.Empty);
		}
	}
}
