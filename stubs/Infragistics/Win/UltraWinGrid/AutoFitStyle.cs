// Stands in for the Infragistics enum Infragistics.Win.UltraWinGrid.AutoFitStyle: how the columns fill the width of the grid.
namespace Infragistics.Win.UltraWinGrid
{
	public enum AutoFitStyle
	{
		None,
		ResizeAllColumns,
		ExtendLastColumn
	}
}
