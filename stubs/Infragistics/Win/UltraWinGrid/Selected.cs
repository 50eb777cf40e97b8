// Stands in for the Infragistics type Infragistics.Win.UltraWinGrid.Selected: what is selected in a grid.
namespace Infragistics.Win.UltraWinGrid
{
	public class Selected
	{
		internal Selected(UltraGridBase grid)
		{
			this.Rows = new SelectedRowsCollection(grid);
		}

		public SelectedRowsCollection Rows { get; }
	}
}
