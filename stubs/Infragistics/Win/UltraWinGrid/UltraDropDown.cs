// Stands in for the Infragistics control Infragistics.Win.UltraWinGrid.UltraDropDown: a list that a grid column offers (column.ValueList); it is not shown by itself.
namespace Infragistics.Win.UltraWinGrid
{
	public class UltraDropDown : UltraDropDownBase
	{
		public UltraDropDown()
		{
			this.Visible = false;
		}
	}
}
