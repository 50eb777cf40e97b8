// Stands in for the Infragistics type Infragistics.Win.UltraWinToolbars.Ribbon: the tabs of tool groups of a toolbars manager (each tab shown as a tool strip).
namespace Infragistics.Win.UltraWinToolbars
{
	public class Ribbon
	{
		private readonly UltraToolbarsManager manager;
		private bool visible;

		internal Ribbon(UltraToolbarsManager manager)
		{
			this.manager = manager;
			this.Tabs = new RibbonTabsCollection(this);
		}

		public bool Visible
		{
			get => this.visible;
			set
			{
				this.visible = value;
				this.manager.Invalidate();
			}
		}

		public RibbonTabsCollection Tabs { get; }

		internal UltraToolbarsManager ToolbarsManager => this.manager;
	}
}
