/*
 * Shows, in a grid, the applications recorded against one account ledger entry, and lets the user
 * undo an application. The constructor builds the grid's value lists and the unapply ribbon
 * button, BindForm fills the reason codes, and LayoutGrid captions, formats or hides each column.
 * Prepare loads the applications for a given ledger entry, resets the Modified flag and decides
 * whether the unapply button shows. An unapply click goes through the nested handler's wizard, and
 * its result decides whether the list is refreshed, the row reselected and Modified set.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using MELDADEX.APP.BO;
using MELDADEX.APP.Forms;
using MELDADEX.APP.Resources;
using MELDADEX.AR.BO;
using MELDADEX.AR.Common;
using MELDADEX.AR.DB;
using MELDADEX.RMS.AR.BO;

namespace MELDADEX.RMS.AR.Forms {
	public class frmAccountLedgerApplication : frmBaseListView {
		private readonly boAccountLedgerApplication ledgerApplication;
		private readonly ModuleContext moduleContext;
		/// <summary>
		/// Holds the module context and this form as owner, and runs the unapply wizard;
		/// FormUnloaded hands the form back to it.
		/// </summary>
		private frmAccountLedgerApplication.LedgerUnapplyHandler unapplyHandler;

		// Fields
		public const int FORM_ID = 101113022;

		private const string LedgerTextPrefix = "FRM_LEDGER_";
		private ButtonTool unapplyTool;
		private ValueList ledgerTypeList;
		private ValueList documentTypeList;
		private ValueList reasonCodeList;
		/// <summary>
		/// Reset by Prepare and set to true only when an unapply wizard ends with OK for a row.
		/// </summary>
		private bool modified;

		public frmAccountLedgerApplication(ModuleContext context) : base(context) {
			MinimumSize = new Size(640, 400);
			base.FormID = FORM_ID;
			moduleContext = context;
			ledgerApplication = GetObject<boAccountLedgerApplication>(context.Context);
			unapplyHandler = new frmAccountLedgerApplication.LedgerUnapplyHandler(context, this);
			// The button starts disabled; UpdateListStatus enables it once the list has rows.
			unapplyTool = frmAccountLedgerApplication.LedgerUnapplyHandler.CreateUnapplyTool(base.ToolBar);
			ListConfig.DefaultSettings.AutoFit = rrGridAutoFit.None;
			ledgerTypeList = ListGrid.DisplayLayout.ValueLists.Add("LedgerType");
			ledgerTypeList.DisplayStyle = ValueListDisplayStyle.DisplayText;
			// Maps stored ledger type values to option text, so the LedgerType column shows names
			// instead of raw values.
			FormOptionText.StringToValueListCollection(typeof(AccountLedgerType), ledgerTypeList.ValueListItems, rhAccountLedger.Option.LedgerType(true));
			documentTypeList = ListGrid.DisplayLayout.ValueLists.Add("DocumentType");
			documentTypeList.DisplayStyle = ValueListDisplayStyle.DisplayText;
			FormOptionText.StringToValueListCollection(typeof(AccountDocumentType), documentTypeList.ValueListItems, rhAccountLedger.Option.DocumentType(true));
			// Left empty here; BindForm fills it from the reason code dictionary.
			reasonCodeList = ListGrid.DisplayLayout.ValueLists.Add("ReasonID");
			reasonCodeList.DisplayStyle = ValueListDisplayStyle.DisplayText;
			// Add, delete and copy are hidden, and Edit is relabelled because EditRecord opens the
			// ledger card rather than editing the application row.
			base.ToolBar.Tools["RecAdd"].SharedProps.Visible = false;
			base.ToolBar.Tools["RecDel"].SharedProps.Visible = false;
			base.ToolBar.Tools["RecCopy"].SharedProps.Visible = false;
			base.ToolBar.Tools["RecEdit"].SharedProps.Caption = AppResource.CMD_PROPERTY;
		}

		protected override void FormUnloaded() {
			base.FormUnloaded();
			unapplyHandler.ReleaseOwner(this);
		}

		protected override void BindForm() {
			loReasonCode reasonCodes = ledgerApplication.CH.Dictionary.ReasonCodes;
			// The blank reason goes first so rows with no reason still map to a code. All items
			// are added before base.BindForm runs.
			reasonCodeList.ValueListItems.Add(reasonCodes.Blank.ID, reasonCodes.Blank.Code);
			foreach (lorReasonCode current in reasonCodes) {
				reasonCodeList.ValueListItems.Add(current.ID, current.Code);
			}
			base.BindForm();
		}

		protected override void LayoutForm(ListFormAction action) {
			base.LayoutForm(action);
			// Edit is re-enabled after the base layout so the ledger card can always be opened,
			// then the toolbar state is checked again.
			EnableToolBarCommand(frmBaseList.ToolbarCommand.Edit);
			base.ValidateToolBarCommand();
		}

		protected override bool InitSortOrder() {
			return InitSortOrder("ApplicationDate", true);
		}

		protected override void LayoutGrid(UltraGridLayout layout) {
			// The Amount column's display format comes from the configured amount rounding
			// setting.
			byte amount = ledgerApplication.CH.CoreSettings.General.Rounding.Amount;
			string currencyFormat = FormHelper.GetCurrencyFormat((int)amount);
			base.LayoutGrid(layout);
			foreach (UltraGridColumn ultraGridColumn in layout.Bands[0].Columns) {
				switch (ultraGridColumn.Key) {
					case "ApplicationDate":
						ultraGridColumn.Header.Caption = AppResource.COL_APP_DATE;
						break;
					case "PostingDate":
						ultraGridColumn.Header.Caption = AppResource.COL_POSING_DATE;
						break;
					case "DueDate":
						ultraGridColumn.Header.Caption = AppResource.COL_DUE_DATE;
						break;
					case "LedgerType":
						ultraGridColumn.Header.Caption = AppResource.COL_LEDGER_TYPE;
						ultraGridColumn.ValueList = ledgerTypeList;
						break;
					case "CurrencyID":
						ultraGridColumn.Header.Caption = AppResource.COL_CURR_ID;
						// CurrencyID gets a caption but stays hidden and out of the column
						// chooser.
						ultraGridColumn.Hidden = true;
						ultraGridColumn.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
						break;
					case "Amount":
						ultraGridColumn.Header.Caption = AppResource.COL_AMOUNT;
						ultraGridColumn.CellAppearance.TextHAlign = HAlign.Right;
						ultraGridColumn.Format = currencyFormat;
						break;
					case "Open":
						ultraGridColumn.Header.Caption = AppResource.COL_OPEN;
						break;
					case "ClosingDate":
						ultraGridColumn.Header.Caption = AppResource.COL_CLOSING_DATE;
						break;
					case "DocumentType":
						ultraGridColumn.Header.Caption = AppResource.COL_DOC_TYPE;
						ultraGridColumn.ValueList = documentTypeList;
						break;
					case "Reference":
						ultraGridColumn.Header.Caption = AppResource.COL_REF;
						break;
					case "Description":
						ultraGridColumn.Header.Caption = AppResource.LBL_GENERAL_DESCRIPTION;
						break;
					case "ReasonID":
						ultraGridColumn.Header.Caption = AppResource.COL_REASONID;
						ultraGridColumn.ValueList = reasonCodeList;
						ultraGridColumn.FilterOperandStyle = FilterOperandStyle.DropDownList;
						break;
					case "ApplicationReference":
						ultraGridColumn.Header.Caption = AppResource.COL_APPLICATION_REF;
						break;
					case "LedgerEntryID":
						ultraGridColumn.Header.Caption = AppResource.COL_LEDGER_ENTRY_ID;
						ultraGridColumn.CellAppearance.TextHAlign = HAlign.Right;
						break;
					// Any column not named above is hidden and kept out of the chooser. For
					// example, DocumentID is in GetGridLayout but not in this switch, so it never
					// shows.
					default:
						ultraGridColumn.Hidden = true;
						ultraGridColumn.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
						break;
				}
			}
		}

		/// <summary>
		/// Column order runs 0 to 13 with fixed widths. Keys must match the case labels in
		/// LayoutGrid, or the column falls into its hidden default.
		/// </summary>
		protected override rrListLayout GetGridLayout(int index) {
			rrListLayout listLayout = new rrListLayout();
			rrGridBand band = listLayout.AddBand();
			band.AddColumn(new rrGridColumn("ApplicationDate", 0, 70, true, false, false));
			band.AddColumn(new rrGridColumn("PostingDate", 1, 70, true, false, false));
			band.AddColumn(new rrGridColumn("DueDate", 2, 70, false, false, false));
			band.AddColumn(new rrGridColumn("LedgerType", 3, 70, true, false, false));
			band.AddColumn(new rrGridColumn("Amount", 4, 80, true, false, false));
			band.AddColumn(new rrGridColumn("Open", 5, 50, true, false, false));
			band.AddColumn(new rrGridColumn("ClosingDate", 6, 70, false, false, false));
			band.AddColumn(new rrGridColumn("DocumentType", 7, 70, true, false, false));
			band.AddColumn(new rrGridColumn("DocumentID", 8, 80, false, false, false));
			band.AddColumn(new rrGridColumn("Reference", 9, 100, true, true, false));
			band.AddColumn(new rrGridColumn("Description", 10, 200, true, true, false));
			band.AddColumn(new rrGridColumn("ReasonID", 11, 80, true, false, false));
			band.AddColumn(new rrGridColumn("ApplicationReference", 12, 100, false, true, false));
			band.AddColumn(new rrGridColumn("LedgerEntryID", 13, 80, false, false, false));
			return listLayout;
		}

		protected override void ToolbarClicked(ToolClickEventArgs e) {
			// The key matches the handler's UnapplyToolKey. With no active row the cast gives
			// null, the handler returns 0, and nothing changes.
			if (e.Tool.Key == "LEDGER_UNAPPLY") {
				ApplyUnapplyResult(unapplyHandler.UnapplyEntry(base.ActiveDataRowObject as borAccountLedgerApplication));
				return;
			}
			base.ToolbarClicked(e);
		}

		protected override void EditRecord() {
			borAccountLedgerApplication application = base.ActiveDataRowObject as borAccountLedgerApplication;
			if (application == null) {
				return;
			}
			// Opens the account ledger card for the entry the application points to.
			moduleContext.Card.AccountLedger(application.LedgerEntryID);
		}

		protected override void UpdateListStatus() {
			base.UpdateListStatus();
			// This only enables or disables the button. Whether it shows at all is set in Prepare.
			unapplyTool.SharedProps.Enabled = (base.ListSource.Count > 0);
		}

		/// <summary>
		/// Must run before the list is used, because it opens the data for the ledger's ID. For
		/// ledger ID 42 the title reads "&lt;card text&gt;: 42 &lt;application text&gt;".
		/// </summary>
		public void Prepare(borAccountLedgerBase ledger, bool edit) {
			modified = false;
			// The button shows only in edit mode and when the access check for "10.70.70" passes.
			unapplyTool.SharedProps.Visible = (edit && ledgerApplication.CH.AccessOK("10.70.70"));
			ledgerApplication.Open(ledger.ID);
			Text = string.Format("{0}: {1} {2}", ResArText.Text("FRM_LEDGER_CARD"), ledger.ID, ResArText.Text("FRM_LEDGER_APPLICATION"));
		}

		/// <summary>
		/// Takes the handler's result. 0 means nothing happened, so there is no refresh. A negative
		/// value refreshes only. A positive ID refreshes, marks the form modified and reselects
		/// that row.
		/// </summary>
		private void ApplyUnapplyResult(int id) {
			if (id == 0) {
				return;
			}
			base.RefreshData();
			if (id <= 0) {
				return;
			}
			modified = true;
			base.FindByID(id);
		}

		public bool Modified {
			get {
				return modified;
			}
		}

		/// <summary>
		/// Sets panel, status bar and client sizes (416 by 379) between BeginInit/EndInit and
		/// Suspend/ResumeLayout, so layout is applied once.
		/// </summary>
		private void InitializeComponent() {
			((ISupportInitialize)ultraSB).BeginInit();
			((ISupportInitialize)txtSearch).BeginInit();
			base.SuspendLayout();
			pnlList0.Size = new Size(408, 12);
			pnlList1.Location = new Point(4, 183);
			pnlList1.Size = new Size(408, 132);
			pnlList2.Location = new Point(4, 315);
			pnlList2.Size = new Size(408, 12);
			pnlCommand.Location = new Point(4, 327);
			pnlCommand.Size = new Size(408, 32);
			ultraSB.Location = new Point(0, 359);
			ultraSB.Size = new Size(416, 20);
			txtSearch.Size = new Size(0, 21);
			AutoScaleDimensions = new SizeF(6f, 13f);
			base.ClientSize = new Size(416, 379);
			Name = "frmAccountLedgerApplication";
			((ISupportInitialize)ultraSB).EndInit();
			((ISupportInitialize)txtSearch).EndInit();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Builds the unapply button and runs the unapply wizard. The form decides what to do with
		/// the integer result.
		/// </summary>
		private class LedgerUnapplyHandler {
			private readonly ModuleContext context;
			private readonly Form ownerForm;
			public const string UnapplyToolKey = "LEDGER_UNAPPLY";
			private const string LedgerKey = "LEDGER";

			public LedgerUnapplyHandler(ModuleContext context, Form owner) {
				this.context = context;
				ownerForm = owner;
			}

			public static ButtonTool CreateUnapplyTool(UltraToolbarsManager toolbarsManager) {
				ButtonTool tool = new ButtonTool(UnapplyToolKey);
				tool.SharedProps.DisplayStyle = ToolDisplayStyle.ImageAndText;
				tool.SharedProps.Caption = AppResource.TOOL_UNAPPLY;
				tool.SharedProps.MergeOrder = 5;
				tool.SharedProps.Enabled = false;
				// The tool must be in the Tools collection before the ribbon group can add it by
				// key.
				toolbarsManager.Tools.Add(tool);
				toolbarsManager.Ribbon.Tabs["HOME"].Groups["DATAOPT"].Tools.AddTool(UnapplyToolKey);
				// Marking it first in the HOME/DATAOPT group sets it apart from the tools before
				// it.
				toolbarsManager.Ribbon.Tabs["HOME"].Groups["DATAOPT"].Tools[UnapplyToolKey].InstanceProps.IsFirstInGroup = true;
				return tool;
			}

			/// <summary>
			/// Returns 0 for no row or a cancelled wizard, -1 when the wizard rejects the unapply,
			/// and the application's ID on OK.
			/// </summary>
			public int UnapplyEntry(borAccountLedgerApplication application) {
				if (application == null) {
					return 0;
				}
				using (frmRegisterLedgerWizard wizard = new frmRegisterLedgerWizard(context)) {
					// When Unapply fails, the dialog is never shown, and the caller still
					// refreshes the list because the result is -1.
					if (!wizard.Unapply(application.ID)) {
						return -1;
					}
					// The using block disposes the wizard whichever way the dialog closes.
					return (wizard.ShowDialog() == DialogResult.OK) ? application.ID : 0;
				}
			}

			public void ReleaseOwner(Form form) {
			}
		}
	}
}
