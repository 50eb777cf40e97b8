// Stands in for the Infragistics type Infragistics.Win.UltraWinToolbars.RootToolsCollection: every tool of a toolbars manager, by key.
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinToolbars
{
	public class RootToolsCollection : KeyedSubObjectsCollectionBase<ToolBase>
	{
		private readonly UltraToolbarsManager manager;

		internal RootToolsCollection(UltraToolbarsManager manager)
		{
			this.manager = manager;
		}

		public ToolBase Add(ToolBase tool)
		{
			tool.SetManager(this.manager);
			return this.InternalAdd(tool.Root);
		}

		public void AddRange(ToolBase[] tools)
		{
			foreach (ToolBase tool in tools)
				this.Add(tool);
		}

		protected override void OnChanged()
		{
			this.manager.Invalidate();
		}
	}
}
