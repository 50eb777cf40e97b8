// Stands in for the Infragistics type Infragistics.Win.UltraWinGrid.SelectedRowsCollection: the selected rows of a grid.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
	public class SelectedRowsCollection : IEnumerable<UltraGridRow>
	{
		private readonly UltraGridBase grid;

		internal SelectedRowsCollection(UltraGridBase grid)
		{
			this.grid = grid;
		}

		/// <summary> The selected rows (rows of selected cells count too), top to bottom. </summary>
		private List<UltraGridRow> Rows
		{
			get
			{
				DataGridView view = this.grid.View;
				IEnumerable<int> indexes = view.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index)
					.Concat(view.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex));
				return indexes.Where(i => i >= 0).Distinct().OrderBy(i => i).Select(i => this.grid.GetRow(view.Rows[i])).ToList();
			}
		}

		public int Count => this.Rows.Count;

		public UltraGridRow this[int index] => this.Rows[index];

		public IEnumerator<UltraGridRow> GetEnumerator()
		{
			return this.Rows.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}
	}
}
