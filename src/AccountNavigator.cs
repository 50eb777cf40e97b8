/*
 * Builds the account-related ribbon tools and opens account dialogs for one owner form. The static
 * Create methods add tools to an UltraToolbarsManager whose HOME tab already has a DATAOPT group,
 * and each tool's visibility comes from an access check. An instance lazily creates each list form
 * through FormFactory, then keeps and reuses it across calls, calling Prepare with the new account
 * each time. DisposeListForms releases the kept forms so that the next call builds fresh ones. The
 * account stored by SetAccount is only held for CurrentAccount; the Show methods use the account
 * they are given.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using MELDADEX.APP.BO;
using MELDADEX.APP.Core.Shared;
using MELDADEX.APP.Core.Shared.Contracts;
using MELDADEX.APP.Forms;
using MELDADEX.APP.Resources;
using MELDADEX.AR.BO;
using MELDADEX.RMS.AR.Forms;

internal class AccountNavigator
{
	/// <summary>
	/// The menu key stays private, while the button keys are public so other code can find these
	/// tools in the manager by key.
	/// </summary>
	private const string AccountMenuToolKey = "ACCOUNT";
	public const string AccountLinkToolKey = "ACCOUNT_LINK";
	public const string CustomerToolKey = "ACCOUNT_CUST";
	public const string StatementToolKey = "ACCOUNT_STATEMENT";
	public const string LedgerToolKey = "ACCOUNT_LEDGER";
	public const string RegisterToolKey = "ACCOUNT_REGISTER";
	/// <summary>
	/// The context is handed to every form and wizard this class creates.
	/// </summary>
	private readonly ModuleContext moduleContext;
	/// <summary>
	/// Compared in DisposeListForms so that only a close of this same form releases the cached
	/// lists.
	/// </summary>
	private readonly Form ownerForm;
	private borAccountBase currentAccount;
	/// <summary>
	/// The four list forms below start as null, are created on first use, are reused afterwards,
	/// and are set back to null when disposed.
	/// </summary>
	private frmAccountLink accountLinkForm = null; 
	private frmAccountList accountListForm=null; 
	private frmAccountLedgerList ledgerListForm = null;
	private frmAccountStatementList statementListForm = null; 

	public AccountNavigator(ModuleContext context, Form owner)
	{
		moduleContext = context;
		ownerForm = owner;
	}

	public static PopupMenuTool CreateAccountMenu(UltraToolbarsManager manager, IAccessManager access)
	{
		PopupMenuTool loc_accountmenu = new PopupMenuTool(AccountMenuToolKey);
		loc_accountmenu.SharedProps.Caption = AppResource.FRM_NAME_ACCOUNT;
		loc_accountmenu.SharedProps.AppearancesLarge.Appearance.Image = global::ImageResources.AccountsIcon48;
		loc_accountmenu.SharedProps.AppearancesSmall.Appearance.Image = global::ImageResources.AccountsIcon24;
		loc_accountmenu.SharedProps.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
		loc_accountmenu.SharedProps.MergeOrder = 5;
		ButtonTool loc_link = new ButtonTool(AccountLinkToolKey);
		loc_link.SharedProps.Caption = AppResource.TOOL_LINK;
		loc_link.SharedProps.Visible = access.AccessOK("10.80.01");
		ButtonTool loc_customer = new ButtonTool(CustomerToolKey);
		loc_customer.SharedProps.Caption = AppResource.COL_CUSTOMERID;
		ButtonTool loc_statement = new ButtonTool(StatementToolKey);
		loc_statement.SharedProps.Caption = AppResource.LBL_STATEMENT;
		loc_statement.SharedProps.Visible = access.AccessOK("10.90.01");
		// Every tool goes into the manager's root Tools collection before the popup and the ribbon
		// group refer to it, because the group's AddTool looks the tool up by key.
		manager.Tools.AddRange(new ToolBase[] { loc_accountmenu, loc_link, loc_customer, loc_statement });
		// The same ButtonTool instances are placed in the popup in this order: link, customer,
		// statement.
		loc_accountmenu.Tools.AddRange(new ToolBase[] { loc_link, loc_customer, loc_statement });
		manager.Ribbon.Tabs["HOME"].Groups["DATAOPT"].Tools.AddTool(AccountMenuToolKey);
		// InstanceProps changes only this placement of the menu in the group, marking it as the
		// first tool of the group.
		manager.Ribbon.Tabs["HOME"].Groups["DATAOPT"].Tools[AccountMenuToolKey].InstanceProps.IsFirstInGroup = true;
		// The group caption is set here, so calling this method also relabels DATAOPT.
		manager.Ribbon.Tabs["HOME"].Groups["DATAOPT"].Caption = AppResource.LBL_DATA_OPT;
		return loc_accountmenu; 
	}

	public static ButtonTool CreateLedgerButton(UltraToolbarsManager manager, IAccessManager access)
	{
		ButtonTool loc_toolledger = new ButtonTool(LedgerToolKey);
		loc_toolledger.SharedProps.DisplayStyle = ToolDisplayStyle.ImageAndText;
		loc_toolledger.SharedProps.Caption = AppResource.TOOL_LEDGER;
		loc_toolledger.SharedProps.MergeOrder = 5;
		loc_toolledger.SharedProps.AppearancesLarge.Appearance.Image = global::ImageResources.LedgerIcon48;
		// Both the large and small appearances use the 48-pixel ledger image.
		loc_toolledger.SharedProps.AppearancesSmall.Appearance.Image = global::ImageResources.LedgerIcon48;
		loc_toolledger.SharedProps.Visible = access.AccessOK("10.70.01");
		manager.Tools.Add(loc_toolledger);
		manager.Ribbon.Tabs["HOME"].Groups["DATAOPT"].Tools.AddTool(LedgerToolKey);
		return loc_toolledger;
	}

	public static ButtonTool CreateRegisterButton(UltraToolbarsManager manager, IAccessManager access)
	{
		ButtonTool loc_toolregister = new ButtonTool(RegisterToolKey);
		loc_toolregister.SharedProps.DisplayStyle = ToolDisplayStyle.ImageAndText;
		loc_toolregister.SharedProps.Caption = AppResource.REGISTER_NEW;
		loc_toolregister.SharedProps.MergeOrder = 5;
		loc_toolregister.SharedProps.Visible = access.AccessOK("20.10.30");
		loc_toolregister.SharedProps.AppearancesLarge.Appearance.Image = global::ImageResources.RegisterIcon48;
		loc_toolregister.SharedProps.AppearancesSmall.Appearance.Image = global::ImageResources.RegisterIcon48;
		manager.Tools.Add(loc_toolregister);
		manager.Ribbon.Tabs["HOME"].Groups["DATAOPT"].Tools.AddTool(RegisterToolKey);
		// Visibility depends on the access check, and enabled depends on the database type, so a
		// permitted user still sees the button greyed out on a local database.
		loc_toolregister.SharedProps.Enabled = !(AppSettings.Database.DatabaseType == DatabaseType.Local);
		return loc_toolregister;
	}

	internal void SetAccount(borAccountBase account)
	{
		currentAccount = account;
	}

	public borAccountBase CurrentAccount { get { return currentAccount; } }

	public void ShowAccountLink(borAccountBase account)
	{
		// A null account skips the call, and the cached form is left as it was.
		if (account == null) return;
		if (accountLinkForm == null) accountLinkForm = FormFactory.CreateList<frmAccountLink>(moduleContext);
		accountLinkForm.Prepare(account);
		// The dialog is shown modally only when Open succeeds; otherwise the call returns without
		// showing anything.
		if (accountLinkForm.Open()) accountLinkForm.ShowDialog();
	}

	public void ShowAccountList(borAccountBase account)
	{
		// Only an account whose BillingAccount is 0 gets the list, so any nonzero billing account
		// returns at once.
		if (account == null || account.BillingAccount != 0) return;
		if (accountListForm == null) accountListForm = FormFactory.CreateList<frmAccountList>(moduleContext);
		accountListForm.Prepare(account);
		if (accountListForm.Open()) accountListForm.ShowDialog();
	}

	public void ShowStatementList(borAccountBase account)
	{
		if (account == null) return;
		if (statementListForm == null) statementListForm = FormFactory.CreateList<frmAccountStatementList>(moduleContext);
		statementListForm.Prepare(account);
		if (statementListForm.Open()) statementListForm.ShowDialog();
	}

	public bool ShowLedgerList(borAccountBase account, bool includeAll)
	{
		if (account == null) return false;
		if (ledgerListForm == null) ledgerListForm = FormFactory.CreateList<frmAccountLedgerList>(moduleContext);
		// The second argument is always true here; includeAll is passed through unchanged.
		ledgerListForm.Prepare(account, true, includeAll);
		if (ledgerListForm.Open()) ledgerListForm.ShowDialog();
		// The form's Modified flag is returned, which lets the caller decide whether to refresh.
		return ledgerListForm.Modified;
	}

	public bool RunRegisterWizard(borAccountBase account)
	{
		if (account == null) return false;
		// Unlike the list forms, the wizard is built fresh for each call and disposed by using.
		// True is returned only when Open accepts the account ID and the dialog ends with OK.
		using (var wizard = new frmRegisterLedgerWizard(moduleContext))
			if (wizard.Open(account.ID))
				return wizard.ShowDialog() == DialogResult.OK;
		return false;
	}

	public void PrintStatement(borAccountBase account)
	{
		if (account == null) return;
		// The print dialog is created per call and disposed after it closes; Open receives a null
		// second argument and false.
		using (var dialog = new dlgPrintStatement(moduleContext))
		{
			dialog.Open(account, null, false);
			dialog.ShowDialog();
		}
	}

	public void DisposeListForms(Form owner)
	{
		// A close of any other form leaves the cached forms alone.
		if (!ownerForm.Equals(owner)) return;
		if (ledgerListForm != null) 
		{
			ledgerListForm.Dispose();
			// Setting each field back to null after Dispose makes the next Show call build a new
			// form instead of reusing a disposed one.
			ledgerListForm = null;
		}
		if (accountLinkForm != null)
		{ 
			accountLinkForm.Dispose();
			accountLinkForm = null;
		}
		if (accountListForm != null)
		{
			accountListForm.Dispose();
			accountListForm = null;
		}
		if (statementListForm != null)
		{
			statementListForm.Dispose();
			statementListForm = null;
		}
	}

}
