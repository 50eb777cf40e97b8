// Stands in for the Infragistics enum Infragistics.Win.UltraWinGrid.SelectType: how many rows can be selected at once.
namespace Infragistics.Win.UltraWinGrid
{
	public enum SelectType
	{
		Default,
		None,
		Single,
		Extended
	}
}
