/*
 * Shows a grid of items that can be narrowed to active, inactive or all items through the toolbar
 * filter combo. The constructor fills the combo in enum order, selects All, and configures the
 * list. GetGridLayout declares eight columns. LayoutGrid then captions those columns, formats
 * Price as currency and hides every other column. Choosing a filter passes the combo's selected
 * index to ChangesForFilter, which rewrites the list view's filters and reloads the data.
 */
using System; using System.Collections; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Diagnostics; using System.Drawing; using System.Xml.Linq; using System.Linq; using System.Text; using System.Windows.Forms; using Infragistics;
using Infragistics.Win; using Infragistics.Win.UltraWinGrid; using Infragistics.Win.UltraWinToolbars; using MELDADEX.APP.Forms; using MELDADEX.APP.DB; using MELDADEX.APP.Core; using MELDADEX.RMS.Forms; using MELDADEX.RMS.BO; using MELDADEX.AR.BO; using MELDADEX.RMS.AR.BO; using MELDADEX.AR.DB; using MELDADEX.AR.Common;
namespace MELDADEX.RMS.AR.Forms
{
	public class frmItemList : frmBaseListView
	{
		public const int FORM_ID = 0x60B0500;
		public static string FORM_NAME
		{
			get
			{
				return ResArText.Text("FRM_ITEM_LIST");
			}
		}
		private const string sPrefix = "FRM_ITEM_";
		/// <summary>
		/// Business object whose CH member supplies the access check and the currency rounding
		/// setting.
		/// </summary>
		private readonly boItemList mbItemList;
		private readonly ModuleContext mbContext;
		public frmItemList(ModuleContext context) : base(context)
		{
			((ComboBoxTool)ToolBar.Tools["cmbFilter"]).ToolValueChanged += cmbFilter_ToolValueChanged;
			((ComboBoxTool)ToolBar.Tools["cmbFilter"]).ValueList.ValueListItems.Add(ItemFilter.Active, MELDADEX.APP.Resources.AppResource.CHK_ACTIVE);
			((ComboBoxTool)ToolBar.Tools["cmbFilter"]).ValueList.ValueListItems.Add(ItemFilter.Inactive, MELDADEX.APP.Resources.AppResource.CARD_COLUMN_INACTIVE);
			((ComboBoxTool)ToolBar.Tools["cmbFilter"]).ValueList.ValueListItems.Add(ItemFilter.All, MELDADEX.APP.Resources.AppResource.CMD_ALL);
			((ComboBoxTool)ToolBar.Tools["cmbFilter"]).SelectedIndex = 2;
			txtSearch.Anchor = AnchorStyles.Top | AnchorStyles.Left;
			MinimumSize = new System.Drawing.Size(640, 400);
			base.FormID = FORM_ID;
			mbContext = context;
			// Fetched before the layout overrides run, since LayoutForm and LayoutGrid both read
			// mbItemList.CH.
			mbItemList = GetObject<boItemList>(context.Context);
			base.ListConfig.DefaultSettings.AutoFit = rrGridAutoFit.Fit;
            base.ListConfig.RecLimitType = rrListRecLimitType.No1000;
			base.ListGrid.ClickCellButton += new CellEventHandler(listGrid_ClickCellButton);
			// The window title comes from the same resource that FORM_NAME returns.
			Text = FORM_NAME;
		}
		protected override void FormUnloaded()
		{
			base.FormUnloaded();
		}
		protected override void BindForm()
		{
			base.BindForm();
		}
		protected override void LayoutForm(ListFormAction action)
		{
			base.LayoutForm(action);
			// The Batch command is enabled only when the access check on its code passes; the
			// other four commands are always enabled.
			EnableToolBarCommand(ToolbarCommand.Filter);
			EnableToolBarCommand(ToolbarCommand.View);
			EnableToolBarCommand(ToolbarCommand.Edit);
			EnableToolBarCommand(ToolbarCommand.Preview);
			if (mbItemList.CH.AccessOK("10.90.50"))
				EnableToolBarCommand(ToolbarCommand.Batch);
			// Called after all enabling so the toolbar reflects the final set of commands.
			base.ValidateToolBarCommand();
		}
		protected override void OpenList(string param)
		{
			Prepare(true, false);
		}
		/// <summary>
		/// Values must match the order in which the constructor adds the combo items, because the
		/// handler passes SelectedIndex and ChangesForFilter treats it as one of these values.
		/// </summary>
		private enum ItemFilter : int
		{
			Active = 0,
			Inactive = 1,
			All = 2
		}
		protected override void LayoutGrid(UltraGridLayout layout)
		{
			// Currency format derived from the configured amount rounding and used only for the
			// Price column.
			string amtFormat = FormHelper.GetCurrencyFormat(mbItemList.CH.CoreSettings.General.Rounding.Amount);
			base.LayoutGrid(layout);
			foreach (UltraGridColumn col in layout.Bands[0].Columns) {
				switch (col.Key) {
					case "ItemLookupCode": {
							col.Header.Caption = MELDADEX.APP.Resources.AppResource.ITEMLOOKUPCODE;
							break;
						}

					case "ID": {
							col.Header.Caption = MELDADEX.APP.Resources.AppResource.LBL_ID;
							break;
						}

					case "ItemType": {
							col.Header.Caption = MELDADEX.APP.Resources.AppResource.COL_ITEM_TYPE;
							break;
						}

					case "Description": {
							col.Header.Caption = MELDADEX.APP.Resources.AppResource.NEWMATRIX_LBL_DESC;
							break;
						}

					case "Inactive": {
							col.Header.Caption = MELDADEX.APP.Resources.AppResource.LBL_STATUS;
							break;
						}

					case "Quantity": {
							col.Header.Caption = MELDADEX.APP.Resources.AppResource.COL_AVAILABLE_QTY;
							break;
						}

					case "Price": {
							col.Header.Caption = MELDADEX.APP.Resources.AppResource.LBL_PRICE;
							col.Format = amtFormat;
							break;
						}

					case "ItemTypeList": {
							col.Header.Caption = MELDADEX.APP.Resources.AppResource.ITEM_COLCAP_ITEMTY;
							break;
						}

					// Any column not named above is hidden and also removed from the column
					// chooser, so it cannot be shown again.
					default: {
							col.Hidden = true;
							col.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
							break;
						}
				}
			}
		}
		protected override void RefreshLayout()
		{
		}
		/// <summary>
		/// Column keys here must match the cases in LayoutGrid, or the column is hidden there.
		/// </summary>
		protected override rrListLayout GetGridLayout(int index)
		{
			rrListLayout layout = new rrListLayout();
			rrGridBand band = layout.AddBand();
			band.AddColumn("ItemLookupCode", 200, true, false, false);
			band.AddColumn("ID", 100, false, false, false);
			band.AddColumn("ItemType", 100, false, false, false);
			band.AddColumn("ItemTypeList", 100, true, false, false);
			band.AddColumn("Description", 200, true, false, false);
			band.AddColumn("Inactive", 100, true, false, false);
			band.AddColumn("Quantity", 100, true, false, false);
			band.AddColumn("Price", 100, true, false, false);
			return layout;
		}
		private void listGrid_ClickCellButton(object sender, CellEventArgs e)
		{
		}
		protected override void ToolbarClicked(ToolClickEventArgs e)
		{
            base.ToolbarClicked(e);
		}
		protected override void ToolbarValueChanged(ToolEventArgs e)
		{
		}
		protected override void UpdateListStatus()
		{
			base.UpdateListStatus();
		}
		protected override void DataRowActivated()
		{
			base.DataRowActivated();
		}
		public void Prepare(bool active, bool account)
		{
		}
		public void Prepare(borAccountTypeBase bor)
		{
		}
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)this.ultraSB).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSearch)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlList0
			// 
			this.pnlList0.Location = new System.Drawing.Point(8, 150);
			this.pnlList0.Size = new System.Drawing.Size(449, 12);
			// 
			// pnlList1
			// 
			this.pnlList1.Location = new System.Drawing.Point(8, 186);
			this.pnlList1.Size = new System.Drawing.Size(449, 90);
			// 
			// pnlList2
			// 
			this.pnlList2.Location = new System.Drawing.Point(8, 276);
			this.pnlList2.Size = new System.Drawing.Size(449, 12);
			// 
			// pnlCommand
			// 
			this.pnlCommand.Location = new System.Drawing.Point(8, 288);
			this.pnlCommand.Size = new System.Drawing.Size(449, 32);
			// 
			// ultraSB
			// 
			this.ultraSB.Location = new System.Drawing.Point(0, 320);
			this.ultraSB.Size = new System.Drawing.Size(465, 20);
			this.txtSearch.Size = new System.Drawing.Size(0, 21);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(465, 340);
			this.Name = "frmItemList";
			((System.ComponentModel.ISupportInitialize)this.ultraSB).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSearch)).EndInit();
			this.ResumeLayout(false);
		}
		private void cmbFilter_ToolValueChanged(object sender, ToolEventArgs e)
		{
			// Reads the index rather than the item value; this works only while the items stay in
			// enum order.
			int status = ((ComboBoxTool)ToolBar.Tools["cmbFilter"]).SelectedIndex;
			ChangesForFilter(status);
		}
		public void ChangesForFilter(int status)
		{
			// Indices 0 and 1 both filter on the Boolean Inactive column, using the index as the
			// compared value. Active (0) keeps rows whose Inactive is 0 or false, and Inactive (1)
			// keeps rows where it is 1 or true.
			if (status < 2)
			{
				// Returns without changes before the list exists, so the filter combo has no
				// effect until a list is loaded.
				if (_list == null)
					return;
				rrTableColumn column = new rrTableColumn("Inactive", "Inactive", rrTableColumnType.Boolean);
				rrFilterCondition filter = new rrFilterCondition(column, rrFilterComparisionOperator.Equal, status);
				// Clears the filters first so that switching between Active and Inactive never
				// leaves two conditions applied together.
				_list.View.Filters.Clear();
				_list.View.Filters.Add(filter);
				_list.View.ApplyFilters();
				RefreshData(0);
			}
			else
			{
				if (_list == null)
					return;
				// All (2) clears every filter and reapplies the view so no rows are excluded.
				_list.View.Filters.Clear();
				_list.View.ApplyFilters();
				RefreshData(0);
			}
		}
	}
}
