// Stands in for the Infragistics interface Infragistics.Win.IValueList: a list of values with display texts that a grid column or editor shows (ValueList, UltraDropDown).
namespace Infragistics.Win
{
	public interface IValueList
	{
	}
}
