// Stands in for the Infragistics type Infragistics.Win.UltraWinToolbars.ButtonTool: a button; a click raises the manager's ToolClick with it.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
	public class ButtonTool : ToolBase
	{
		public ButtonTool(string key)
			: base(key)
		{
		}

		internal override ToolStripItem[] CreateItems(bool onToolbar, bool large)
		{
			ToolStripItem item = onToolbar ? (ToolStripItem)new ToolStripButton() : new ToolStripMenuItem();
			item.Click += (s, e) => this.ToolbarsManager?.RaiseToolClick(this);
			return new[] { this.Register(item, onToolbar, large) };
		}
	}
}
