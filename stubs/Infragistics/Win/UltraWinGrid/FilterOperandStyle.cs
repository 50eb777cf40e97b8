// Stands in for the Infragistics enum Infragistics.Win.UltraWinGrid.FilterOperandStyle: how the filter row offers the values of a column.
namespace Infragistics.Win.UltraWinGrid
{
	public enum FilterOperandStyle
	{
		Default,
		Combo,
		DropDownList
	}
}
