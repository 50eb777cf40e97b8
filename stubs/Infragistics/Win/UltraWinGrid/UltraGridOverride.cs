// Stands in for the Infragistics type Infragistics.Win.UltraWinGrid.UltraGridOverride: settings of a grid that hold for every band.
namespace Infragistics.Win.UltraWinGrid
{
	public class UltraGridOverride
	{
		private readonly UltraGridLayout layout;
		private DefaultableBoolean allowUpdate;
		private CellClickAction cellClickAction;
		private SelectType selectTypeRow;
		private SupportDataErrorInfo supportDataErrorInfo;
		private AllowAddNew allowAddNew;
		private DefaultableBoolean allowDelete;

		internal UltraGridOverride(UltraGridLayout layout)
		{
			this.layout = layout;
		}

		/// <summary> False: no cell can be edited. </summary>
		public DefaultableBoolean AllowUpdate { get => this.allowUpdate; set { this.allowUpdate = value; this.Apply(); } }

		/// <summary> Yes: a new row at the bottom of the grid adds an item to the list. </summary>
		public AllowAddNew AllowAddNew { get => this.allowAddNew; set { this.allowAddNew = value; this.Apply(); } }

		/// <summary> True: the Delete key removes the selected rows' items from the list. </summary>
		public DefaultableBoolean AllowDelete { get => this.allowDelete; set { this.allowDelete = value; this.Apply(); } }

		/// <summary> Whether the user may filter the rows (kept; the stand-in has no filter row). </summary>
		public DefaultableBoolean AllowRowFiltering { get; set; }

		/// <summary> RowSelect: a click selects the whole row. </summary>
		public CellClickAction CellClickAction { get => this.cellClickAction; set { this.cellClickAction = value; this.Apply(); } }

		/// <summary> Single or None: one row at a time; Extended (the default): several. </summary>
		public SelectType SelectTypeRow { get => this.selectTypeRow; set { this.selectTypeRow = value; this.Apply(); } }

		/// <summary> Whether the errors that the rows report show on the rows and cells. </summary>
		public SupportDataErrorInfo SupportDataErrorInfo { get => this.supportDataErrorInfo; set { this.supportDataErrorInfo = value; this.Apply(); } }

		private void Apply()
		{
			this.layout.Grid.ApplyOverride();
		}
	}
}
