// Stands in for the Infragistics type Infragistics.Win.UltraWinToolbars.ToolEventArgs: the tool an event is about.
using System;

namespace Infragistics.Win.UltraWinToolbars
{
	public class ToolEventArgs : EventArgs
	{
		public ToolEventArgs(ToolBase tool)
		{
			this.Tool = tool;
		}

		public ToolBase Tool { get; }
	}
}
