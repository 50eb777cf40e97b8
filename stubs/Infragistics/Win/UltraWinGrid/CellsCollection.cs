// Stands in for the Infragistics type Infragistics.Win.UltraWinGrid.CellsCollection: the cells of a row, by column index or key.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Win.UltraWinGrid
{
	public class CellsCollection : IEnumerable<UltraGridCell>
	{
		private readonly UltraGridRow row;
		private readonly Dictionary<UltraGridColumn, UltraGridCell> cells = new Dictionary<UltraGridColumn, UltraGridCell>();

		internal CellsCollection(UltraGridRow row)
		{
			this.row = row;
		}

		public int Count => this.row.Band.Columns.Count;

		public UltraGridCell this[int index] => this[this.row.Band.Columns[index]];

		public UltraGridCell this[string key] => this[this.row.Band.Columns[key]];

		public UltraGridCell this[UltraGridColumn column]
		{
			get
			{
				if (!this.cells.TryGetValue(column, out UltraGridCell cell))
				{
					cell = new UltraGridCell(this.row, column);
					this.cells.Add(column, cell);
				}
				return cell;
			}
		}

		/// <summary> The cell of the column if one was asked for before (so it may have its own appearance), else null. </summary>
		internal UltraGridCell Find(UltraGridColumn column)
		{
			return this.cells.TryGetValue(column, out UltraGridCell cell) ? cell : null;
		}

		public IEnumerator<UltraGridCell> GetEnumerator()
		{
			return this.row.Band.Columns.Select(c => this[c]).GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}
	}
}
