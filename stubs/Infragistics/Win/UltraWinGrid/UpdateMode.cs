// Stands in for the Infragistics enum Infragistics.Win.UltraWinGrid.UpdateMode: when the grid writes an edited row back to its data.
namespace Infragistics.Win.UltraWinGrid
{
	public enum UpdateMode
	{
		OnRowChange,
		OnCellChange,
		OnCellChangeOrLostFocus,
		OnUpdate
	}
}
