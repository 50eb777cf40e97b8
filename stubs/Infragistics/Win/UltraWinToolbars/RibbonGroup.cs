// Stands in for the Infragistics type Infragistics.Win.UltraWinToolbars.RibbonGroup: a captioned group of tools on a ribbon tab.
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinToolbars
{
	public class RibbonGroup : KeyedSubObjectBase
	{
		private string caption;
		private bool visible = true;
		private RibbonToolSize preferredToolSize;

		public RibbonGroup(string key)
			: this(key, null)
		{
		}

		public RibbonGroup(string key, string caption)
		{
			this.Key = key;
			this.caption = caption;
			this.Tools = new ToolsCollection(() => this.Tab?.Ribbon.ToolbarsManager);
		}

		/// <summary> The tab that holds the group. </summary>
		public RibbonTab Tab { get; internal set; }

		public string Caption
		{
			get => this.caption ?? this.Key;
			set
			{
				this.caption = value;
				this.Invalidate();
			}
		}

		public bool Visible
		{
			get => this.visible;
			set
			{
				this.visible = value;
				this.Invalidate();
			}
		}

		/// <summary> Large: the tools show their large image above the caption. </summary>
		public RibbonToolSize PreferredToolSize
		{
			get => this.preferredToolSize;
			set
			{
				this.preferredToolSize = value;
				this.Invalidate();
			}
		}

		public ToolsCollection Tools { get; }

		private void Invalidate()
		{
			this.Tab?.Ribbon.ToolbarsManager.Invalidate();
		}
	}
}
