// Stands in for the Infragistics type Infragistics.Win.UltraWinGrid.UltraGridBand: the columns of one level of rows of a grid.
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinGrid
{
	public class UltraGridBand : KeyedSubObjectBase
	{
		internal UltraGridBand(UltraGridLayout layout, int index)
		{
			this.Layout = layout;
			this.Index = index;
			this.Columns = new ColumnsCollection(this);
			this.SortedColumns = new SortedColumnsCollection(this);
		}

		public UltraGridLayout Layout { get; }

		public int Index { get; }

		public ColumnsCollection Columns { get; }

		/// <summary> The columns that sort the rows. </summary>
		public SortedColumnsCollection SortedColumns { get; }
	}
}
