// Stands in for the Infragistics enum Infragistics.Win.UltraWinGrid.CellClickAction: what a click on a cell does.
namespace Infragistics.Win.UltraWinGrid
{
	public enum CellClickAction
	{
		Default,
		Edit,
		RowSelect,
		CellSelect
	}
}
