// Stands in for the Infragistics enum Infragistics.Win.UltraWinGrid.Activation: whether the cells of a column can be edited.
namespace Infragistics.Win.UltraWinGrid
{
	public enum Activation
	{
		AllowEdit,
		ActivateOnly,
		NoEdit,
		Disabled
	}
}
