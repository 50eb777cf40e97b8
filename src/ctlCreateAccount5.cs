/*
 * Lets the user optionally pick a billing account, by typing its number or through a lookup, and
 * choose an account group from a grid whose finance charge and payment terms columns show codes
 * from drop-down lists. Init must run before Open: it stores the context, business object and
 * lookup rule, creates the two value lists and sets up the grid's layout manager. Open fills the
 * value lists once, rebinds the group list on every call, selects the default group and clears the
 * billing account. SetBillingAccount is the one place that updates the text box, the name label
 * and the stored account. When the account goes from none to set, or back, it moves the grid
 * selection between the customer and account default groups.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.APP.Core;
using MELDADEX.APP.Forms;
using MELDADEX.APP.Resources;
using MELDADEX.AR.BO;
using MELDADEX.AR.Common;
using MELDADEX.RMS.AR.BO;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace MELDADEX.RMS.AR.Forms
{
  public class ctlCreateAccount5 : UserControl
  {
    /// <summary>
    /// Key under which Open loads the saved grid configuration.
    /// </summary>
    public const int FORM_ID = 101113038;

    private Container components = null;
    /// <summary>
    /// The accepted account, or null for none; Validating compares the typed text against its
    /// number, and Escape puts that number back in the box.
    /// </summary>
    private borAccountBase billingAccount = null;
    /// <summary>
    /// Makes Open add the value list items only once; without it each Open would append duplicate
    /// entries.
    /// </summary>
    private bool loaded = false;
    private ValueList finChargeList;
    private ModuleContext context;
    private ValueList payTermsList;
    private boAccountCreate accountCreate;
    private BindingSource bindingSource;
    private ILookupFormRule lookupRule;
    private RrAdvGrid listGrid;
    private Label lblBillingAccountName;
    private Label lblBillingAccount;
    private UltraTextEditor txtBillingAccount;
    private Label lblGroup;

    public ctlCreateAccount5()
    {
      this.InitializeComponent();
      // Index 0 is the "D" button and index 1 the "L" button, in the order InitializeComponent
      // adds them.
      this.txtBillingAccount.ButtonsRight[0].Appearance.Image = ImgAppCore.Undo;
      this.txtBillingAccount.ButtonsRight[1].Appearance.Image = ImgAppCore.Lookup;
      this.listGrid.EnableUpdate(false);
    }

    public int BillingAccount
    {
      // 0 stands for no billing account.
      get => this.billingAccount != null ? ((IRecord) this.billingAccount).ID : 0;
    }

    public int AccountGroup
    {
      // 0 when no row is active or the active row's object is not an IRecord.
      get => !(this.listGrid.ActiveDataRowObject is IRecord row) ? 0 : row.ID;
    }

    /// <summary>
    /// Open and the event handlers use the objects stored here, and listGrid_InitializeLayout
    /// assigns the value lists created here to the columns with the matching keys.
    /// </summary>
    public void Init(ModuleContext CTX, boAccountCreate BO, ILookupFormRule rule)
    {
      this.context = CTX;
      this.accountCreate = BO;
      this.lookupRule = rule;
      this.finChargeList = this.listGrid.Grid.DisplayLayout.ValueLists.Add("FinChargeID");
      this.finChargeList.DisplayStyle = ValueListDisplayStyle.DisplayTextAndPicture;
      this.payTermsList = this.listGrid.Grid.DisplayLayout.ValueLists.Add("PayTermsID");
      this.payTermsList.DisplayStyle = ValueListDisplayStyle.DisplayTextAndPicture;
      // The manager receives GetDefaultLayout as its layout reader.
      this.listGrid.CreateManager(CTX, new GridLayoutReader(this.GetDefaultLayout));
    }

    public void Open()
    {
      using (new WaitCursor())
      {
        if (!this.loaded)
        {
          this.listGrid.Config.Load(FORM_ID);
          loFinanceCharge financeCharges = this.accountCreate.CH.Dictionary.FinanceCharges;
          // The blank entry goes ahead of the dictionary items, so its ID also has a code to
          // display in the column.
          this.finChargeList.ValueListItems.Add(financeCharges.Blank.ID, financeCharges.Blank.Code);
          foreach (lorFinanceCharge financeCharge in financeCharges)
            this.finChargeList.ValueListItems.Add(financeCharge.ID, financeCharge.Code);
          loPaymentTerms paymentTerms = this.accountCreate.CH.Dictionary.PaymentTerms;
          this.payTermsList.ValueListItems.Add(paymentTerms.Blank.ID, paymentTerms.Blank.Code);
          foreach (lorPaymentTerms paymentTerm in paymentTerms)
            this.payTermsList.ValueListItems.Add(paymentTerm.ID, paymentTerm.Code);
          this.loaded = true;
        }
        // Unlike the value lists, this runs on every Open, so each call rebinds the grid to a
        // fresh selection of groups.
        this.bindingSource.DataSource = this.accountCreate.CH.Dictionary.AccountGroups.Select();
      }
      // A default of 0 means none, and the grid stays on whichever row the binding made active.
      if (this.accountCreate.CH.Settings.Account.AccountGroup != 0)
        this.listGrid.ActivateRowByKey(this.accountCreate.CH.Settings.Account.AccountGroup, false);
      // Clears the box and label; if an account had been set, this also reactivates the default
      // AccountGroup row.
      this.SetBillingAccount(null);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void txtBillingAccount_Validating(object sender, CancelEventArgs e)
    {
      // Empty string stands for no account, so leaving an empty box when no account is accepted
      // returns early.
      string acceptedNumber = this.billingAccount == null ? string.Empty : ((IContact) this.billingAccount).Number;
      string text = this.txtBillingAccount.Text;
      // Unchanged text skips the lookup, for example after SetBillingAccount has already written
      // the number.
      if (acceptedNumber == text)
        return;
      try
      {
        borAccountBase account = null;
        // Empty text leaves account null, so clearing the box by typing is rejected as invalid;
        // only the "D" button clears an accepted account.
        if (!string.IsNullOrEmpty(text))
          account = this.accountCreate.ACCOUNT.Get(text, false, borAccountViewMode.Default);
        if (account == null)
          throw new ValidationException(ResAppText.ValueInvalid(rhAccount.TableName, rhAccount.Field.Number, text));
        this.SetBillingAccount(account);
      }
      catch (Exception ex)
      {
        // Cancelling keeps focus in the box until a valid number is entered or Escape restores the
        // accepted one.
        e.Cancel = true;
        Dialog.HandleError(this, ex);
      }
    }

    private void txtBillingAccount_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyCode != Keys.Escape)
        return;
      this.txtBillingAccount.Text = this.billingAccount == null ? string.Empty : ((IContact) this.billingAccount).Number;
    }

    private void txtBillingAccount_EditorButtonClick(object sender, EditorButtonEventArgs e)
    {
      try
      {
        // Any other key, here only "D", clears the account.
        if (e.Button.Key == "L")
        {
          borAccountBase account = this.context.Lookup.Account(this.lookupRule, true, this.txtBillingAccount.Text);
          // A null result leaves the current account unchanged.
          if (account != null)
            this.SetBillingAccount(account);
        }
        else
          this.SetBillingAccount(null);
      }
      catch (Exception ex)
      {
        Dialog.HandleError(this, ex);
      }
    }

    private void listGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      // One rounding setting drives both the edit mask and the display format of CreditLimit.
      byte amount = this.accountCreate.CH.CoreSettings.General.Rounding.Amount;
      string doubleMask = FormHelper.GetDoubleMask(amount, false);
      string currencyFormat = FormHelper.GetCurrencyFormat(amount);
      foreach (UltraGridColumn column in e.Layout.Bands[0].Columns)
      {
        switch (column.Key)
        {
          case "Code":
            column.Header.Caption = rhSysLookup.Field.Code;
            break;
          case "FinChargeID":
            column.Header.Caption = rhAccount.Field.FinChargeID;
            column.ValueList = this.finChargeList;
            column.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            column.FilterOperandStyle = FilterOperandStyle.DropDownList;
            break;
          case "Name":
            column.Header.Caption = rhSysLookup.Field.Name;
            break;
          case "PayTermsID":
            column.Header.Caption = rhAccount.Field.PayTermsID;
            column.ValueList = this.payTermsList;
            column.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            column.FilterOperandStyle = FilterOperandStyle.DropDownList;
            break;
          case "CreditLimit":
            column.Header.Caption = rhAccount.Field.CreditLimit;
            column.CellAppearance.TextHAlign = HAlign.Right;
            column.Format = currencyFormat;
            column.MaskInput = doubleMask;
            column.MaskDisplayMode = MaskMode.IncludeLiterals;
            column.PromptChar = FormHelper.PROMPT_CHAR;
            break;
          // Columns not named above are hidden and kept out of the column chooser, so only these
          // five can be shown.
          default:
            column.Hidden = true;
            column.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            break;
        }
      }
    }

    private void InitializeComponent()
    {
      this.components = new Container();
      EditorButton editorButton1 = new EditorButton("D");
      EditorButton editorButton2 = new EditorButton("L");
      this.bindingSource = new BindingSource(this.components);
      this.lblBillingAccountName = new Label();
      this.lblBillingAccount = new Label();
      this.txtBillingAccount = new UltraTextEditor();
      this.lblGroup = new Label();
      this.listGrid = new RrAdvGrid();
      ((System.ComponentModel.ISupportInitialize)this.bindingSource).BeginInit();
      this.txtBillingAccount.BeginInit();
      this.SuspendLayout();
      this.lblBillingAccountName.BackColor = Color.Transparent;
      this.lblBillingAccountName.Location = new Point(325, 11);
      this.lblBillingAccountName.Margin = new Padding(0, 0, 3, 0);
      this.lblBillingAccountName.Name = "lblBillingAccountName";
      this.lblBillingAccountName.Size = new Size(203, 13);
      this.lblBillingAccountName.TabIndex = 12;
      this.lblBillingAccountName.Text = "1";
      this.lblBillingAccount.AutoSize = true;
      this.lblBillingAccount.BackColor = Color.Transparent;
      this.lblBillingAccount.Location = new Point(5, 10);
      this.lblBillingAccount.MaximumSize = new Size(100, 0);
      this.lblBillingAccount.Name = "lblBillingAccount";
      this.lblBillingAccount.Size = new Size(77, 13);
      this.lblBillingAccount.TabIndex = 10;
      this.lblBillingAccount.Text = "Billing Account";
      editorButton1.Key = "D";
      editorButton2.Key = "L";
      this.txtBillingAccount.ButtonsRight.Add(editorButton1);
      this.txtBillingAccount.ButtonsRight.Add(editorButton2);
      this.txtBillingAccount.Location = new Point(112, 7);
      this.txtBillingAccount.MaxLength = 20;
      this.txtBillingAccount.Name = "txtBillingAccount";
      this.txtBillingAccount.Size = new Size(200, 21);
      this.txtBillingAccount.TabIndex = 11;
      this.txtBillingAccount.Text = "1";
      this.txtBillingAccount.Validating += new CancelEventHandler(this.txtBillingAccount_Validating);
      this.txtBillingAccount.KeyUp += new KeyEventHandler(this.txtBillingAccount_KeyUp);
      this.txtBillingAccount.EditorButtonClick += new EditorButtonEventHandler(this.txtBillingAccount_EditorButtonClick);
      this.lblGroup.AutoSize = true;
      this.lblGroup.BackColor = Color.Transparent;
      this.lblGroup.Location = new Point(5, 41);
      this.lblGroup.MaximumSize = new Size(100, 0);
      this.lblGroup.Name = "lblGroup";
      this.lblGroup.Size = new Size(79, 13);
      this.lblGroup.TabIndex = 20;
      this.lblGroup.Text = "Account Group";
      this.listGrid.DataMember = "";
      this.listGrid.DataSource = this.bindingSource;
      this.listGrid.Location = new Point(4, 57);
      this.listGrid.Name = "listGrid";
      this.listGrid.Size = new Size(594, 320);
      this.listGrid.TabIndex = 0;
      this.listGrid.InitializeLayout += new InitializeLayoutEventHandler(this.listGrid_InitializeLayout);
      this.AutoScaleDimensions = new SizeF(6f, 13f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add(this.lblGroup);
      this.Controls.Add(this.lblBillingAccountName);
      this.Controls.Add(this.lblBillingAccount);
      this.Controls.Add(this.txtBillingAccount);
      this.Controls.Add(this.listGrid);
      this.Name = nameof (ctlCreateAccount5);
      this.RightToLeft = RightToLeft.No;
      this.Size = new Size(600, 380);
      ((System.ComponentModel.ISupportInitialize)this.bindingSource).EndInit();
      this.txtBillingAccount.EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    /// <summary>
    /// The layout does not depend on formId; every call returns the same five columns.
    /// </summary>
    private rrListLayout GetDefaultLayout(int formId)
    {
      rrListLayout layout = new rrListLayout();
      rrGridBand band = layout.AddBand();
      band.AddColumn(new rrGridColumn("Code", 0, 100, true, true, false));
      band.AddColumn(new rrGridColumn("Name", 1, 200, true, true, false));
      band.AddColumn(new rrGridColumn("FinChargeID", 3, 100, true, false, false));
      band.AddColumn(new rrGridColumn("PayTermsID", 4, 100, true, false, false));
      band.AddColumn(new rrGridColumn("CreditLimit", 7, 80, true, false, false));
      return layout;
    }

    private void SetBillingAccount(borAccountBase account)
    {
      if (account != null)
      {
        this.txtBillingAccount.Text = ((IContact) account).Number;
        this.lblBillingAccountName.Text = ((IContact) account).Name;
      }
      else
      {
        this.txtBillingAccount.Text = string.Empty;
        this.lblBillingAccountName.Text = null;
      }
      // The selection changes only on a switch between none and some account. Going from one
      // account to another keeps the user's group choice. Example: none, then an account with
      // CustomerGroup 5, activates the row with key 5.
      if ((this.billingAccount == null) != (account == null))
      {
        if (account != null)
        {
          if (this.accountCreate.CH.Settings.Account.CustomerGroup != 0)
            this.listGrid.ActivateRowByKey(this.accountCreate.CH.Settings.Account.CustomerGroup, false);
        }
        else
        {
          if (this.accountCreate.CH.Settings.Account.AccountGroup != 0)
            this.listGrid.ActivateRowByKey(this.accountCreate.CH.Settings.Account.AccountGroup, false);
        }
      }
      // Assigned last because the check above compares the old and new state.
      this.billingAccount = account;
    }
  }
}
