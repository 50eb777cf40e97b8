// Stands in for the Infragistics enum Infragistics.Win.ValueListDisplayStyle: what a value list shows of an item.
namespace Infragistics.Win
{
	public enum ValueListDisplayStyle
	{
		Default,
		DisplayText,
		DisplayTextAndPicture
	}
}
