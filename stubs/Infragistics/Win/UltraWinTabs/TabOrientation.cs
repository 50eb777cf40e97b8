// Stands in for the Infragistics enum Infragistics.Win.UltraWinTabs.TabOrientation: the side and end where the tabs of a tab control sit.
namespace Infragistics.Win.UltraWinTabs
{
	public enum TabOrientation
	{
		Default,
		TopLeft,
		BottomLeft,
		LeftTop,
		RightTop
	}
}
