// Stands in for the Infragistics enum Infragistics.Win.UltraWinToolbars.ToolDisplayStyle: whether a tool shows its image, its caption or both.
namespace Infragistics.Win.UltraWinToolbars
{
	public enum ToolDisplayStyle
	{
		DefaultForToolType,
		ImageAndText,
		ImageOnlyOnToolbars,
		TextOnlyAlways,
		TextOnlyInMenus
	}
}
