// Stands in for the Infragistics type Infragistics.Win.UltraWinGrid.BandsCollection: the bands of a grid layout (here one: the bound list).
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinGrid
{
	public class BandsCollection : KeyedSubObjectsCollectionBase<UltraGridBand>
	{
		internal BandsCollection(UltraGridLayout layout)
		{
			this.InternalAdd(new UltraGridBand(layout, 0));
		}
	}
}
