// Stands in for the Infragistics type Infragistics.Win.UltraWinToolbars.RibbonTabsCollection: the tabs of a ribbon, by key.
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinToolbars
{
	public class RibbonTabsCollection : KeyedSubObjectsCollectionBase<RibbonTab>
	{
		private readonly Ribbon ribbon;

		internal RibbonTabsCollection(Ribbon ribbon)
		{
			this.ribbon = ribbon;
		}

		public RibbonTab Add(string key)
		{
			return this.InternalAdd(new RibbonTab(key, this.ribbon));
		}

		protected override void OnChanged()
		{
			this.ribbon.ToolbarsManager.Invalidate();
		}
	}
}
