/*
 * Builds the ledger ribbon tools and runs the ledger dialogs for one owner form. The static
 * factories add a ledger menu, which holds the undo tool, and the register, apply and application
 * buttons to the "DATAOPT" group of the "HOME" ribbon tab, reusing one `MergeOrder` for all of
 * them. The instance methods open `frmRegisterLedgerWizard` or the application list and return an
 * entry or record ID on success, 0 for nothing done or cancelled, and -1 when the wizard cannot
 * start an apply or undo. The `includeAll` flag set by `SetIncludeAll` is passed to the
 * application list on each open.
 */
using System;
using MELDADEX.APP.Forms;
using MELDADEX.APP.BO;
using MELDADEX.AR.BO;
using MELDADEX.AR.Common;
using MELDADEX.AR.DB;
using MELDADEX.RMS.AR.Forms;
using Infragistics.Win.UltraWinToolbars;

internal class LedgerModule
{
    private const string LedgerToolKey = "LEDGER";
    public const string ApplicationToolKey = "LEDGER_APPLIC";
    public const string RegisterToolKey = "LEDGER_REGISTER";
    public const string ApplyToolKey = "LEDGER_APPLY";
    public const string UndoToolKey = "LEDGER_UNDO";
    private readonly ModuleContext context;
    private readonly System.Windows.Forms.Form ownerForm;
    private bool includeAll;
    /// <summary>
    /// Created on first use and then reused, so later opens show the same list form after `Prepare`
    /// reloads it for the new entry.
    /// </summary>
    private frmAccountLedgerApplication applicationList = null;

    public LedgerModule(ModuleContext context, System.Windows.Forms.Form ownerForm)
    {
        this.context = context;
        this.ownerForm = ownerForm;
    }

    /// <summary>
    /// Takes effect at the next `OpenApplicationList` call, not on a list that is already showing.
    /// </summary>
    public void SetIncludeAll(bool includeAll) => this.includeAll = includeAll;

    /// <summary>
    /// The "HOME" tab, its "DATAOPT" group and the "RecEdit", "RecAdd", "RecDel" and "RecCopy"
    /// tools must already exist in the manager, because they are looked up by key.
    /// </summary>
    public static PopupMenuTool CreateLedgerMenu(UltraToolbarsManager toolbarsManager, IAccessManager accessManager)
    {
        PopupMenuTool menu = new PopupMenuTool(LedgerToolKey);
        menu.SharedProps.Caption = ResArText.Text("FRM_LEDGER_MENU");
        menu.SharedProps.DisplayStyle = ToolDisplayStyle.TextOnlyInMenus;
        menu.SharedProps.MergeOrder = 5;
        menu.SharedProps.AppearancesLarge.Appearance.Image = ImageResources2.Receipt_enquiry_4_48;
        menu.SharedProps.AppearancesSmall.Appearance.Image = ImageResources2.Receipt_enquiry_4_24;

        ButtonTool undo = new ButtonTool(UndoToolKey);
        undo.SharedProps.Caption = ResArText.Text("FRM_LEDGER_MENU_FR");

        // The undo tool is added to the manager's root collection before the menu refers to it, so
        // the menu entry and any other instance share the same `SharedProps`.
        toolbarsManager.Tools.AddRange(new ToolBase[] { menu, undo });
        menu.Tools.AddRange(new ToolBase[] { undo });

        toolbarsManager.Ribbon.Tabs["HOME"].Groups["DATAOPT"].Tools.AddTool(LedgerToolKey);
        // The ledger tool is looked up again by key after `AddTool`, so the group can start it
        // with a separator.
        toolbarsManager.Ribbon.Tabs["HOME"].Groups["DATAOPT"].Tools[LedgerToolKey].InstanceProps.IsFirstInGroup = true;

        toolbarsManager.Tools["RecEdit"].SharedProps.Caption = MELDADEX.APP.Resources.AppResource.LBL_PROP;
        toolbarsManager.Tools["RecAdd"].SharedProps.Visible = false;
        toolbarsManager.Tools["RecDel"].SharedProps.Visible = false;
        toolbarsManager.Tools["RecCopy"].SharedProps.Visible = false;
        return menu;
    }

    public static ButtonTool CreateRegisterButton(UltraToolbarsManager toolbarsManager, IAccessManager accessManager)
    {
        ButtonTool button = new ButtonTool(RegisterToolKey);
        button.SharedProps.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
        button.SharedProps.Caption = ResArText.Text("FRM_LEDGER_MENU_FN");
        button.SharedProps.MergeOrder = 5;
        toolbarsManager.Tools.Add(button);
        toolbarsManager.Ribbon.Tabs["HOME"].Groups["DATAOPT"].Tools.AddTool(RegisterToolKey);
        return button;
    }

    public static ButtonTool CreateApplyButton(UltraToolbarsManager toolbarsManager, IAccessManager accessManager)
    {
        ButtonTool button = new ButtonTool(ApplyToolKey);
        button.SharedProps.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
        button.SharedProps.Caption = ResArText.Text("FRM_LEDGER_MENU_FA");
        button.SharedProps.MergeOrder = 5;
        // Starts disabled, so the caller must enable it once an entry it can act on is selected.
        button.SharedProps.Enabled = false;
        toolbarsManager.Tools.Add(button);
        toolbarsManager.Ribbon.Tabs["HOME"].Groups["DATAOPT"].Tools.AddTool(ApplyToolKey);
        return button;
    }

    public static ButtonTool CreateApplicationButton(UltraToolbarsManager toolbarsManager, IAccessManager accessManager)
    {
        ButtonTool button = new ButtonTool(ApplicationToolKey);
        button.SharedProps.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
        button.SharedProps.Caption = ResArText.Text("FRM_LEDGER_MENU_AP");
        button.SharedProps.MergeOrder = 5;
        // Starts disabled, like the apply button.
        button.SharedProps.Enabled = false;
        toolbarsManager.Tools.Add(button);
        toolbarsManager.Ribbon.Tabs["HOME"].Groups["DATAOPT"].Tools.AddTool(ApplicationToolKey);
        return button;
    }

    /// <summary>
    /// Returns the wizard's new `RecordID` only when the wizard opens for the account and the user
    /// confirms with OK. It returns 0 for a null account, a failed open, or a cancel.
    /// </summary>
    public int Register(borAccountBase account)
    {
        if (account == null)
            return 0;
        using (frmRegisterLedgerWizard wizard = new frmRegisterLedgerWizard(context))
        {
            if (wizard.Open(account.ID) && wizard.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                return wizard.RecordID;
        }
        return 0;
    }

    public int Apply(borAccountLedgerBase entry)
    {
        // Entries that are not open cannot be applied, so the wizard is never created for them.
        if (entry == null || !entry.Open)
            return 0;
        using (frmRegisterLedgerWizard wizard = new frmRegisterLedgerWizard(context))
        {
            // -1 means the wizard could not prepare the apply, which callers can tell apart from a
            // user cancel (0).
            if (!wizard.Apply(entry.ID))
                return -1;
            return wizard.ShowDialog() == System.Windows.Forms.DialogResult.OK ? entry.ID : 0;
        }
    }

    public int UndoLedgerEntry(borAccountLedgerBase entry)
    {
        // Unlike `Apply`, there is no `Open` check here, so closed entries can also be undone.
        if (entry == null)
            return 0;
        using (frmRegisterLedgerWizard wizard = new frmRegisterLedgerWizard(context))
        {
            if (!wizard.Undo(entry.ID))
                return -1;
            return wizard.ShowDialog() == System.Windows.Forms.DialogResult.OK ? entry.ID : 0;
        }
    }

    public int OpenApplicationList(borAccountLedgerBase entry)
    {
        if (entry == null)
            return 0;
        if (applicationList == null)
            applicationList = FormFactory.CreateList<frmAccountLedgerApplication>(context);
        applicationList.Prepare(entry, includeAll);
        if (applicationList.Open())
            applicationList.ShowDialog();
        // Reports success from the list's `Modified` flag, which is read even when `Open` failed
        // and no dialog was shown.
        return applicationList.Modified ? entry.ID : 0;
    }

    public void CheckOwnerForm(System.Windows.Forms.Form form)
    {
        if (!ownerForm.Equals(form))
            return;
    }
}
