// Stands in for the Infragistics type Infragistics.Win.UltraWinToolbars.UltraToolbar: a toolbar of a toolbars manager (shown as a tool strip).
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinToolbars
{
	public class UltraToolbar : KeyedSubObjectBase
	{
		private bool visible = true;
		private string text;

		public UltraToolbar(string key)
		{
			this.Key = key;
			this.Tools = new ToolsCollection(() => this.ToolbarsManager);
		}

		/// <summary> The manager that shows the toolbar. </summary>
		public UltraToolbarsManager ToolbarsManager { get; internal set; }

		public string Text
		{
			get => this.text ?? this.Key;
			set => this.text = value;
		}

		public bool Visible
		{
			get => this.visible;
			set
			{
				this.visible = value;
				this.ToolbarsManager?.Invalidate();
			}
		}

		public ToolsCollection Tools { get; }
	}
}
