// Stands in for the Infragistics type Infragistics.Win.UltraWinGrid.UltraGridRow: a row of a grid (an item of the bound list).
using System;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
	public class UltraGridRow
	{
		internal UltraGridRow(UltraGridBase grid, DataGridViewRow viewRow)
		{
			this.Grid = grid;
			this.ViewRow = viewRow;
			this.Cells = new CellsCollection(this);
		}

		public UltraGridBase Grid { get; }

		public UltraGridBand Band => this.Grid.DisplayLayout.Bands[0];

		/// <summary> The position of the row in the grid. </summary>
		public int Index => this.ViewRow.Index;

		/// <summary> The item of the bound list that the row shows. </summary>
		public object ListObject => this.ViewRow.DataBoundItem;

		public CellsCollection Cells { get; }

		public bool Hidden
		{
			get => !this.ViewRow.Visible;
			set
			{
				if (value && this.ViewRow.DataGridView?.CurrentCell?.RowIndex == this.ViewRow.Index)
					this.ViewRow.DataGridView.CurrentCell = null;
				this.ViewRow.Visible = !value;
			}
		}

		public bool Selected
		{
			get => this.ViewRow.Selected;
			set => this.ViewRow.Selected = value;
		}

		/// <summary> Makes the row the active row. </summary>
		public void Activate()
		{
			this.Grid.ActiveRow = this;
		}

		/// <summary> Writes the row's pending edit to its list item. </summary>
		public bool Update()
		{
			return this.Grid.UpdateRow(this);
		}

		/// <summary> Shows the row's values again. </summary>
		public void Refresh()
		{
			this.ViewRow.DataGridView?.InvalidateRow(this.ViewRow.Index);
		}

		internal DataGridViewRow ViewRow { get; set; }

		/// <summary> The list item the row was made for. </summary>
		internal object Item { get; set; }

		/// <summary> True once InitializeRow was raised for the row. </summary>
		internal bool Initialized { get; set; }
	}
}
