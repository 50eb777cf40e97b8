// Stands in for the Infragistics type Infragistics.Win.UltraWinGrid.RowsCollection: the rows of a grid, in the order shown.
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
	public class RowsCollection : IEnumerable<UltraGridRow>
	{
		private readonly UltraGridBase grid;

		internal RowsCollection(UltraGridBase grid)
		{
			this.grid = grid;
		}

		/// <summary> The number of rows (the new row of a grid that adds rows is not one). </summary>
		public int Count => this.grid.View.Rows.Count - (this.grid.View.AllowUserToAddRows && this.grid.View.Rows.Count > 0 && this.grid.View.Rows[this.grid.View.Rows.Count - 1].IsNewRow ? 1 : 0);

		public UltraGridRow this[int index] => this.grid.GetRow(this.grid.View.Rows[index]);

		public IEnumerator<UltraGridRow> GetEnumerator()
		{
			int count = this.Count;
			for (int i = 0; i < count; i++)
				yield return this.grid.GetRow(this.grid.View.Rows[i]);
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}
	}
}
