// Stands in for the Infragistics enum Infragistics.Win.UltraWinGrid.ColumnStyle: how the cells of a column show and edit their value.
namespace Infragistics.Win.UltraWinGrid
{
	public enum ColumnStyle
	{
		Default,
		CheckBox,
		Date,
		DropDownList,
		DropDownValidate,
		EditButton,
		FormattedText,
		MaskedInput
	}
}
