// Stands in for the Infragistics type Infragistics.Win.UltraWinToolbars.ComboBoxTool: a drop-down list of value list items; a change raises ToolValueChanged.
using System;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
	public class ComboBoxTool : ToolBase
	{
		private ValueList valueList = new ValueList();
		private int selectedIndex = -1;
		private bool showing;

		public ComboBoxTool(string key)
			: base(key)
		{
			this.valueList.Changed += (s, e) => this.ShowItems();
		}

		/// <summary> Raised when the selected item changes. </summary>
		public event ToolEventHandler ToolValueChanged;

		private ComboBoxTool Shared => (ComboBoxTool)this.Root;

		public ValueList ValueList => this.Shared.valueList;

		public int SelectedIndex
		{
			get => this.Shared.selectedIndex;
			set => this.Shared.Select(value < this.ValueList.ValueListItems.Count ? value : -1);
		}

		public ValueListItem SelectedItem
		{
			get => this.SelectedIndex < 0 ? null : this.ValueList.ValueListItems[this.SelectedIndex];
			set => this.SelectedIndex = value == null ? -1 : this.ValueList.ValueListItems.IndexOf(value);
		}

		/// <summary> The data value of the selected item; setting it selects the item that stands for the value. </summary>
		public object Value
		{
			get => this.SelectedItem?.DataValue;
			set
			{
				ValueListItem item = this.ValueList.FindByDataValue(value);
				this.SelectedIndex = item == null ? -1 : this.ValueList.ValueListItems.IndexOf(item);
			}
		}

		public string Text => this.SelectedItem?.DisplayText ?? string.Empty;

		private void Select(int index)
		{
			if (index == this.selectedIndex)
				return;
			this.selectedIndex = index;
			this.ShowItems();
			this.ToolValueChanged?.Invoke(this, new ToolEventArgs(this));
			this.ToolbarsManager?.RaiseToolValueChanged(this);
		}

		/// <summary> Shows the items and the selection in every combo box of the tool. </summary>
		private void ShowItems()
		{
			this.showing = true;
			foreach (var entry in this.SharedProps.Items)
			{
				if (entry.Item is ToolStripComboBox combo)
				{
					combo.Items.Clear();
					foreach (ValueListItem item in this.valueList.ValueListItems)
						combo.Items.Add(item);
					combo.SelectedIndex = this.selectedIndex < combo.Items.Count ? this.selectedIndex : -1;
				}
			}
			this.showing = false;
		}

		internal override ToolStripItem[] CreateItems(bool onToolbar, bool large)
		{
			var label = new ToolStripLabel();
			var combo = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList, AutoSize = false, Width = 120 };
			combo.SelectedIndexChanged += (s, e) =>
			{
				if (!this.Shared.showing)
					this.Shared.Select(combo.SelectedIndex);
			};
			ToolStripItem[] items = { this.Register(label, onToolbar, large), this.Register(combo, onToolbar, large) };
			this.Shared.ShowItems();
			return items;
		}
	}
}
