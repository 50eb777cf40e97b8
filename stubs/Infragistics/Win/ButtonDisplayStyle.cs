// Stands in for the Infragistics enum Infragistics.Win.ButtonDisplayStyle: when an editor shows its buttons.
namespace Infragistics.Win
{
	public enum ButtonDisplayStyle
	{
		Always,
		Never,
		OnMouseEnter
	}
}
