// Stands in for the Infragistics type Infragistics.Win.UltraWinGrid.HeaderBase: the caption and place of a column's header.
namespace Infragistics.Win.UltraWinGrid
{
	public abstract class HeaderBase
	{
		private string caption;
		private int visiblePosition = -1;

		protected HeaderBase(UltraGridColumn column)
		{
			this.Column = column;
		}

		public UltraGridColumn Column { get; }

		public string Caption
		{
			get => this.caption ?? this.Column.Key;
			set
			{
				this.caption = value;
				this.Column.Apply();
			}
		}

		/// <summary> True once VisiblePosition was set. </summary>
		internal bool PositionSet => this.visiblePosition >= 0;

		/// <summary> The place of the column among the shown columns (from 0). </summary>
		public int VisiblePosition
		{
			get => this.visiblePosition < 0 ? this.Column.Index : this.visiblePosition;
			set
			{
				this.visiblePosition = value;
				this.Column.Band.Layout.Grid.ApplyPositions();
			}
		}
	}
}
