// Stands in for the Infragistics type Infragistics.Win.UltraWinGrid.UltraGridLayout: the bands, columns, value lists and settings of a grid.
namespace Infragistics.Win.UltraWinGrid
{
	public class UltraGridLayout
	{
		private AutoFitStyle autoFitStyle;

		internal UltraGridLayout(UltraGridBase grid)
		{
			this.Grid = grid;
			this.Bands = new BandsCollection(this);
			this.Override = new UltraGridOverride(this);
			this.ValueLists = new ValueListsCollection();
		}

		/// <summary> The grid that shows the layout. </summary>
		public UltraGridBase Grid { get; }

		/// <summary> The bands; band 0 holds the columns of the bound list. </summary>
		public BandsCollection Bands { get; }

		/// <summary> Settings for every band. </summary>
		public UltraGridOverride Override { get; }

		public ValueListsCollection ValueLists { get; }

		public AutoFitStyle AutoFitStyle
		{
			get => this.autoFitStyle;
			set
			{
				this.autoFitStyle = value;
				this.Grid.ApplyAutoFit();
			}
		}
	}
}
