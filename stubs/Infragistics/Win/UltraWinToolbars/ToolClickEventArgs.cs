// Stands in for the Infragistics type Infragistics.Win.UltraWinToolbars.ToolClickEventArgs: the tool that was clicked.
namespace Infragistics.Win.UltraWinToolbars
{
	public class ToolClickEventArgs : ToolEventArgs
	{
		public ToolClickEventArgs(ToolBase tool)
			: base(tool)
		{
		}
	}
}
