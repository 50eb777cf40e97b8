// Stands in for the Infragistics enum Infragistics.Win.UltraWinGrid.UltraGridAction: an action that PerformAction runs.
namespace Infragistics.Win.UltraWinGrid
{
	public enum UltraGridAction
	{
		ExitEditMode
	}
}
