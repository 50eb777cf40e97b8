// Stands in for the Infragistics enum Infragistics.Win.UltraWinGrid.AllowAddNew: whether the user can add rows to a grid.
namespace Infragistics.Win.UltraWinGrid
{
	public enum AllowAddNew
	{
		Default,
		No,
		Yes
	}
}
