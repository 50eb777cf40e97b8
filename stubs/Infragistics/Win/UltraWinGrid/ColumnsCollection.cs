// Stands in for the Infragistics type Infragistics.Win.UltraWinGrid.ColumnsCollection: the columns of a band, by index or key.
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinGrid
{
	public class ColumnsCollection : KeyedSubObjectsCollectionBase<UltraGridColumn>
	{
		private readonly UltraGridBand band;

		internal ColumnsCollection(UltraGridBand band)
		{
			this.band = band;
		}

		internal UltraGridColumn Add(UltraGridColumn column)
		{
			return this.InternalAdd(column);
		}
	}
}
