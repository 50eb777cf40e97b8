// Stands in for the Infragistics type Infragistics.Win.UltraWinToolbars.InstanceProps: the settings of one placement of a tool.
namespace Infragistics.Win.UltraWinToolbars
{
	public class InstanceProps
	{
		private readonly ToolBase tool;
		private bool isFirstInGroup;

		internal InstanceProps(ToolBase tool)
		{
			this.tool = tool;
		}

		/// <summary> True: a separator goes before the tool. </summary>
		public bool IsFirstInGroup
		{
			get => this.isFirstInGroup;
			set
			{
				this.isFirstInGroup = value;
				this.tool.ToolbarsManager?.Invalidate();
			}
		}
	}
}
