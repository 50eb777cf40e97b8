// Stands in for the Infragistics delegate Infragistics.Win.UltraWinGrid.RowEventHandler.
namespace Infragistics.Win.UltraWinGrid
{
	public delegate void RowEventHandler(object sender, RowEventArgs e);
}
