// Stands in for the Infragistics enum Infragistics.Win.DropDownStyle: whether a drop-down editor also takes typed text.
namespace Infragistics.Win
{
	public enum DropDownStyle
	{
		DropDown,
		DropDownList
	}
}
