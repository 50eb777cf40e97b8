// Stands in for the Infragistics type Infragistics.Win.UltraWinToolbars.RibbonTab: a tab of a ribbon, holding tool groups.
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinToolbars
{
	/// <summary>
	/// Caption falls back to the key, and changing the caption or visibility invalidates the
	/// toolbars manager.
	/// </summary>
	public class RibbonTab : KeyedSubObjectBase
	{
		private string caption;
		private bool visible = true;

		internal RibbonTab(string key, Ribbon ribbon)
		{
			this.Key = key;
			this.Ribbon = ribbon;
			this.Groups = new RibbonGroupsCollection(this);
		}

		public Ribbon Ribbon { get; }

		public string Caption
		{
			get => this.caption ?? this.Key;
			set
			{
				this.caption = value;
				this.Ribbon.ToolbarsManager.Invalidate();
			}
		}

		public bool Visible
		{
			get => this.visible;
			set
			{
				this.visible = value;
				this.Ribbon.ToolbarsManager.Invalidate();
			}
		}

		public RibbonGroupsCollection Groups { get; }
	}
}
