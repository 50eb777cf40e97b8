// Stands in for the Infragistics delegate Infragistics.Win.UltraWinGrid.InitializeRowEventHandler.
namespace Infragistics.Win.UltraWinGrid
{
	public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);
}
