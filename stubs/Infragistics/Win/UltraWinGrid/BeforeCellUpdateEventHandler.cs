// Stands in for the Infragistics delegate Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler.
namespace Infragistics.Win.UltraWinGrid
{
	public delegate void BeforeCellUpdateEventHandler(object sender, BeforeCellUpdateEventArgs e);
}
