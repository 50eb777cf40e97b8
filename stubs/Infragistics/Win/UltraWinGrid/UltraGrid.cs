// Stands in for the Infragistics control Infragistics.Win.UltraWinGrid.UltraGrid: the grid that a form shows its list in.
namespace Infragistics.Win.UltraWinGrid
{
	public class UltraGrid : UltraGridBase
	{
	}
}
