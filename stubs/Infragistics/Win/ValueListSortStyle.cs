// Stands in for the Infragistics enum Infragistics.Win.ValueListSortStyle: the order of a value list.
namespace Infragistics.Win
{
	public enum ValueListSortStyle
	{
		None,
		Ascending
	}
}
