// Stands in for the Infragistics delegate Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler.
namespace Infragistics.Win.UltraWinGrid
{
	public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);
}
