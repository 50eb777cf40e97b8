// Stands in for the Infragistics enum Infragistics.Win.UltraWinTabControl.UltraTabControlAction: an action that PerformAction runs.
namespace Infragistics.Win.UltraWinTabControl
{
	public enum UltraTabControlAction
	{
		CommitEdit
	}
}
