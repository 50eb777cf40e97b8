// Stands in for the Infragistics enum Infragistics.Win.UltraWinToolbars.RibbonToolSize: the size of the tools of a ribbon group.
namespace Infragistics.Win.UltraWinToolbars
{
	public enum RibbonToolSize
	{
		Default,
		ImageOnly,
		Normal,
		Large
	}
}
