// Stands in for the Infragistics delegate Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler.
namespace Infragistics.Win.UltraWinGrid
{
	public delegate void DoubleClickCellEventHandler(object sender, DoubleClickCellEventArgs e);
}
