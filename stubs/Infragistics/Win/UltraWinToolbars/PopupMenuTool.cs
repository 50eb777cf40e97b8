// Stands in for the Infragistics type Infragistics.Win.UltraWinToolbars.PopupMenuTool: a drop-down menu of tools.
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
	public class PopupMenuTool : ToolBase
	{
		public PopupMenuTool(string key)
			: base(key)
		{
			this.Tools = new ToolsCollection(() => this.ToolbarsManager);
		}

		/// <summary> The tools of the menu (shared by every instance of it). </summary>
		public ToolsCollection Tools { get; }

		internal override ToolStripItem[] CreateItems(bool onToolbar, bool large)
		{
			ToolStripDropDownItem item = onToolbar ? (ToolStripDropDownItem)new ToolStripDropDownButton() : new ToolStripMenuItem();
			foreach (ToolStripItem child in UltraToolbarsManager.CreateItems(this.Tools, false, false))
				item.DropDownItems.Add(child);
			UltraToolbarsManager.UpdateSeparators(item.DropDown);
			return new ToolStripItem[] { this.Register(item, onToolbar, large) };
		}
	}
}
