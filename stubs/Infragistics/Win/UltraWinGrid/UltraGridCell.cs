// Stands in for the Infragistics type Infragistics.Win.UltraWinGrid.UltraGridCell: the value of one column in one row.
using System;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
	public class UltraGridCell
	{
		private AppearanceBase appearance;

		internal UltraGridCell(UltraGridRow row, UltraGridColumn column)
		{
			this.Row = row;
			this.Column = column;
		}

		public UltraGridRow Row { get; }

		public UltraGridColumn Column { get; }

		private DataGridViewCell ViewCell => this.Column.ViewColumn == null ? null : this.Row.ViewRow.Cells[this.Column.ViewColumn.Index];

		/// <summary> The value of the field; setting it writes the field of the row's item. </summary>
		public object Value
		{
			get
			{
				if (this.ViewCell != null)
					return this.ViewCell.Value;
				return this.Column.Property?.GetValue(this.Row.ListObject);
			}
			set
			{
				if (this.ViewCell != null)
					this.ViewCell.Value = value;
				else
					this.Column.Property?.SetValue(this.Row.ListObject, value);
			}
		}

		/// <summary> The text shown for the value. </summary>
		public string Text
		{
			get
			{
				object value = this.Value;
				if (this.Column.ValueList != null)
					return value == null || value is DBNull ? string.Empty : UltraGridBase.ListText(this.Column.ValueList, value);
				if (value is IFormattable formattable && !string.IsNullOrEmpty(this.Column.Format))
					return formattable.ToString(this.Column.Format, null);
				return Convert.ToString(value);
			}
		}

		/// <summary> Colours of this cell (over those of its column). </summary>
		public AppearanceBase Appearance
		{
			get
			{
				if (this.appearance == null)
				{
					this.appearance = new Infragistics.Win.Appearance();
					this.appearance.Changed += (s, e) => this.Refresh();
				}
				return this.appearance;
			}
			set
			{
				this.appearance = value;
				if (value != null)
					value.Changed += (s, e) => this.Refresh();
				this.Refresh();
			}
		}

		/// <summary> True when the cell's appearance was asked for (so it may differ from the column's). </summary>
		internal bool HasAppearance => this.appearance != null;

		/// <summary> Drops the pending edit of the cell, so that it shows its stored value again. </summary>
		public void CancelUpdate()
		{
			DataGridView view = this.ViewCell?.DataGridView;
			if (view != null && view.CurrentCell == this.ViewCell)
			{
				view.CancelEdit();
				view.RefreshEdit();
			}
		}

		private void Refresh()
		{
			DataGridViewCell cell = this.ViewCell;
			if (cell != null && cell.RowIndex >= 0)
				cell.DataGridView?.InvalidateCell(cell);
		}
	}
}
