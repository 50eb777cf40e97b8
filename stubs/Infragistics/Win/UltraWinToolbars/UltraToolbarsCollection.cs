// Stands in for the Infragistics type Infragistics.Win.UltraWinToolbars.UltraToolbarsCollection: the toolbars of a toolbars manager, by key.
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinToolbars
{
	public class UltraToolbarsCollection : KeyedSubObjectsCollectionBase<UltraToolbar>
	{
		private readonly UltraToolbarsManager manager;

		internal UltraToolbarsCollection(UltraToolbarsManager manager)
		{
			this.manager = manager;
		}

		public UltraToolbar Add(UltraToolbar toolbar)
		{
			toolbar.ToolbarsManager = this.manager;
			return this.InternalAdd(toolbar);
		}

		protected override void OnChanged()
		{
			this.manager.Invalidate();
		}
	}
}
