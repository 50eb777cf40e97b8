// Stands in for the Infragistics type Infragistics.Win.UltraWinGrid.ColumnHeader: the header of a grid column.
namespace Infragistics.Win.UltraWinGrid
{
	public class ColumnHeader : HeaderBase
	{
		private bool isFixed;

		internal ColumnHeader(UltraGridColumn column)
			: base(column)
		{
		}

		/// <summary> True: the column stays in view when the grid scrolls sideways. </summary>
		public bool Fixed
		{
			get => this.isFixed;
			set
			{
				this.isFixed = value;
				this.Column.Apply();
			}
		}
	}
}
