// Stands in for the Infragistics type Infragistics.Win.UltraWinToolbars.SharedProps: the settings that every instance of a tool shares (caption, visibility, images).
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
	public class SharedProps
	{
		private string caption = string.Empty;
		private bool visible = true;
		private bool enabled = true;
		private string toolTipText = string.Empty;
		private ToolDisplayStyle displayStyle;

		internal SharedProps()
		{
			this.AppearancesSmall = new AppearancesHolder(this);
			this.AppearancesLarge = new AppearancesHolder(this);
		}

		public string Caption { get => this.caption; set { this.caption = value ?? string.Empty; this.Update(); } }

		public bool Visible { get => this.visible; set { this.visible = value; this.Update(); } }

		public bool Enabled { get => this.enabled; set { this.enabled = value; this.Update(); } }

		public string ToolTipText { get => this.toolTipText; set { this.toolTipText = value ?? string.Empty; this.Update(); } }

		public ToolDisplayStyle DisplayStyle { get => this.displayStyle; set { this.displayStyle = value; this.Update(); } }

		/// <summary> The place of the tool when toolbars are merged (kept, not used by a single form). </summary>
		public int MergeOrder { get; set; }

		public AppearancesHolder AppearancesSmall { get; }

		public AppearancesHolder AppearancesLarge { get; }

		/// <summary> The strip items that show the tool, with whether each sits on a toolbar (not in a menu) and is large. </summary>
		internal readonly List<(ToolStripItem Item, bool OnToolbar, bool Large)> Items = new List<(ToolStripItem, bool, bool)>();

		/// <summary> Shows the settings on every item of the tool. </summary>
		internal void Update()
		{
			foreach (var entry in this.Items)
				this.UpdateItem(entry.Item, entry.OnToolbar, entry.Large);
			foreach (ToolStrip strip in this.Items.Select(e => e.Item.Owner).Distinct())
				UltraToolbarsManager.UpdateSeparators(strip);
		}

		internal void UpdateItem(ToolStripItem item, bool onToolbar, bool large)
		{
			if (!(item is ToolStripComboBox))
				item.Text = this.caption;
			item.ToolTipText = this.toolTipText.Length > 0 ? this.toolTipText : this.caption.Replace("&", string.Empty);
			item.Available = this.visible;
			item.Enabled = this.enabled;
			Image image = (large ? this.AppearancesLarge.Appearance.GetImage() : null) ?? this.AppearancesSmall.Appearance.GetImage() ?? this.AppearancesLarge.Appearance.GetImage();
			if (item is ToolStripComboBox || item is ToolStripLabel)
				return;
			item.Image = image;
			item.ImageScaling = ToolStripItemImageScaling.SizeToFit;
			bool showImage = image != null;
			bool showText = true;
			switch (this.displayStyle)
			{
				case ToolDisplayStyle.ImageOnlyOnToolbars:
					showText = !onToolbar || !showImage;
					break;
				case ToolDisplayStyle.TextOnlyAlways:
					showImage = false;
					break;
				case ToolDisplayStyle.TextOnlyInMenus:
					showImage = showImage && onToolbar;
					break;
			}
			item.DisplayStyle = showImage && showText ? ToolStripItemDisplayStyle.ImageAndText : showImage ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.Text;
			item.TextImageRelation = large && onToolbar ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
		}
	}
}
