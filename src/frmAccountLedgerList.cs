/*
 * Shows a filterable grid of account ledger entries, with toolbar commands to register, apply,
 * undo and open applications for an entry, and a double-click path from a transaction reference to
 * a journal viewer. The constructor builds the toolbar tools through LedgerModule, adds value
 * lists for the coded columns and hooks the grid events. Prepare then sets command visibility from
 * access codes and passes the account to the nested LedgerFilterTools. LedgerFilterTools turns its
 * status and role combo boxes and that account into filter conditions on the business object's
 * view, then refreshes or invalidates the list. Each ledger command returns an id that
 * ReloadRecord uses to refresh the list, reselect the row and set Modified for the caller.
 */
using System;
using System.ComponentModel;
using SqlConnection = MySqlConnector.MySqlConnection;
using System.Text;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.APP.Core.Shared;
using MELDADEX.APP.Core.Shared.Contracts;
using MELDADEX.APP.DB;
using MELDADEX.APP.Forms;
using MELDADEX.APP.Resources;
using MELDADEX.AR.AddIn;
using MELDADEX.AR.BO;
using MELDADEX.AR.Common;
using MELDADEX.AR.DB;
using MELDADEX.RMS.AR.BO;
using MELDADEX.RMSPOP.DB;
using MELDADEX.RMSPOP.Forms;

namespace MELDADEX.RMS.AR.Forms
{
	public class frmAccountLedgerList : frmBaseListView
	{
		#region Constants

		public const int FORM_ID = 101113020;
		public static string FORM_NAME
		{
			get
			{
				return ResArText.Text("FRM_LEDGER_LIST");
			}
		}

		private const string TOOLTIP_GROUP = "FRM_LEDGER_";

		/// <summary>
		/// Created on first use in EditRecord, reused for later edits, and disposed and cleared in
		/// FormUnloaded.
		/// </summary>
		private frmAccountLedgerCard _mdiCard = null;

		private readonly boAccountLedgerList _BO;
		private readonly ModuleContext _context;
		private LedgerFilterTools _tbfilter;
		private LedgerModule _Tbledger;
		private PopupMenuTool _ledgerPrintMenu;
		private ButtonTool _ledgerApply;
		private ButtonTool register;
		private ButtonTool apply;
		private ButtonTool _ledgerUndo;
		private ValueList _ledgerType;
		private ValueList _docType;
		private ValueList _reasonCode;
		/// <summary>
		/// Reset by Prepare and set by ReloadRecord when a ledger command returns a positive id, so
		/// a caller can tell whether entries changed while the list was open.
		/// </summary>
		private bool _Modified;

		#endregion

		#region Constructor

		public frmAccountLedgerList(ModuleContext context)
			: base(context)
		{
			MinimumSize = new System.Drawing.Size(640, 400);

			FormID = FORM_ID;

			_context = context;

			_BO = GetObject<boAccountLedgerList>(context.Context);

			// The filter helper adds its combo tools to the ribbon's HOME tab FILTER group, so
			// that group must already exist on ToolBar when this runs.
			_tbfilter = new LedgerFilterTools(this);

			_Tbledger = new LedgerModule(context, this);

			_ledgerPrintMenu = LedgerModule.CreateLedgerMenu(ToolBar, _BO.CH);
			_ledgerApply = LedgerModule.CreateApplicationButton(ToolBar, _BO.CH);

			register = LedgerModule.CreateRegisterButton(ToolBar, _BO.CH);
			apply = LedgerModule.CreateApplyButton(ToolBar, _BO.CH);
			// Undo is not a separate button but an item looked up by key inside the print menu, so
			// it can only be reached while that menu is visible.
			_ledgerUndo = (ButtonTool)_ledgerPrintMenu.Tools["LEDGER_UNDO"];

			_ledgerApply.SharedProps.Caption = AppResource.TOOL_APPLICATION;
			register.SharedProps.Caption = AppResource.REGISTER_NEW;
			apply.SharedProps.Caption = AppResource.UPDATEPO_LBL_APPLY;

			ListConfig.RecLimitType = rrListRecLimitType.One;
			ListConfig.DefaultSettings.AutoFit = rrGridAutoFit.Off;
			ListConfig.DefaultSettings.Filtering = true;
			ListConfig.DefaultSettings.SearchBox = false;

			// Named value lists map stored codes to display text and pictures; LayoutGrid attaches
			// them to the matching columns.
			_ledgerType = ListGrid.DisplayLayout.ValueLists.Add("LedgerType");
			_ledgerType.DisplayStyle = ValueListDisplayStyle.DisplayTextAndPicture;
			FormOptionText.StringToValueListCollection(typeof(AccountLedgerType), _ledgerType.ValueListItems, rhAccountLedger.Option.LedgerType(true));

			_docType = ListGrid.DisplayLayout.ValueLists.Add("DocumentType");
			_docType.DisplayStyle = ValueListDisplayStyle.DisplayTextAndPicture;
			FormOptionText.StringToValueListCollection(typeof(AccountDocumentType), _docType.ValueListItems, rhAccountLedger.Option.DocumentType(true));

			// Left empty here and filled from the reason-code dictionary in BindForm; the three
			// reason columns share this one list.
			_reasonCode = ListGrid.DisplayLayout.ValueLists.Add("ReasonID");
			_reasonCode.DisplayStyle = ValueListDisplayStyle.DisplayTextAndPicture;

			ListGrid.InitializeRow += new InitializeRowEventHandler(grid_InitializeRow);
			ListGrid.ClickCellButton += new CellEventHandler(grid_ClickCellButton);

			register.SharedProps.AppearancesLarge.Appearance.Image = ImageResources.RegisterIcon48;
			register.SharedProps.AppearancesSmall.Appearance.Image = ImageResources.RegisterIcon48;

			_ledgerApply.SharedProps.AppearancesLarge.Appearance.Image = ImageResources.ApplicationIcon48;
			_ledgerApply.SharedProps.AppearancesSmall.Appearance.Image = ImageResources.ApplicationIcon24;

			apply.SharedProps.AppearancesLarge.Appearance.Image = ImageResources.ApplyIcon48;
			apply.SharedProps.AppearancesSmall.Appearance.Image = ImageResources.ApplyIcon24;

			Text = AppResource.FRM_LEDGER;
		}

		private void InitializeComponent()
		{
			((ISupportInitialize)ultraSB).BeginInit();
			((ISupportInitialize)txtSearch).BeginInit();
			SuspendLayout();
			pnlList0.Size = new System.Drawing.Size(557, 12);
			pnlList1.Location = new System.Drawing.Point(8, 187);
			pnlList1.Size = new System.Drawing.Size(557, 159);
			pnlList2.Location = new System.Drawing.Point(8, 346);
			pnlList2.Size = new System.Drawing.Size(557, 12);
			pnlCommand.Location = new System.Drawing.Point(8, 358);
			pnlCommand.Size = new System.Drawing.Size(557, 32);
			ultraSB.Location = new System.Drawing.Point(0, 390);
			ultraSB.Size = new System.Drawing.Size(573, 20);
			txtSearch.Size = new System.Drawing.Size(0, 21);
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			ClientSize = new System.Drawing.Size(573, 410);
			Name = "frmAccountLedgerList";
			((ISupportInitialize)ultraSB).EndInit();
			((ISupportInitialize)txtSearch).EndInit();
			ResumeLayout(false);
		}

		#endregion

		#region Public

		public bool Modified
		{
			get
			{
				return _Modified;
			}
		}

		/// <summary>
		/// Must run before the list is shown. With edit false the print menu, apply and register
		/// are all hidden; view-only access hides apply and register but not the print menu. The
		/// filter is applied without a refresh, so data loads on the next bind.
		/// </summary>
		public void Prepare(borAccountBase account, bool open, bool edit)
		{
			_Modified = false;

			_ledgerPrintMenu.SharedProps.Visible = edit && _BO.CH.AccessOK("10.70.50");
			apply.SharedProps.Visible = edit && _BO.CH.AccessOK("10.70.60") && (base.AccessManager == null || !base.AccessManager.HasViewOnlyAccess);
			register.SharedProps.Visible = edit && _BO.CH.AccessOK("20.10.30") && (base.AccessManager == null || !base.AccessManager.HasViewOnlyAccess);

			_tbfilter.ApplyAccount(account, open);
			_Tbledger.SetIncludeAll(edit);
		}

		#endregion

		#region Form

		/// <summary>
		/// The cached card is disposed after the base unload, so a later EditRecord on a reused
		/// form would build a new one.
		/// </summary>
		protected override void FormUnloaded()
		{
			base.FormUnloaded();

			if (_mdiCard != null)
			{
				_mdiCard.Dispose();
				_mdiCard = null;
			}

			_Tbledger.CheckOwnerForm(this);
		}

		protected override void BindForm()
		{
			// The blank reason goes in first so that rows with no reason show its code. The list
			// is filled before base.BindForm so the items exist when the grid binds.
			loReasonCode _reasonCodes = _BO.CH.Dictionary.ReasonCodes;
			_reasonCode.ValueListItems.Add(_reasonCodes.Blank.ID, _reasonCodes.Blank.Code);
			foreach (lorReasonCode _code in _reasonCodes)
				_reasonCode.ValueListItems.Add(_code.ID, _code.Code);
			base.BindForm();
		}

		protected override void LayoutForm(ListFormAction action)
		{
			base.LayoutForm(action);

			EnableToolBarCommand(ToolbarCommand.Search);
			EnableToolBarCommand(ToolbarCommand.Refresh);

			ValidateToolBarCommand();

			// For this database type the method returns early and leaves the enabled state of
			// register, application and undo as it is.
			if (AppSettings.Database.DatabaseType == DatabaseType.Lightspeed3) return;

			// The chained assignment gives all three buttons the same value: false on FoodTouch or
			// with view-only access, true otherwise.
			register.SharedProps.Enabled =
					_ledgerApply.SharedProps.Enabled =
					_ledgerUndo.SharedProps.Enabled =
					AppSettings.Database.DatabaseType != DatabaseType.FoodTouch
					&&
					(base.AccessManager == null || !base.AccessManager.HasViewOnlyAccess);
		}

		protected override bool InitSortOrder()
		{
			return base.InitSortOrder("ID", false);
		}

		protected override void LayoutGrid(UltraGridLayout layout)
		{
			String _format;

			// The configured amount rounding selects one currency format, which Amount and Balance
			// share.
			byte _primeRnd = _BO.CH.CoreSettings.General.Rounding.Amount;

			_format = FormHelper.GetCurrencyFormat(_primeRnd);

			base.LayoutGrid(layout);

			// Any column not named below, including DocumentID and ID from GetGridLayout, falls to
			// the default branch and is hidden and removed from the column chooser.
			foreach (UltraGridColumn _col in layout.Bands[0].Columns)

				switch (_col.Key)
				{
					case "PostingDate":

						_col.Header.Caption = AppResource.COL_POSING_DATE;

						break;
					case "DueDate":

						_col.Header.Caption = AppResource.COL_DUE_DATE;

						break;
					case "LedgerType":

						_col.Header.Caption = AppResource.COL_LEDGER_TYPE;

						_col.ValueList = _ledgerType;

						break;
					// Gets a caption but is still hidden and excluded from the chooser, like the
					// default case.
					case "CurrencyID":

						_col.Header.Caption = AppResource.COL_CURR_ID;

						_col.Hidden = true;
						_col.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;

						break;
					case "Amount":

						_col.Header.Caption = AppResource.COL_AMOUNT;

						_col.CellAppearance.TextHAlign = HAlign.Right;
						_col.Format = _format;
						break;
					case "Balance":

						_col.Header.Caption = AppResource.COL_BALANCE;

						_col.CellAppearance.TextHAlign = HAlign.Right;
						_col.Format = _format;

						break;
					case "Open":

						_col.Header.Caption = AppResource.COL_OPEN;

						break;
					case "ClosingDate":

						_col.Header.Caption = AppResource.COL_CLOSING_DATE;

						break;
					case "DocumentType":

						_col.Header.Caption = AppResource.COL_DOC_TYPE;

						_col.ValueList = _docType;

						break;
					case "Reference":

						_col.Header.Caption = AppResource.COL_REF;

						break;
					case "Description":

						_col.Header.Caption = AppResource.LBL_GENERAL_DESCRIPTION;

						break;
					// The edit button raises ClickCellButton, which opens the customer's account
					// card.
					case "CustomerCode":

						_col.Header.Caption = AppResource.COL_CUSTOMERID;

						_col.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;

						break;
					case "CustomerName":

						_col.Header.Caption = AppResource.COL_CUSTOMERID + " " + AppResource.FRM_SELECT_NAME;

						break;
					// Hidden but, unlike the default case, left in the column chooser so a user
					// can show it.
					case "StoreID":

						_col.Header.Caption = AppResource.COL_STOREID;

						_col.Hidden = true;

						break;
					case "ReasonID":

						_col.Header.Caption = AppResource.COL_REASONID;

						_col.ValueList = _reasonCode;
						_col.FilterOperandStyle = FilterOperandStyle.DropDownList;

						break;
					case "HoldReasonID":

						_col.Header.Caption = AppResource.COL_HOLD_REASONID;

						_col.ValueList = _reasonCode;
						_col.FilterOperandStyle = FilterOperandStyle.DropDownList;

						break;
					case "UndoReasonID":

						_col.Header.Caption = AppResource.COL_UNDO_REASONID;

						_col.ValueList = _reasonCode;
						_col.FilterOperandStyle = FilterOperandStyle.DropDownList;

						break;
					case "LastUpdated":

						_col.Header.Caption = AppResource.COL_LASTUPDATED;

						break;
					default:

						_col.Hidden = true;
						_col.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;

						break;
				}
		}

		/// <summary>
		/// One band whose column order fixes the grid's default column order; widths are in the
		/// second argument.
		/// </summary>
		protected override rrListLayout GetGridLayout(int index)
		{
			rrListLayout _layout = new rrListLayout();
			rrGridBand band = _layout.AddBand();
			band.AddColumn("PostingDate", 70, true, false, false);
			band.AddColumn("DueDate", 70, true, false, false);
			band.AddColumn("LedgerType", 70, true, false, false);
			band.AddColumn("Amount", 80, true, false, false);
			band.AddColumn("Balance", 80, true, false, false);
			band.AddColumn("Open", 50, true, false, false);
			band.AddColumn("ClosingDate", 70, false, false, false);
			band.AddColumn("DocumentType", 70, true, false, false);
			band.AddColumn("DocumentID", 80, false, false, false);
			band.AddColumn("Reference", 100, true, true, false);
			band.AddColumn("Description", 200, true, true, false);
			band.AddColumn("CustomerCode", 100, true, true, false);
			band.AddColumn("CustomerName", 200, false, true, false);
			band.AddColumn("ReasonID", 80, true, false, false);
			band.AddColumn("HoldReasonID", 80, true, false, false);
			band.AddColumn("UndoReasonID", 80, true, false, false);
			band.AddColumn("ID", 80, true, false, false);
			band.AddColumn("LastUpdated", 70, false, false, false);

			return _layout;
		}

		#endregion

		#region Locals

		/// <summary>
		/// Closing entries are marked by painting their posting date blue; other rows keep the
		/// default colour.
		/// </summary>
		private void grid_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			borAccountLedgerBase _ledger = e.Row.ListObject as borAccountLedgerBase;

			if (_ledger == null) return;

			if (!_ledger.ClosingEntry) return;

			e.Row.Cells["PostingDate"].Appearance.ForeColor = System.Drawing.Color.Blue;
		}

		/// <summary>
		/// Opens the customer's account card only when the row has a customer (CustomerID not zero)
		/// that differs from the ledger's own account. Any exception goes to Dialog.HandleError
		/// instead of escaping the event.
		/// </summary>
		private void grid_ClickCellButton(object sender, CellEventArgs e)
		{
			try
			{
				borAccountLedgerBase _alpView = GridHelper.GetDataRowObject(e.Cell.Row) as borAccountLedgerBase;

				if (_alpView == null)
					return;

				if (_alpView.CustomerID == 0)
					return;
				if (_alpView.CustomerID == _alpView.AccountID)
					return;

				_context.Card.Account(_alpView.CustomerID, false);
			}
			catch (Exception ex)
			{
				Dialog.HandleError(this, ex);
			}
		}

		/// <summary>
		/// An id of zero means the command did nothing, so no refresh. A negative id refreshes
		/// without marking the list modified or reselecting. A positive id, say 57, refreshes, sets
		/// Modified and moves to the row with ID 57.
		/// </summary>
		private void ReloadRecord(int id)
		{
			if (id == 0)
				return;

			RefreshData();

			if (id <= 0)
				return;

			_Modified = true;

			FindByID(id);
		}

		#endregion

		#region Toolbar

		/// <summary>
		/// The `as` casts give null when no ledger row is active, and LedgerModule receives that
		/// null. Register uses the account held by the filter helper, not the active row.
		/// </summary>
		protected override void ToolbarClicked(ToolClickEventArgs e)
		{
			switch (e.Tool.Key)
			{
				case "LEDGER_REGISTER":

					ReloadRecord(_Tbledger.Register(_tbfilter.SelectedAccount));

					break;
				case "LEDGER_APPLY":

					ReloadRecord(_Tbledger.Apply(ActiveDataRowObject as borAccountLedgerBase));

					break;
				case "LEDGER_UNDO":

					ReloadRecord(_Tbledger.UndoLedgerEntry(ActiveDataRowObject as borAccountLedgerBase));

					break;
				case "LEDGER_APPLIC":

					ReloadRecord(_Tbledger.OpenApplicationList(ActiveDataRowObject as borAccountLedgerBase));

					break;
				default:

					base.ToolbarClicked(e);

					break;
			}
		}

		/// <summary>
		/// Only the two filter combos are handled here; changes to any other tool are ignored and
		/// the base method is not called.
		/// </summary>
		protected override void ToolbarValueChanged(ToolEventArgs e)
		{
			switch (e.Tool.Key)
			{
				case LedgerFilterTools.StatusFilterKey:
				case LedgerFilterTools.RoleFilterKey:

					_tbfilter.OnFilterChanged();

					break;
			}
		}

		#endregion

		#region Edit

		/// <summary>
		/// The card gets this list as its RecordList, and it is shown modally only when OpenCurrent
		/// succeeds for the active row.
		/// </summary>
		protected override void EditRecord()
		{
			if (this.ActiveDataRowObject == null)
				return;

			if (_mdiCard == null)
			{
				_mdiCard = FormFactory.CreateCard<frmAccountLedgerCard>(_context);

				_mdiCard.RecordList = this;
			}

			if (_mdiCard.OpenCurrent(CardFormAction.Edit))
				_mdiCard.ShowDialog();
		}

		protected override void CellDoubleClicked(UltraGridCell cell)
		{
			// A Reference cell opens the journal only.
			if (cell == null || cell.Column.Key != "Reference")
				base.CellDoubleClicked(cell);

			// A single-store configuration with store id zero skips the journal lookup entirely.
			if (ApplicationSession.Configuration.StoreType == StoreDatabaseType.Single
				&& ApplicationSession.Configuration.StoreID == 0)
			{
				return;
			}

			try
			{
				if (cell.Column.Key == "Reference")
				{
					Cursor = Cursors.WaitCursor;

					borAccountLedgerList _ledger = cell.Row.ListObject as borAccountLedgerList;

					ListGrid.ActiveRow = null;

					if (_ledger == null) return;

					// Only references starting "TR:" are accepted. The rest is parsed as the
					// transaction number, so "TR:1234" gives 1234; a non-numeric rest throws, and
					// the catch below shows that message.
					if (!(_ledger.Reference.StartsWith("TR:")))
					{
						MessageBox.Show(AppResource.MSG_JournalForLedger_InvalidReference);
						return;
					}

					int[] documentCode = null;

					// Each supported document type maps to the journal document codes searched for
					// its transaction. Any other type leaves documentCode null, and the method
					// returns without a message.
					switch (_ledger.DocumentType)
					{
						case AccountDocumentType.Cash: { documentCode = new[] { 1 }; break; }
						case AccountDocumentType.Debit: { documentCode = new[] { 4, 2, 3, 5 }; break; }
						case AccountDocumentType.Transfer: { documentCode = new[] { 20 }; break; }
						case AccountDocumentType.PendingSale: { documentCode = new[] { 15 }; break; }
					}

					if (documentCode == null)
						return;

					Int32 _transactionNumber = Convert.ToInt32(
						_ledger.Reference.Replace("TR:", string.Empty));

					// With a non-zero configured store, the row's store must match it; a zero
					// configured store accepts rows from any store.
					if (ApplicationSession.Configuration.StoreID != 0
						&& ApplicationSession.Configuration.StoreID != _ledger.StoreID)
					{
						MessageBox.Show(AppResource.MSG_JournalForLedger_NotExist);
						return;
					}

					Tuple<int, int> res;

					// A fresh connection is opened for this one lookup and closed by the using
					// block; a null result means no journal matches.
					using (var conn = new SqlConnection(GlobalRMS.DbRms.Session.ConnectionString))
					{
						conn.Open();
						res = CommandJournal.GetBatchNumberAndJournalID(
							conn, documentCode, _transactionNumber);
						if (res == null)
						{
							MessageBox.Show(
								AppResource.MSG_JournalForLedger_NotExist);
							return;
						}
					}

					var viewer = new frmJournalViewer();

					viewer.InitWithBatchAndJournalId(res.Item1, res.Item2);
					// The cursor is reset before the modal viewer opens so the wait cursor is not
					// shown during the dialog; the finally block resets it on every other exit.
					Cursor = Cursors.Default;
					viewer.ShowDialog();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		#endregion

		#region List

		/// <summary>
		/// Apply is enabled only for an open entry, and not on FoodTouch or with view-only access.
		/// It is re-evaluated each time the active row changes.
		/// </summary>
		protected override void DataRowActivated()
		{
			base.DataRowActivated();

			borAccountLedgerBase _ledger;

			_ledger = ActiveDataRowObject as borAccountLedgerBase;

			apply.SharedProps.Enabled = _ledger != null && _ledger.Open
				&& AppSettings.Database.DatabaseType != DatabaseType.FoodTouch
				&& (base.AccessManager == null || !base.AccessManager.HasViewOnlyAccess);
		}

		/// <summary>
		/// The print menu and application button need at least one listed row; the application
		/// button also follows the same database-type and view-only rules as apply.
		/// </summary>
		protected override void UpdateListStatus()
		{
			base.UpdateListStatus();

			_ledgerPrintMenu.SharedProps.Enabled = ListSource.Count > 0;

			_ledgerApply.SharedProps.Enabled = ListSource.Count > 0 &&
							   AppSettings.Database.DatabaseType != DatabaseType.FoodTouch
							   && (base.AccessManager == null || !base.AccessManager.HasViewOnlyAccess);
		}

		#endregion

		/// <summary>
		/// Runs after loading, so with view-only access it turns off all four commands regardless
		/// of the states set earlier.
		/// </summary>
		protected override void onFormLoadFinished()
		{
			base.onFormLoadFinished();
			if (base.AccessManager != null && base.AccessManager.HasViewOnlyAccess)
			{
				_ledgerApply.SharedProps.Enabled = false;
				apply.SharedProps.Enabled = false;
				_ledgerUndo.SharedProps.Enabled = false;
				register.SharedProps.Enabled = false;
			}
		}

		#region Filter

		/// <summary>
		/// Owns the status and role filter combos and the selected account, and rebuilds the view's
		/// filter conditions and the form caption from them.
		/// </summary>
		private class LedgerFilterTools
		{
			private const string FILTER_GROUP = "FILTER";
			public const string StatusFilterKey = "FILTER_STATUS";
			public const string RoleFilterKey = "FILTER_ROLE";

			private readonly frmAccountLedgerList _form;
			private readonly ComboBoxTool _statusTool;
			private readonly ComboBoxTool _roleTool;
			/// <summary>
			/// Set while ApplyAccount assigns combo values, so OnFilterChanged ignores those
			/// changes instead of starting a refresh of its own.
			/// </summary>
			private bool _updating;
			private borAccountBase _account;

			public LedgerFilterTools(frmAccountLedgerList form)
			{
				_account = null;
				_form = form;

				// Status 0 (blank) means no status filter; 1 and 2 pick the two ledger views. The
				// default is 1.
				_statusTool = new ComboBoxTool(StatusFilterKey);
				_statusTool.SharedProps.Caption = AppResource.LBL_STATUS + ":";
				_statusTool.ValueList.ValueListItems.Add(0, " ");
				_statusTool.ValueList.ValueListItems.Add(1, ResArText.Text("FRM_LEDGER_VIEW1"));
				_statusTool.ValueList.ValueListItems.Add(2, ResArText.Text("FRM_LEDGER_VIEW2"));
				_statusTool.Value = 1;

				// Role 0 filters by account, role 1 by customer; the default is 0.
				_roleTool = new ComboBoxTool(RoleFilterKey);
				_roleTool.SharedProps.Caption = AppResource.LBL_ROLE + ":";
				_roleTool.ValueList.ValueListItems.Add(0, rhAccount.Option.Value.Role(AccountRole.Account));
				_roleTool.ValueList.ValueListItems.Add(1, rhAccount.Option.Value.Role(AccountRole.Customer));
				_roleTool.Value = 0;

				_form.ToolBar.Tools.AddRange(new ToolBase[] { _statusTool, _roleTool });
				_form.ToolBar.Ribbon.Tabs["HOME"].Groups[FILTER_GROUP].Tools.AddToolRange(new string[] { StatusFilterKey, RoleFilterKey });
			}

			public borAccountBase SelectedAccount
			{
				get
				{
					return _account;
				}
			}

			public void ApplyAccount(borAccountBase account, bool open)
			{
				try
				{
					_updating = true;

					// The role becomes customer (1) only when the account has a non-zero
					// BillingAccount. Status becomes 1 for open or 0 for none, so this path never
					// selects status 2.
					int _role = (account == null || account.BillingAccount == 0) ? 0 : 1;

					if (Convert.ToInt32(_roleTool.Value) != _role)
						_roleTool.Value = _role;

					int _status = open ? 1 : 0;

					if (Convert.ToInt32(_statusTool.Value) != _status)
						_statusTool.Value = _status;

					_account = account;
				}
				finally
				{
					_updating = false;
				}

				// Called outside the try block, so it runs after _updating is cleared. Passing
				// false invalidates the data instead of refreshing it at once.
				UpdateFilter(false);
			}

			public void OnFilterChanged()
			{
				if (_updating)
					return;

				UpdateFilter(true);
			}

			/// <summary>
			/// Example: status 1, role 0 and an account give ClosingDate IS NULL plus AccountID
			/// equal to the account's ID. Status 2 sets LogicalNot and selects rows with a closing
			/// date. With no account, no account or customer condition is added.
			/// </summary>
			private void UpdateFilter(bool refresh)
			{
				int _status = Convert.ToInt32(_statusTool.Value);
				int _role = Convert.ToInt32(_roleTool.Value);

				StringBuilder _caption = new StringBuilder();

				if (_status != 0)
				{
					_caption.Append(((ValueListItem)_statusTool.SelectedItem).DisplayText);
					_caption.Append(" ");
				}

				_caption.Append(((ValueListItem)_roleTool.SelectedItem).DisplayText);
				_caption.Append(" ");

				if (_account != null)
					_caption.Append(frmBaseList.FilterCaption(AppResource.FRM_LEDGER, ((IContact)_account).Number, ((IContact)_account).Name));
				else
					_caption.Append(AppResource.FRM_LEDGER);

				// A new condition set is built on each call, so earlier conditions from this
				// helper are not carried over.
				rrFilterConditions _filters = _form._BO.View.CreateFilters();

				if (_status != 0)
				{
					rrFilterCondition _closing = _filters.AddFilter("ClosingDate");
					_closing.Operator = rrFilterComparisionOperator.IsNull;
					_closing.LogicalNot = _status != 1;
				}

				if (_account != null)
				{
					if (_role != 0)
						_filters.AddFilter("CustomerID", rrFilterComparisionOperator.Equal, ((IRecord)_account).ID);
					else
						_filters.AddFilter("AccountID", rrFilterComparisionOperator.Equal, ((IRecord)_account).ID);
				}

				_form._BO.View.CopySystemFilters(_filters);

				// A user change from a combo reloads at once through RefreshData; ApplyAccount
				// only marks the data stale.
				if (refresh)
					_form.RefreshData(0);
				else
					_form.InvalidateData();

				// The caption built above, such as the status text, role text and ledger title
				// with account number and name, becomes the form's title.
				_form.Text = _caption.ToString();
			}
		}

		#endregion
	}
}
