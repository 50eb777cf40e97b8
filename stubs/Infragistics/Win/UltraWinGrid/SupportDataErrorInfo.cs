// Stands in for the Infragistics enum Infragistics.Win.UltraWinGrid.SupportDataErrorInfo: whether the grid shows the errors that the rows report (IDataErrorInfo).
namespace Infragistics.Win.UltraWinGrid
{
	public enum SupportDataErrorInfo
	{
		None,
		RowsOnly,
		CellsOnly,
		RowsAndCells
	}
}
