/*
 * Shows accounts in a grid with filtering, fast search and actions for the selected account. The
 * constructor builds the account business object, limited to the current store when the database
 * is a headquarters one. It also creates grid value lists, a filter bar, a navigator and extra
 * toolbar tools. The overrides fill the ID value lists, enable commands, define the columns and
 * set their captions. The nested filter bar turns the Status and Role combo boxes, or a chosen
 * billing account, into view filter conditions and the window caption. Add, copy and edit share
 * one card form, created when first needed and disposed when the list unloads.
 */
namespace MELDADEX.RMS.AR.Forms
{
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
    using Infragistics.Win.UltraWinToolbars;
    using System;
    using System.ComponentModel;
    using System.Text;
    using System.Windows.Forms;
    using MELDADEX.AR.AddIn;
    using MELDADEX.AR.BO;
    using MELDADEX.AR.Common;
    using MELDADEX.APP.BO;
    using MELDADEX.APP.Common;
    using MELDADEX.APP.Core.Shared;
    using MELDADEX.APP.Core.Shared.Contracts;
    using MELDADEX.APP.DB;
    using MELDADEX.APP.Forms;
    using MELDADEX.APP.Resources;
    using MELDADEX.RMS.AR.BO;
    using MELDADEX.RMS.Forms;

    /// <summary>
    /// Form:       frmAccountList<br />
    /// Module:     MELDADEX.RMS.AR.Forms<br />
    /// Type:       List
    /// </summary>
    public class frmAccountList : frmBaseListView
    {
        /// <summary>
        /// Looked up from the resource text on each access rather than cached.
        /// </summary>
        public static string FORM_NAME { get => MELDADEX.AR.Common.ResArText.Text("FRM_ACCOUNT_LIST"); }

        /// <summary>
        /// Right key that onFormLoadFinished passes to the view-only access check before it
        /// disables the register button.
        /// </summary>
        protected override string GetManagerRightKey { get => ManagerRights.Customer.ACCOUNT; }

        #region "Constants"

        public const int FORM_ID = 101113010;
        private const string FORM_PREFIX = "FRM_ACCOUNT_";

        #endregion

        #region "Fields"

        /// <summary>
        /// Its View takes the store query parameter and the filter conditions built by
        /// AccountFilterBar; its CH member supplies the dictionaries, the rounding setting and the
        /// access check used in this form.
        /// </summary>
        private readonly boAccountList _accountList;
        private readonly ModuleContext _context;
        /// <summary>
        /// Card form shared by AddRecord, CopyRecord and EditRecord; null until EnsureCardForm
        /// first runs, then reused until FormUnloaded disposes it and sets it back to null.
        /// </summary>
        private frmAccountCard _frm;
        private AccountFilterBar _filter;
        private AccountNavigator _navigator;
        /// <summary>
        /// The export menu also holds the ACCOUNT_CUST button, which the constructor looks up by
        /// key and keeps in _toolbarAccountCust so that DataRowActivated can enable or disable it
        /// per row.
        /// </summary>
        private PopupMenuTool _toolbarExport;
        private ButtonTool _toolbarAccountCust;
        private ButtonTool _toolbarLedger;
        private ButtonTool _toolbarRegister;
        /// <summary>
        /// Value lists map stored values to display text in the grid. Status and Type are filled in
        /// the constructor; Group, FinCharge, Terms and Manager stay empty until BindForm fills
        /// them.
        /// </summary>
        private Infragistics.Win.ValueList _vlStatus;
        private Infragistics.Win.ValueList _vlType;
        private Infragistics.Win.ValueList _vlGroup;
        private Infragistics.Win.ValueList _vlTerms;
        private Infragistics.Win.ValueList _vlFinCharge;
        private Infragistics.Win.ValueList _vlManager;
        /// <summary>
        /// True only while RunFastSearch runs; listGrid_InitializeLayout then skips the base
        /// handler.
        /// </summary>
        private bool _bypassInitializeLayout;

        #endregion

        #region "Constructor & Destructor"

        /// <summary> Constructor / Destructor </summary>
        public frmAccountList(ModuleContext context)
            : base(context)
        {
            this.MinimumSize = new System.Drawing.Size(640, 400);
            base.FormID = FORM_ID;
            
            _context = context;
            _accountList = GetObject<boAccountList>(context.Context);
            // With a headquarters database the view query is limited to one store, e.g. StoreID 7
            // gives the parameter "StoreID:7"; other database types keep the query unrestricted.
            if (AppSettings.Database.DatabaseType == DatabaseType.Headquarters)
            {
                _accountList.View.Query.Parameter = string.Format("StoreID:{0}", ApplicationSession.Configuration.StoreID);
            }
                
            // No auto-fit, so columns keep the widths given in GetGridLayout.
            this.ListConfig.DefaultSettings.AutoFit = rrGridAutoFit.None;

            this._frm = null;
            // The filter bar's constructor adds its combo boxes to the HOME tab's FILTER group; it
            // reads _navigator only later, in ApplyFilter, so creating it before the navigator is
            // fine.
            this._filter = new AccountFilterBar(this);
            this._navigator = new AccountNavigator(context, this);
            this._toolbarExport = AccountNavigator.CreateAccountMenu(this.ToolBar, _accountList.CH);
            this._toolbarLedger = AccountNavigator.CreateLedgerButton(this.ToolBar, _accountList.CH);
            this._toolbarRegister = AccountNavigator.CreateRegisterButton(this.ToolBar, _accountList.CH);
            // Taken from the menu built two lines up, so it must come after CreateAccountMenu; the
            // cast assumes the tool under that key is a ButtonTool.
            this._toolbarAccountCust = (ButtonTool)this._toolbarExport.Tools["ACCOUNT_CUST"];

            this.ListConfig.RecLimitType = rrListRecLimitType.Portion;
            
            // Initialize combobox columns
            _vlStatus = ListGrid.DisplayLayout.ValueLists.Add("Status");
            _vlStatus.DisplayStyle = ValueListDisplayStyle.DisplayText;
            // Status and Type come from enums with fixed option text, so they are filled once
            // here, unlike the dictionary-based lists filled in BindForm.
            FormOptionText.StringToValueListCollection(typeof(AccountStatus), _vlStatus.ValueListItems, rhAccount.Option.Text.Status(true));

            _vlType = ListGrid.DisplayLayout.ValueLists.Add("Type");
            _vlType.DisplayStyle = ValueListDisplayStyle.DisplayText;
            FormOptionText.StringToValueListCollection(typeof(AccountType), _vlType.ValueListItems, rhAccount.Option.Text.Type(true));
            _vlGroup = ListGrid.DisplayLayout.ValueLists.Add("GroupID");
            _vlGroup.DisplayStyle = ValueListDisplayStyle.DisplayText;
            _vlFinCharge = ListGrid.DisplayLayout.ValueLists.Add("FinChargeID");
            _vlFinCharge.DisplayStyle = ValueListDisplayStyle.DisplayText;
            _vlTerms = ListGrid.DisplayLayout.ValueLists.Add("PayTermsID");
            _vlTerms.DisplayStyle = ValueListDisplayStyle.DisplayText;
            _vlManager = ListGrid.DisplayLayout.ValueLists.Add("ManagerID");
            _vlManager.DisplayStyle = ValueListDisplayStyle.DisplayText;
            // Fires for button-style cells; LayoutGrid gives only FullName the EditButton style.
            this.ListGrid.ClickCellButton += new CellEventHandler(this.listGrid_ClickCellButton);

            // Printing
            //
            var reportGroup = new RibbonGroup("PRINT", AppResource.ATN_Print);
            // Inserted at index 1, so the print group becomes the second group on the HOME tab.
            this.ToolBar.Ribbon.Tabs["HOME"].Groups.Insert(1, reportGroup);

            // The key "FN_PRINT" is matched in ToolbarClicked; the tool must be added to
            // ToolBar.Tools before the group can reference it by key.
            var rptFNPrint = new ButtonTool("FN_PRINT");
            rptFNPrint.SharedProps.Caption = AppResource.ATN_Print;
            rptFNPrint.SharedProps.AppearancesLarge.Appearance.Image = ImageResources2.Print_Statement_5_48;
            this.ToolBar.Tools.AddRange(new ToolBase[] { rptFNPrint });
            reportGroup.Tools.AddToolRange(new string[] { "FN_PRINT" });
            reportGroup.PreferredToolSize = RibbonToolSize.Large;

            this.Text = AppResource.FRM_ACCOUNT;
        }

        protected override void FormUnloaded()
        {
            // The base unload runs first, then the card form and any list forms opened through the
            // navigator are released.
            base.FormUnloaded();
            if (_frm != null)
            {
                _frm.Dispose();
                _frm = null;
            }

            _navigator.DisposeListForms(this);
        }

        #endregion

        #region "General Subroutines and Functions"

        /// <summary>
        /// Each ID value list gets its dictionary's blank entry first and then one entry per
        /// dictionary row, with the ID as value and the Code as display text. The lists are filled
        /// before base.BindForm runs, so they already hold entries when the grid is bound.
        /// </summary>
        protected override void BindForm()
        {
            loAccountGroup groupList = _accountList.CH.Dictionary.AccountGroups;
            // With the blank entry present, a row whose ID equals the blank record's ID shows that
            // record's code instead of a raw number.
            _vlGroup.ValueListItems.Add(groupList.Blank.ID, groupList.Blank.Code);
            foreach (lorAccountGroup group in groupList)
                _vlGroup.ValueListItems.Add(group.ID, group.Code);
            loFinanceCharge finList = _accountList.CH.Dictionary.FinanceCharges;
            _vlFinCharge.ValueListItems.Add(finList.Blank.ID, finList.Blank.Code);
            foreach (lorFinanceCharge fin in finList)
                _vlFinCharge.ValueListItems.Add(fin.ID, fin.Code);
            loPaymentTerms payList = _accountList.CH.Dictionary.PaymentTerms;
            _vlTerms.ValueListItems.Add(payList.Blank.ID, payList.Blank.Code);
            foreach (lorPaymentTerms term in payList)
                _vlTerms.ValueListItems.Add(term.ID, term.Code);
            loAccountManager manList = _accountList.CH.Dictionary.AccountManagers;
            _vlManager.ValueListItems.Add(manList.Blank.ID, manList.Blank.Code);
            foreach (lorAccountManager man in manList)
                _vlManager.ValueListItems.Add(man.ID, man.Code);

            base.BindForm();
        }

        protected override void LayoutForm(ListFormAction action)
        {
            // Commands are enabled after the base layout runs, and ValidateToolBarCommand is
            // called last so it sees the whole set.
            base.LayoutForm(action);

            // Toolbar settings
            EnableToolBarCommand(ToolbarCommand.Add);
            EnableToolBarCommand(ToolbarCommand.Copy);
            EnableToolBarCommand(ToolbarCommand.Edit);
            EnableToolBarCommand(ToolbarCommand.Delete);
            EnableToolBarCommand(ToolbarCommand.Fastsearch);

            // The Custom command is enabled only when the access check for this right code passes.
            if (this._accountList.CH.AccessOK("10.90.50"))
            {
                EnableToolBarCommand(ToolbarCommand.Custom);
            }
            
            ValidateToolBarCommand();
        }

        /// <summary>
        /// The parameter is ignored; the list always opens showing active accounts, the role combo
        /// keeps its value and no billing account is set.
        /// </summary>
        protected override void OpenList(string param)
        {
            this.Prepare(true, false);
        }

        protected override void LayoutGrid(UltraGridLayout layout)
        {
            string currencyFormat;

            // Computed before the column loop from the currency-digit rounding setting and shared
            // by CreditLimit and Balance.
            currencyFormat = FormHelper.GetCurrencyFormat(this._accountList.CH.CoreSettings.General.Rounding.GetWindowSetting_CurrencyDigit);
            base.LayoutGrid(layout);

            // Some columns without input
            foreach (UltraGridColumn col in layout.Bands[0].Columns)
            {
                switch (col.Key)
                {
                    case "Number": col.Header.Caption = AppResource.SALESREP_COLUMN_NUMBER; break;
                    case "Type": col.Header.Caption = AppResource.SUPPLIER_COLUMN_TYPE;
                        col.ValueList = _vlType;
                        break;
                    case "Name": col.Header.Caption = AppResource.FRM_SELECT_NAME; break;
                    // The EditButton style turns FullName cells into buttons whose clicks reach
                    // listGrid_ClickCellButton.
                    case "FullName": col.Header.Caption = AppResource.COL_FULLNAME;
                        col.Style = ColumnStyle.EditButton;
                        break;
                    case "JobTitle": col.Header.Caption = AppResource.COL_JOB_TITLE; break;
                    case "Company": col.Header.Caption = AppResource.COL_COMPANY; break;
                    case "Status": col.Header.Caption = AppResource.LBL_STATUS;
                        col.ValueList = _vlStatus;
                        break;
                    // With the value list, the cell shows the code instead of the stored ID, and
                    // the DropDownList operand style makes the row filter offer those codes.
                    case "GroupID": col.Header.Caption = AppResource.COL_GROUP_ID;
                        col.ValueList = _vlGroup;
                        col.FilterOperandStyle = FilterOperandStyle.DropDownList;
                        break;
                    case "PayTermsID": col.Header.Caption = AppResource.COL_PAYTERMSID;
                        col.ValueList = _vlTerms;
                        col.FilterOperandStyle = FilterOperandStyle.DropDownList;
                        break;
                    case "FinChargeID": col.Header.Caption = AppResource.COL_FINCHARGEID;
                        col.ValueList = _vlFinCharge;
                        col.FilterOperandStyle = FilterOperandStyle.DropDownList;
                        break;
                    case "ManagerID": col.Header.Caption = AppResource.COL_MANAGERID;
                        col.ValueList = _vlManager;
                        col.FilterOperandStyle = FilterOperandStyle.DropDownList;
                        break;
                    // Money columns are right-aligned and use the currency format computed above.
                    case "CreditLimit": col.Header.Caption = AppResource.COL_CREDIT_LIMIT;
                        col.CellAppearance.TextHAlign = HAlign.Right;
                        col.Format = currencyFormat;
                        break;
                    case "Balance": col.Header.Caption = AppResource.COL_BALANCE;
                        col.CellAppearance.TextHAlign = HAlign.Right;
                        col.Format = currencyFormat;
                        break;
                    case "BillingAccountCode": col.Header.Caption = AppResource.COL_BILLING_ACC; break;
                    // The two address lines share one caption, told apart by an appended "1" or
                    // "2".
                    case "AddressLine1": col.Header.Caption = AppResource.COL_ADDR + "1"; break;
                    case "AddressLine2": col.Header.Caption = AppResource.COL_ADDR + "2"; break;
                    case "AddressCity": col.Header.Caption = AppResource.COL_CITY; break;
                    case "AddressState": col.Header.Caption = AppResource.COL_STATE; break;
                    case "AddressZip": col.Header.Caption = AppResource.COL_ZIP; break;
                    case "AddressCountry": col.Header.Caption = AppResource.COL_COUNTRY; break;
                    case "AddressPhone": col.Header.Caption = AppResource.COL_PHONE; break;
                    case "AddressMobile": col.Header.Caption = AppResource.COL_MOBILE; break;
                    case "AddressEMail": col.Header.Caption = AppResource.COL_EMAIL; break;
                    case "LastUpdated": col.Header.Caption = AppResource.COL_LASTUPDATED; break;
                    default: col.Hidden = true;
                        col.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                        break;
                }
            }
        }

        /// <summary>
        /// Overridden with an empty body, so the base version never runs for this form.
        /// </summary>
        protected override void RefreshLayout()
        {
            // Don't do anything
        }

        /// <summary>
        /// Ignores the index and always returns one band with the same columns. The keys here must
        /// match the cases in LayoutGrid, or the column is hidden there.
        /// </summary>
        protected override rrListLayout GetGridLayout(int index)
        {
            // General Banddefinition
            rrGridBand band = null;
            rrListLayout ret = new rrListLayout();

            band = ret.AddBand();

            // Add standard text columns
            band.AddColumn("Number", 100, true, true);
            band.AddColumn( "Type", 70, true, false);
            band.AddColumn("Name", 200, true, true);
            band.AddColumn("FullName", 200, false, true);
            band.AddColumn("JobTitle", 100, false, true);
            band.AddColumn("Company", 200, false, true);
            band.AddColumn("Status", 70, true, false);
            band.AddColumn("BillingAccountCode", 100, true, true);
            band.AddColumn("CreditLimit", 80, false, false);
            band.AddColumn("Balance", 80, true, false);
            band.AddColumn("GroupID", 80, true, false);
            band.AddColumn("PayTermsID", 80, true, false);
            band.AddColumn("FinChargeID", 80, true, false);
            band.AddColumn("ManagerID", 80, false, false);

            band.AddColumn("AddressLine1", 150, false, true);
            band.AddColumn("AddressLine2", 150, false, true);
            band.AddColumn("AddressCity", 100, false, true);
            band.AddColumn("AddressState", 80, false, true);
            band.AddColumn("AddressZip", 80, false, true);
            band.AddColumn("AddressCountry", 100, false, true);
            band.AddColumn("AddressPhone", 120, true, true);
            band.AddColumn("AddressMobile", 120, false, true);
            band.AddColumn("AddressEMail", 150, true, true);
            band.AddColumn("LastUpdated", 70, false, false);

            // Return 
            return ret;
        }

        #endregion

        #region "Form Event Handling"
        
        
        /// <summary>
        /// Rows whose list object is not a borAccountBase are ignored; otherwise the contact's
        /// DetailName is passed to OutlookEditor.Name.
        /// </summary>
        private void listGrid_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            var borAccount = e.Cell.Row.ListObject as borAccountBase;
            if (borAccount == null)
            {
                return;
            }

            OutlookEditor.Name(((IContact)borAccount).DetailName, null);
        }

        /// <summary>
        /// The active row object is cast with "as", so the navigator gets null when no row is
        /// active or the row holds another type. Keys not handled here fall through to the base
        /// class.
        /// </summary>
        protected override void ToolbarClicked(ToolClickEventArgs e)
        {
            bool refreshRequired;

            switch (e.Tool.Key)
            {
                // More information nav
                case "ACCOUNT_LEDGER":
                    // Ledger and register return whether the account may have changed; only then
                    // is the current record refreshed.
                    refreshRequired = _navigator.ShowLedgerList(this.ActiveDataRowObject as borAccountBase, true);
                    if (refreshRequired) { this.RefreshRecord(); }
                    break;
                case "ACCOUNT_REGISTER":
                    refreshRequired = _navigator.RunRegisterWizard(this.ActiveDataRowObject as borAccountBase);
                    if (refreshRequired) { this.RefreshRecord(); }
                    break;
                case "ACCOUNT_LINK":
                    _navigator.ShowAccountLink(this.ActiveDataRowObject as borAccountBase);
                    break;

                // Customer role actions
                case "ACCOUNT_CUST":
                    this._navigator.ShowAccountList(this.ActiveDataRowObject as borAccountBase);
                    break;
                case "ACCOUNT_STATEMENT":
                    _navigator.ShowStatementList(this.ActiveDataRowObject as borAccountBase);
                    break;

                // Printing
                case "FN_PRINT":
                    _navigator.PrintStatement(this.ActiveDataRowObject as borAccountBase);
                    break;

                default:
                    base.ToolbarClicked(e);
                    break;
            }
        }

        /// <summary>
        /// Only the three filter keys trigger a filter refresh; other tool value changes are
        /// ignored here and the base version is not called.
        /// </summary>
        protected override void ToolbarValueChanged(ToolEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "FILTER_STATUS":
                case "FILTER_ROLE":
                case "FILTER_GROUP":
                    _filter.RefreshFilters();
                    break;
            }
        }
        /// <summary>
        /// Add a new record.
        /// </summary>
        protected override void AddRecord()
        {
            this.EnsureCardForm();
            // If the card form cannot open a new record, no dialog is shown.
            if (!_frm.OpenRecord(CardFormAction.Add, 0)) { return; }
            _frm.ShowDialog();
        }

        /// <summary>
        /// Copy an existing record.
        /// </summary>
        protected override void CopyRecord()
        {
            this.EnsureCardForm();
            // Opens the current record under the Add action, so the card starts as a new record;
            // nothing is shown if opening fails.
            if (!_frm.OpenCurrent(CardFormAction.Add)) { return; }
            _frm.ShowDialog();
        }

        /// <summary>
        /// Edit an existing record.
        /// </summary>
        protected override void EditRecord()
        {
            // Unlike AddRecord and CopyRecord, edit returns at once when no row is active, before
            // the card form is created.
            if (this.ActiveDataRowObject == null) { return; }

            this.EnsureCardForm();

            if (!_frm.OpenCurrent(CardFormAction.Edit)) { return; }
            _frm.ShowDialog();
        }

        #endregion
        
        #region Methods


        protected override void onFormLoadFinished()
        {
            base.onFormLoadFinished();

            // The register button is disabled when the access manager reports view-only access,
            // either through its flag or for this form's right key; with no access manager it
            // stays enabled.
            if (this.AccessManager != null && (this.AccessManager.HasViewOnlyAccess || this.AccessManager.CheckHasViewOnlyAccess(GetManagerRightKey)))
            {
                this._toolbarRegister.SharedProps.Enabled = false;
            }
        }

        private void EnsureCardForm()
        {
            // Creates the card form only once; later calls reuse the same instance.
            if (_frm != null) { return; }

            _frm = FormFactory.CreateCard<frmAccountCard>(_context);
            // Links the card back to this list and to the navigator before it is first opened.
            _frm.RecordList = this;
            _frm.SetAccountBase(_navigator);
        }

        /// <summary>
        /// Metodo de tipo actualizar el status de la lista
        /// </summary>
        protected override void UpdateListStatus()
        {
            base.UpdateListStatus();
        }

        /// <summary>
        /// Metodo de tipo mostrar la fila activa de la lista
        /// </summary>
        protected override void DataRowActivated()
        {
            base.DataRowActivated();
            var activeBorAccount = this.ActiveDataRowObject as borAccountBase;
            // Enabled only for a row whose BillingAccount is 0, e.g. a row with BillingAccount 12
            // or no active row disables it.
            this._toolbarAccountCust.SharedProps.Enabled = activeBorAccount != null && activeBorAccount.BillingAccount == 0;
        }

        /// <summary>
        /// Prepare the list by setting parameters in the toolbar.
        /// </summary>
        public void Prepare(bool active, bool account)
        {
            // No billing account is passed, so the role combo becomes visible again and the
            // navigator's account is cleared.
            this._filter.ApplyFilters(active, account, null);
        }

        /// <summary>
        /// Prepare the list for the accounts of a billing account.
        /// </summary>
        public void Prepare(borAccountBase bor)
        {
            // Forces the active-status view, hides the role combo and limits the list to accounts
            // whose BillingAccount equals this account's ID.
            this._filter.ApplyFilters(true, false, bor);
        }
        #endregion

        #region "Fast search"
        /// <summary>
        /// Sets the positions and sizes of the panels, status bar and search box inherited from the
        /// base form, with layout suspended until all values are set.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.ultraSB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlList0
            // 
            this.pnlList0.Location = new System.Drawing.Point(8, 151);
            this.pnlList0.Size = new System.Drawing.Size(590, 12);
            // 
            // pnlList1
            // 
            this.pnlList1.Location = new System.Drawing.Point(8, 187);
            this.pnlList1.Size = new System.Drawing.Size(590, 89);
            // 
            // pnlList2
            // 
            this.pnlList2.Location = new System.Drawing.Point(8, 276);
            this.pnlList2.Size = new System.Drawing.Size(590, 12);
            // 
            // pnlCommand
            // 
            this.pnlCommand.Location = new System.Drawing.Point(8, 288);
            this.pnlCommand.Size = new System.Drawing.Size(590, 32);
            // 
            // ultraSB
            // 
            this.ultraSB.Location = new System.Drawing.Point(0, 320);
            this.ultraSB.Size = new System.Drawing.Size(606, 20);
            // 
            // txtSearch
            // 
            this.txtSearch.Size = new System.Drawing.Size(0, 21);
            // 
            // frmAccountList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(606, 340);
            this.Name = "frmAccountList";
            ((System.ComponentModel.ISupportInitialize)(this.ultraSB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch)).EndInit();
            this.ResumeLayout(false);

        }

        protected override void RunFastSearch()
        {
            try
            {
                // The finally block resets all three flags, even when the search throws.
                _searchActive = true;
                if (this.ListSource != null)
                {
                    this._bypassInitializeLayout = true; // do not clear records by scheduled layout!
                    // Finds the row matching the search text in the current list source and makes
                    // it the active row.
                    GridHelper.ActivateRow(this.ListGrid, GridHelper.FindText<borAccountList>(this.ListGrid, this.ListSource, this.txtSearch.Text));
                }
            }
            catch
            { /* nothing to do*/ }
            finally
            {
                _searchActive = false;
                _searchNow = false;
                this._bypassInitializeLayout = false;
            }
        }

        protected override void txtSearch_ValueChanged(object sender, EventArgs e)
        {
            // When _searchNow is set the search runs at once; otherwise only tmrSearch is enabled.
            if (_searchNow)
                RunFastSearch();
            else
                this.tmrSearch.Enabled = true;
        }
        
        protected override void listGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // While a fast search runs, the base layout handler is skipped.
            if (this._bypassInitializeLayout) { return; }

            base.listGrid_InitializeLayout(sender, e);
        }
        #endregion

        /// <summary>
        /// Owns the Status and Role combo boxes. ApplyFilters is called when the list is prepared
        /// and RefreshFilters when the user changes a combo; both end in ApplyFilter, which builds
        /// the window caption and the view filter conditions. _ignore keeps value changes made in
        /// code from starting a second refresh, and _active records whether a filter was ever
        /// applied.
        /// </summary>
        private class AccountFilterBar
        {
            // declare constants
            private const string FILTER_GROUP = "FILTER";

            /// <summary>
            /// These keys match the cases in frmAccountList.ToolbarValueChanged.
            /// </summary>
            public const string StatusFilterKey = "FILTER_STATUS";
            public const string RoleFilterKey = "FILTER_ROLE";
            public const string GroupFilterKey = "FILTER_GROUP";

            // Variables
            private readonly frmAccountList _form;
            private readonly PopupMenuTool _filterGroup;
            private readonly ComboBoxTool _cbStatus;
            private readonly ComboBoxTool _cbRole;
            /// <summary>
            /// False until ApplyFilter first runs, which makes the first ApplyFilters call always
            /// apply a filter.
            /// </summary>
            private bool _active;
            private bool _ignore;

            // Properties
            public borAccountBase SelectedAccount => _form._navigator.CurrentAccount;

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="form"></param>
            public AccountFilterBar(frmAccountList form)
            {
                // Save the parameters
                _form = form;

                // Define the parameters
                _cbStatus = new ComboBoxTool(StatusFilterKey);
                _cbStatus.SharedProps.Caption = AppResource.LBL_STATUS + ":";
                // ApplyFilter reads value 0 as "Status not Deleted" and value 1 as "Status equals
                // Deleted".
                _cbStatus.ValueList.ValueListItems.Add(0, ResArText.Text("FRM_ACCOUNT_VIEW1"));
                _cbStatus.ValueList.ValueListItems.Add(1, ResArText.Text("FRM_ACCOUNT_VIEW2"));
                _cbStatus.Value = 0;

                _cbRole = new ComboBoxTool(RoleFilterKey);
                _cbRole.SharedProps.Caption = AppResource.LBL_ROLE + ":";
                // Value 0 adds no role condition, 1 keeps rows with BillingAccount 0, and 2 keeps
                // rows with a nonzero BillingAccount.
                _cbRole.ValueList.ValueListItems.Add(0, " ");
                _cbRole.ValueList.ValueListItems.Add(1, rhAccount.Option.Value.Role(AccountRole.Customer));
                _cbRole.ValueList.ValueListItems.Add(2, rhAccount.Option.Value.Role(AccountRole.Supplier));
                _cbRole.Value = 0;

                // Add to toolbar
                _form.ToolBar.Tools.AddRange(
                    new ToolBase[] { _cbStatus, _cbRole });
                // Assumes the HOME tab already has a group keyed "FILTER".
                _form.ToolBar.Ribbon.Tabs["HOME"].Groups["FILTER"].Tools.AddToolRange(
                    new string[] { StatusFilterKey, RoleFilterKey });
            }
            public void ApplyFilters(bool active, bool account, borAccountBase bor)
            {
                // Starts as true when no filter was applied yet or a billing account is given.
                // E.g. OpenList on first load gives true and applies the filter; a later
                // Prepare(true, false) with status already 0 gives false, so only the navigator
                // account is reset.
                bool changed = !_active || bor != null;
                try
                {
                    // Set while the combos are changed from code, so any value-changed event
                    // reaching RefreshFilters returns early instead of reloading in the middle of
                    // the update.
                    _ignore = true;

                    // Manage combobox
                    if (active)
                    {
                        if (Convert.ToInt32(_cbStatus.Value) != 0)
                        {
                            _cbStatus.Value = 0;
                            changed = true;
                        }
                    }

                    // Manage combobox
                    if (account)
                    {
                        if (Convert.ToInt32(_cbRole.Value) != 1)
                        {
                            _cbRole.Value = 1;
                            changed = true;
                        }
                    }
                    // The role combo is shown only when no billing account is given, because
                    // ApplyFilter then filters by that account's ID and ignores the role.
                    _cbRole.SharedProps.Visible = (bor == null);
                }
                finally
                {
                    this._ignore = false;
                }
                // Called before ApplyFilter, which reads SelectedAccount from the navigator.
                _form._navigator.SetAccount(bor);
                if (!changed) { return; }

                this.ApplyFilter(false);
            }
            /// <summary>
            /// Toolbar value changed.
            /// </summary>
            public void RefreshFilters()
            {
                // Skips value changes made while ApplyFilters sets the combos; user changes reload
                // the data at once.
                if (_ignore) { return; }

                this.ApplyFilter(true);
            }

            private void ApplyFilter(bool refresh)
            {
                // Builds the caption: the status text when status is 1, then either the account
                // title with an optional "role - value" suffix, or the account text followed by ":
                // number - name" of the selected account.
                StringBuilder name = new StringBuilder();
                if (Convert.ToInt32(_cbStatus.Value) != 0)
                {
                    name.Append(((ValueListItem)_cbStatus.SelectedItem).DisplayText);
                    name.Append(" ");
                }
                if (this.SelectedAccount == null)
                {
                    name.Append(AppResource.FRM_ACCOUNT);
                    if (Convert.ToInt32(_cbRole.Value) != 0)
                    {
                        name.Append(":");
                        name.Append(" ");
                        name.AppendFormat("{0} - {1}", rhAccount.Field.Role, ((ValueListItem)_cbRole.SelectedItem).DisplayText);
                    }
                }
                else
                {
                    name.Append(ResArText.Text("FRM_ACCOUNT_CUST"));
                    name.AppendFormat(": {0} - {1}", ((IContact)this.SelectedAccount).Number, ((IContact)this.SelectedAccount).Name);
                }
                // Apply filter
                rrFilterConditions conditions = this._form._accountList.View.CreateFilters();
                // Status 0 hides deleted accounts and status 1 shows only deleted ones.
                if (Convert.ToInt32(_cbStatus.Value) == 0)
                {
                    conditions.AddFilter("Status", rrFilterComparisionOperator.NotEquals, AccountStatus.Deleted);
                }
                else
                {
                    conditions.AddFilter("Status", rrFilterComparisionOperator.Equals, AccountStatus.Deleted);
                }
                // The role filter applies only without a selected account; with one, only accounts
                // whose BillingAccount equals its ID are kept.
                if (this.SelectedAccount == null)
                {
                    switch (Convert.ToInt32(_cbRole.Value))
                    {
                        case 2: conditions.AddFilter("BillingAccount", rrFilterComparisionOperator.NotEquals, 0); break;
                        case 1: conditions.AddFilter("BillingAccount", rrFilterComparisionOperator.Equals, 0); break;
                    }
                }
                else
                {
                    conditions.AddFilter("BillingAccount", rrFilterComparisionOperator.Equals, ((IRecord)this.SelectedAccount).ID);
                }

                this._form._accountList.View.CopySystemFilters(conditions);
                // User changes reload at once through RefreshData; calls from Prepare only
                // invalidate the data.
                if (refresh)
                {
                    this._form.RefreshData(0);
                }
                else
                {
                    this._form.InvalidateData();
                }
                this._form.Text = name.ToString();

                // After this, ApplyFilters applies again only when a combo value changes or a
                // billing account is given.
                this._active = true;
            }
        }
    }
}
