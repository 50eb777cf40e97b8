// Stands in for the Infragistics enum Infragistics.Win.UltraWinGrid.ButtonDisplayStyle: when a cell shows its button.
namespace Infragistics.Win.UltraWinGrid
{
	public enum ButtonDisplayStyle
	{
		Always,
		OnCellActivate
	}
}
