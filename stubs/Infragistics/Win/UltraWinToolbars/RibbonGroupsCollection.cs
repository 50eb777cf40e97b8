// Stands in for the Infragistics type Infragistics.Win.UltraWinToolbars.RibbonGroupsCollection: the tool groups of a ribbon tab, by key.
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinToolbars
{
	public class RibbonGroupsCollection : KeyedSubObjectsCollectionBase<RibbonGroup>
	{
		private readonly RibbonTab tab;

		internal RibbonGroupsCollection(RibbonTab tab)
		{
			this.tab = tab;
		}

		public RibbonGroup Add(string key)
		{
			return this.Add(new RibbonGroup(key));
		}

		public RibbonGroup Add(RibbonGroup group)
		{
			group.Tab = this.tab;
			return this.InternalAdd(group);
		}

		public RibbonGroup Insert(int index, RibbonGroup group)
		{
			group.Tab = this.tab;
			return this.InternalInsert(index, group);
		}

		protected override void OnChanged()
		{
			this.tab.Ribbon.ToolbarsManager.Invalidate();
		}
	}
}
