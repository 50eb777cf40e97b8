// Stands in for the Infragistics type Infragistics.Win.UltraWinGrid.SortedColumnsCollection: the columns that sort a band's rows.
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinGrid
{
	public class SortedColumnsCollection : IEnumerable<UltraGridColumn>
	{
		private readonly UltraGridBand band;
		private readonly List<UltraGridColumn> columns = new List<UltraGridColumn>();

		internal SortedColumnsCollection(UltraGridBand band)
		{
			this.band = band;
		}

		public int Count => this.columns.Count;

		public UltraGridColumn this[int index] => this.columns[index];

		/// <summary> Sorts the rows by the column (the grid's list must be able to sort). </summary>
		public void Add(UltraGridColumn column, bool descending)
		{
			this.columns.Remove(column);
			this.columns.Add(column);
			column.SortDescending = descending;
			this.band.Layout.Grid.ApplySort();
		}

		public void Clear()
		{
			this.columns.Clear();
		}

		public IEnumerator<UltraGridColumn> GetEnumerator()
		{
			return this.columns.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}
	}
}
