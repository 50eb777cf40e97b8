/*
 * A WinForms user control that shows one account journal row in two tabs. The Transaction tab has
 * the posting fields and an account summary, and the Customer tab compares linked contact details
 * with the receivables customer. Init fills the option lists and masks and must run first. Open
 * binds the row, lays out the header and calls CustomerChanged. CustomerChanged then syncs the
 * summary choice into the row and recolours the error indicators through AccountChanged. The radio
 * buttons repeat that last step whenever the summary switches.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using ARBLL = MELDADEX.RMS.AR.BO;
using System.ComponentModel;
using System.Drawing;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinMaskedEdit;
using MELDADEX.APP.Forms;

namespace MELDADEX.RMS.AR.Forms {
/// <summary>
/// Every method that reads BOR_ without a null check (CustomerChanged, AccountChanged,
/// UpdateSummaryType) throws until Open has supplied a row.
/// </summary>
public class ctlAccountTransaction : UserControl {
	/// <summary>
	/// Sets the module context and business object and fills the option lists.
	/// </summary>
	/// <param name="CTX"></param>
	/// <param name="BO"></param>
	public void Init(ModuleContext CTX, ARBLL.boAccountJournal BO) {
		// CTX_ must be set before a lookup button is clicked, because both lookup handlers open
		// the account card through it.
		CTX_ = CTX;
		BO_ = BO;
		// Ledger Type
		FormOptionText.StringToValueListCollection(typeof(MELDADEX.AR.DB.AccountLedgerType), cmbLedgerType.Items, MELDADEX.AR.Common.rhAccountJournal.Option.Text.LedgerType(false));
		// Application Method
		FormOptionText.StringToValueListCollection(typeof(MELDADEX.AR.AddIn.AccountApplicationMethod), cmbApplication.Items, MELDADEX.AR.Common.rhAccountJournal.Option.Text.ApplicationMethod(false));
		// Status
		FormOptionText.StringToValueListCollection(typeof(MELDADEX.AR.AddIn.AccountStatus), cmbAccountStatus.Items, MELDADEX.AR.Common.rhAccount.Option.Text.Status(false));
		string currencyMask = FormHelper.GetCurrencyMask(0, true);
		// One currency mask is shared by the amount and balance editors and all four summary
		// editors, so changing it here changes all six together.
		numAmount.MaskInput =
			numBalance.MaskInput =
			numAccountBalance.MaskInput =
			numAccountBalanceDue.MaskInput =
			numAccountCreditLimit.MaskInput =
			numAccountAvailableCredit.MaskInput = currencyMask;
		numAmountPCT.MaskInput = FormHelper.GetPercentMask(3, 2, false);
	}
	/// <summary>
	/// Binds the transaction and arranges the header for the linked contact.
	/// </summary>
	public void Open(ARBLL.borAccountJournal BOR) {
		// Tabs[1] is the Customer tab, which holds the contact comparison page; its caption and
		// the header label both take the contact's link type text.
		BOR_ = BOR;
		this.ultraTC.Tabs[1].Text =
		this.lblRmsCustomer.Text = MELDADEX.AR.Common.rhAccountLink.Option.Value.LinkType(BOR.RmsContactType);
		// Set locations
		if(BOR.RmsContact != null) {
			// With a linked contact, the contact row takes the top line at y=7/11, so the customer
			// and billing rows shift down one 27-pixel step, for example txtCustomer from 7 to 34.
			this.lblCustomer.Location = new Point(5, 38);
			this.txtCustomer.Location = new Point(112, 34);
			this.lblCustomerName.Location = new Point(330, 38);
			this.lblAccount.Location = new Point(5, 65);
			this.txtAccount.Location = new Point(112, 61);
			this.lblAccountName.Location = new Point(330, 65);
			this.ultraTC.Tabs[1].Visible = this.txtRmsCustomer.Visible = this.lblRmsCustomer.Visible = this.lblRmsCustomerName.Visible = true;
			this.lblRMSC.Text = MELDADEX.APP.Common.OptionText.GetText(MELDADEX.AR.Common.ResArText.Text("WZD_ACCOUNT_ORIGIN"), BOR.RmsContactOrigin) + ":";
		}
		else {
			// With no linked contact, the customer and billing rows move up into the top line and
			// the contact controls and Customer tab are hidden.
			this.lblCustomer.Location = new Point(5, 11);
			this.txtCustomer.Location = new Point(112, 7);
			this.lblCustomerName.Location = new Point(330, 11);
			this.lblAccount.Location = new Point(5, 38);
			this.txtAccount.Location = new Point(112, 34);
			this.lblAccountName.Location = new Point(330, 38);
			this.ultraTC.Tabs[1].Visible = this.txtRmsCustomer.Visible = this.lblRmsCustomer.Visible = this.lblRmsCustomerName.Visible = false;
			// Clearing lblRMSC removes the origin caption left by a previously opened row that had
			// a contact.
			this.lblRMSC.Text = null;
		}
		// Reset
		ultraTC.Tabs[0].Selected = true;
		// Indirect mode
		cmbPayment.ReadOnly = BOR.Indirect;
		// Prevent tabbing
		cmbPayment.TabStop = !BOR.Indirect;
		// Manual defined amounts
		numAmount.ReadOnly = !BOR.Indirect;
		// Prevent tabbing
		numAmount.TabStop = BOR.Indirect;
		// Label
		lblBalance.Text = BOR.Indirect ? MELDADEX.AR.Common.rhAccountJournal.Field.AmountPCT : MELDADEX.AR.Common.rhAccountJournal.Field.Balance;
		// Indirect
		numBalance.Visible = !BOR.Indirect;
		// Indirect
		numAmountPCT.Visible = BOR.Indirect;
		// Bind
		bsMain.DataSource = BOR;
		// Runs after binding so that visibility and colours reflect the new row's IDs and error
		// flags.
		CustomerChanged();
	}
	/// <summary>
	/// Sets the focus on the first editable field.
	/// </summary>
	public void Activate() {
		// In indirect mode numAmount is the only editable amount field, so it gets focus;
		// otherwise the first editable field is the reference. A null BOR_ falls to the reference
		// box.
		if(BOR_ != null && BOR_.Indirect)
			numAmount.Focus();
		else
			txtReference.Focus();
	}

	#region Change display
	public void CustomerChanged() {
		// Example: AccountID 0 or AccountID equal to CustomerID gives false and shows only the
		// plain "Account:" label; AccountID 7 with CustomerID 5 shows the billing row and the
		// Account/Customer choice.
		bool hasSeparateAccount = BOR_.AccountID != 0 && BOR_.AccountID != BOR_.CustomerID;
		// Header
		lblAccount.Visible = hasSeparateAccount;
		// Data
		txtAccount.Visible = hasSeparateAccount;
		// Header
		lblAccountName.Visible = hasSeparateAccount;
		// Summary selection
		optAccount.Visible = hasSeparateAccount;
		// Both radio buttons are hidden together, but UpdateSummaryType below still copies
		// optCustomer.Checked into the row whether or not they are visible.
		optCustomer.Visible = hasSeparateAccount;
		// Summary label
		lblAccLabel.Visible = !hasSeparateAccount;
		//
		UpdateSummaryType();
		// Called after UpdateSummaryType so AccountChanged indexes by the CustomerSummary value
		// just synced.
		AccountChanged();
	}
	#endregion Change display

	#region Account
	/// <summary>
	/// Red marks an error flag and green marks none. The posting date uses its own flag, while the
	/// status and available credit editors follow whichever side the summary shows.
	/// </summary>
	public void AccountChanged() {
		// Customer
		bool[] statusError = { BOR_.ErrorAccountStatus, BOR_.ErrorCustomerStatus };
		bool[] creditError = { BOR_.ErrorAccountAvailableCredit, BOR_.ErrorCustomerAvailableCredit };
		// Index into statusError and creditError: 0 is the billing account, 1 is the customer. For
		// example, with CustomerSummary true, ErrorCustomerStatus decides the status colour.
		int index = BOR_.CustomerSummary ? 1 : 0;
		// Set ForeColor = red on the error element
		if(BOR_.ErrorPostingDate) {
			datPostingDate.Appearance.ForeColor = System.Drawing.Color.Red;
		}
		else {
			datPostingDate.Appearance.ForeColor = System.Drawing.Color.Green;
		}
		if(statusError[index]) {
			cmbAccountStatus.Appearance.ForeColor = System.Drawing.Color.Red;
		}
		else {
			cmbAccountStatus.Appearance.ForeColor = System.Drawing.Color.Green;
		}
		if(creditError[index]) {
			numAccountAvailableCredit.Appearance.ForeColor = System.Drawing.Color.Red;
		}
		else {
			numAccountAvailableCredit.Appearance.ForeColor = System.Drawing.Color.Green;
		}
		// Summary
		if(statusError[0] || creditError[0]) {
			// The radio captions always reflect their own side: optAccount is red if either
			// billing account error is set, regardless of which side is selected.
			optAccount.ForeColor = System.Drawing.Color.Red;
		}
		else {
			optAccount.ForeColor = System.Drawing.Color.Green;
		}
		// lblAccLabel replaces optAccount when there is no separate billing account, so it takes
		// the same colour.
		lblAccLabel.ForeColor = optAccount.ForeColor;
		if(statusError[1] || creditError[1]) {
			optCustomer.ForeColor = System.Drawing.Color.Red;
		}
		else {
			optCustomer.ForeColor = System.Drawing.Color.Green;
		}
	}
	#endregion Account

	#region Events
	private void AccountLookup(object Sender, EditorButtonEventArgs e) {
		// Ignored until a row is open; this button sits on txtCustomer and opens the card for
		// CustomerID.
		if(BOR_ == null) return;
		CTX_.Card.Account(BOR_.CustomerID, false);
	}
	private void BillingAccountLookup(object Sender, EditorButtonEventArgs e) {
		if(BOR_ == null) return;
		// The billing-account button on txtAccount opens the card for AccountID instead.
		CTX_.Card.Account(BOR_.AccountID, false);
	}
	private void ctlTransaction_KeyUp(object Sender, KeyEventArgs e) {
		FormHelper.HandleEscapeKey(this, e);
	}
	#region Customer
	/// <summary>
	/// Both radio buttons share this handler, so one switch raises it twice, once for the button
	/// that is cleared and once for the one that is set.
	/// </summary>
	private void CheckedChanged(Object sender, EventArgs e) {
		UpdateSummaryType();
		AccountChanged();
	}
	private void UpdateSummaryType() {
		// The early return keeps the second of the paired CheckedChanged calls from writing the
		// same value to the row again.
		if(BOR_.CustomerSummary == optCustomer.Checked) return;
		BOR_.CustomerSummary = optCustomer.Checked;
	}
	#endregion Customer
	#endregion Events

	#region Globals
	/// <summary>
	/// Binding source extension
	/// </summary>
	private readonly BindingSrcExt bsMain_;
	/// <summary>
	/// Module context
	/// </summary>
	private ModuleContext CTX_;
	/// <summary>
	/// Journal business object
	/// </summary>
	private ARBLL.boAccountJournal BO_;
	/// <summary>
	/// Bound journal row
	/// </summary>
	private ARBLL.borAccountJournal BOR_;
	#endregion Globals

	#region Form Code
	/// <summary>
	/// In InitializeComponent, optAccount.Checked is set before the handler is attached, so
	/// building the control never runs UpdateSummaryType while BOR_ is null.
	/// </summary>
	public ctlAccountTransaction() {
		InitializeComponent();
		// Payment profile entries
		cmbPayment.Items.Add(0, " ");
		// The payment profile combo binds its Value to PaymentProfile, so a row must hold 0 or 1
		// to show one of these two entries.
		cmbPayment.Items.Add(1, "Custom");
		// Lookup buttons
		this.txtCustomer.ButtonsRight[0].Appearance.Image = ImgAppCore.Lookup;
		// ButtonsRight[0] exists only after InitializeComponent has added one lookup button to
		// each of these editors.
		this.txtAccount.ButtonsRight[0].Appearance.Image = ImgAppCore.Lookup;
		// handle number editors Enter event to select all the text
		EventHandler EnterNumberEditor = new EventHandler(FormHelper.EnterNumberEditor);
		// Only the two editable amount editors get the select-all-on-enter handler; the summary
		// editors are read-only.
		numAmount.Enter += EnterNumberEditor;
		numAmountPCT.Enter += EnterNumberEditor;
		KeyUp += new KeyEventHandler(ctlTransaction_KeyUp);
		// bsMain is created inside InitializeComponent, so this wrapper has to be built after it;
		// being readonly, it is set only here.
		bsMain_ = new BindingSrcExt(this.bsMain);
	}
	
		protected override void Dispose(bool disposing) {

			// bsMain was created with this container, so disposing components also disposes the
			// binding source.
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinEditors.EditorButton lookupRmsCustomerTextEditorButton = new Infragistics.Win.UltraWinEditors.EditorButton();
			Infragistics.Win.UltraWinEditors.EditorButton lookupCustomerTextEditorButton = new Infragistics.Win.UltraWinEditors.EditorButton();
			Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab15 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.ultraTC2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.txtArCustomerPhone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtArCustomerCountry = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblCustomerPhone = new System.Windows.Forms.Label();
			this.txtRmsCustomerPhone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtArCustomerZip = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtArCustomerState = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtArCustomerCity = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtArCustomerAddress2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtArCustomerAddress1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblCustomerCountry = new System.Windows.Forms.Label();
			this.txtRmsCustomerCountry = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblCustomerZip = new System.Windows.Forms.Label();
			this.txtRmsCustomerZip = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblCustomerState = new System.Windows.Forms.Label();
			this.txtRmsCustomerState = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblCustomerCity = new System.Windows.Forms.Label();
			this.txtRmsCustomerCity = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtRmsCustomerAddress2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblCustomerAddress = new System.Windows.Forms.Label();
			this.txtRmsCustomerAddress1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtArCustomerFullName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblCustomerFullName = new System.Windows.Forms.Label();
			this.txtRmsCustomerFullName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblARC = new System.Windows.Forms.Label();
			this.txtArCustomerCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblRMSC = new System.Windows.Forms.Label();
			this.lblCustomerCompany = new System.Windows.Forms.Label();
			this.txtRmsCustomerCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraTC = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraSCP = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ultraTC1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.optCustomer = new System.Windows.Forms.RadioButton();
			this.optAccount = new System.Windows.Forms.RadioButton();
			this.lblPayment = new System.Windows.Forms.Label();
			this.cmbPayment = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.bsMain = new System.Windows.Forms.BindingSource(this.components);
			this.lblApplication = new System.Windows.Forms.Label();
			this.cmbApplication = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lblAccountClosingDate = new System.Windows.Forms.Label();
			this.datAccountClosingDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.numAccountAvailableCredit = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.lblAccountBalanceDue = new System.Windows.Forms.Label();
			this.numAccountBalanceDue = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.lblAccountCreditLimit = new System.Windows.Forms.Label();
			this.numAccountCreditLimit = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.lblAccountBalance = new System.Windows.Forms.Label();
			this.numAccountBalance = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.lblStatus = new System.Windows.Forms.Label();
			this.cmbAccountStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lblBalance = new System.Windows.Forms.Label();
			this.numBalance = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.lblDueDate = new System.Windows.Forms.Label();
			this.datDueDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.lblDescription = new System.Windows.Forms.Label();
			this.txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblReference = new System.Windows.Forms.Label();
			this.txtReference = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblAmount = new System.Windows.Forms.Label();
			this.numAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.lblLedgerType = new System.Windows.Forms.Label();
			this.cmbLedgerType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lblAccountAvailableCredit = new System.Windows.Forms.Label();
			this.lblPostingDate = new System.Windows.Forms.Label();
			this.datPostingDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.lblAccLabel = new System.Windows.Forms.Label();
			this.lblAccountName = new System.Windows.Forms.Label();
			this.lblAccount = new System.Windows.Forms.Label();
			this.txtAccount = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblCustomerName = new System.Windows.Forms.Label();
			this.lblCustomer = new System.Windows.Forms.Label();
			this.txtCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblRmsCustomerName = new System.Windows.Forms.Label();
			this.lblRmsCustomer = new System.Windows.Forms.Label();
			this.txtRmsCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.numAmountPCT = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			((System.ComponentModel.ISupportInitialize)(this.cmbPayment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbApplication)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.datAccountClosingDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAccountAvailableCredit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAccountBalanceDue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAccountCreditLimit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAccountBalance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbAccountStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numBalance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.datDueDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReference)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbLedgerType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.datPostingDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAccount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRmsCustomer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAmountPCT)).BeginInit();
			this.ultraTC2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtArCustomerPhone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtArCustomerCountry)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRmsCustomerPhone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtArCustomerZip)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtArCustomerState)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtArCustomerCity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtArCustomerAddress2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtArCustomerAddress1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRmsCustomerCountry)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRmsCustomerZip)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRmsCustomerState)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRmsCustomerCity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRmsCustomerAddress2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRmsCustomerAddress1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtArCustomerFullName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRmsCustomerFullName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtArCustomerCompany)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRmsCustomerCompany)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTC)).BeginInit();
			this.ultraTC.SuspendLayout();
			this.ultraTC1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraTC2
			// 
			this.ultraTC2.Controls.Add(this.txtArCustomerPhone);
			this.ultraTC2.Controls.Add(this.txtArCustomerCountry);
			this.ultraTC2.Controls.Add(this.lblCustomerPhone);
			this.ultraTC2.Controls.Add(this.txtRmsCustomerPhone);
			this.ultraTC2.Controls.Add(this.txtArCustomerZip);
			this.ultraTC2.Controls.Add(this.txtArCustomerState);
			this.ultraTC2.Controls.Add(this.txtArCustomerCity);
			this.ultraTC2.Controls.Add(this.txtArCustomerAddress2);
			this.ultraTC2.Controls.Add(this.txtArCustomerAddress1);
			this.ultraTC2.Controls.Add(this.lblCustomerCountry);
			this.ultraTC2.Controls.Add(this.txtRmsCustomerCountry);
			this.ultraTC2.Controls.Add(this.lblCustomerZip);
			this.ultraTC2.Controls.Add(this.txtRmsCustomerZip);
			this.ultraTC2.Controls.Add(this.lblCustomerState);
			this.ultraTC2.Controls.Add(this.txtRmsCustomerState);
			this.ultraTC2.Controls.Add(this.lblCustomerCity);
			this.ultraTC2.Controls.Add(this.txtRmsCustomerCity);
			this.ultraTC2.Controls.Add(this.txtRmsCustomerAddress2);
			this.ultraTC2.Controls.Add(this.lblCustomerAddress);
			this.ultraTC2.Controls.Add(this.txtRmsCustomerAddress1);
			this.ultraTC2.Controls.Add(this.txtArCustomerFullName);
			this.ultraTC2.Controls.Add(this.lblCustomerFullName);
			this.ultraTC2.Controls.Add(this.txtRmsCustomerFullName);
			this.ultraTC2.Controls.Add(this.lblARC);
			this.ultraTC2.Controls.Add(this.txtArCustomerCompany);
			this.ultraTC2.Controls.Add(this.lblRMSC);
			this.ultraTC2.Controls.Add(this.lblCustomerCompany);
			this.ultraTC2.Controls.Add(this.txtRmsCustomerCompany);
			this.ultraTC2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTC2.Name = "ultraTC2";
			this.ultraTC2.Size = new System.Drawing.Size(593, 347);
			// 
			// txtArCustomerPhone
			// 
			this.txtArCustomerPhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "CustomerAddressPhone", true));
			this.txtArCustomerPhone.Location = new System.Drawing.Point(335, 259);
			this.txtArCustomerPhone.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
			this.txtArCustomerPhone.MaxLength = 30;
			this.txtArCustomerPhone.Name = "txtArCustomerPhone";
			this.txtArCustomerPhone.ReadOnly = true;
			this.txtArCustomerPhone.Size = new System.Drawing.Size(160, 21);
			this.txtArCustomerPhone.TabIndex = 42;
			this.txtArCustomerPhone.TabStop = false;
			this.txtArCustomerPhone.Text = "1";
			// 
			// txtArCustomerCountry
			// 
			this.txtArCustomerCountry.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "CustomerAddressCountry", true));
			this.txtArCustomerCountry.Location = new System.Drawing.Point(335, 227);
			this.txtArCustomerCountry.MaxLength = 20;
			this.txtArCustomerCountry.Name = "txtArCustomerCountry";
			this.txtArCustomerCountry.ReadOnly = true;
			this.txtArCustomerCountry.Size = new System.Drawing.Size(160, 21);
			this.txtArCustomerCountry.TabIndex = 36;
			this.txtArCustomerCountry.TabStop = false;
			this.txtArCustomerCountry.Text = "1";
			// 
			// lblCustomerPhone
			// 
			this.lblCustomerPhone.AutoSize = true;
			this.lblCustomerPhone.BackColor = System.Drawing.Color.Transparent;
			this.lblCustomerPhone.Location = new System.Drawing.Point(5, 263);
			this.lblCustomerPhone.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
			this.lblCustomerPhone.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblCustomerPhone.MinimumSize = new System.Drawing.Size(100, 0);
			this.lblCustomerPhone.Name = "lblCustomerPhone";
			this.lblCustomerPhone.Size = new System.Drawing.Size(100, 13);
			this.lblCustomerPhone.TabIndex = 40;
			this.lblCustomerPhone.Text = "Phone Number";
			// 
			// txtRmsCustomerPhone
			// 
			this.txtRmsCustomerPhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "RmsContactPhone", true));
			this.txtRmsCustomerPhone.Location = new System.Drawing.Point(117, 259);
			this.txtRmsCustomerPhone.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
			this.txtRmsCustomerPhone.MaxLength = 30;
			this.txtRmsCustomerPhone.Name = "txtRmsCustomerPhone";
			this.txtRmsCustomerPhone.ReadOnly = true;
			this.txtRmsCustomerPhone.Size = new System.Drawing.Size(160, 21);
			this.txtRmsCustomerPhone.TabIndex = 41;
			this.txtRmsCustomerPhone.TabStop = false;
			this.txtRmsCustomerPhone.Text = "1";
			// 
			// txtArCustomerZip
			// 
			this.txtArCustomerZip.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "CustomerAddressZip", true));
			this.txtArCustomerZip.Location = new System.Drawing.Point(335, 200);
			this.txtArCustomerZip.MaxLength = 20;
			this.txtArCustomerZip.Name = "txtArCustomerZip";
			this.txtArCustomerZip.ReadOnly = true;
			this.txtArCustomerZip.Size = new System.Drawing.Size(160, 21);
			this.txtArCustomerZip.TabIndex = 33;
			this.txtArCustomerZip.TabStop = false;
			this.txtArCustomerZip.Text = "1";
			// 
			// txtArCustomerState
			// 
			this.txtArCustomerState.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "CustomerAddressState", true));
			this.txtArCustomerState.Location = new System.Drawing.Point(335, 173);
			this.txtArCustomerState.MaxLength = 20;
			this.txtArCustomerState.Name = "txtArCustomerState";
			this.txtArCustomerState.ReadOnly = true;
			this.txtArCustomerState.Size = new System.Drawing.Size(160, 21);
			this.txtArCustomerState.TabIndex = 30;
			this.txtArCustomerState.TabStop = false;
			this.txtArCustomerState.Text = "1";
			// 
			// txtArCustomerCity
			// 
			this.txtArCustomerCity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "CustomerAddressCity", true));
			this.txtArCustomerCity.Location = new System.Drawing.Point(335, 146);
			this.txtArCustomerCity.MaxLength = 50;
			this.txtArCustomerCity.Name = "txtArCustomerCity";
			this.txtArCustomerCity.ReadOnly = true;
			this.txtArCustomerCity.Size = new System.Drawing.Size(200, 21);
			this.txtArCustomerCity.TabIndex = 27;
			this.txtArCustomerCity.TabStop = false;
			this.txtArCustomerCity.Text = "1";
			// 
			// txtArCustomerAddress2
			// 
			this.txtArCustomerAddress2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "CustomerAddressLine2", true));
			this.txtArCustomerAddress2.Location = new System.Drawing.Point(335, 119);
			this.txtArCustomerAddress2.MaxLength = 50;
			this.txtArCustomerAddress2.Name = "txtArCustomerAddress2";
			this.txtArCustomerAddress2.ReadOnly = true;
			this.txtArCustomerAddress2.Size = new System.Drawing.Size(200, 21);
			this.txtArCustomerAddress2.TabIndex = 24;
			this.txtArCustomerAddress2.TabStop = false;
			this.txtArCustomerAddress2.Text = "1";
			// 
			// txtArCustomerAddress1
			// 
			this.txtArCustomerAddress1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "CustomerAddressLine1", true));
			this.txtArCustomerAddress1.Location = new System.Drawing.Point(335, 92);
			this.txtArCustomerAddress1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
			this.txtArCustomerAddress1.MaxLength = 50;
			this.txtArCustomerAddress1.Name = "txtArCustomerAddress1";
			this.txtArCustomerAddress1.ReadOnly = true;
			this.txtArCustomerAddress1.Size = new System.Drawing.Size(200, 21);
			this.txtArCustomerAddress1.TabIndex = 22;
			this.txtArCustomerAddress1.TabStop = false;
			this.txtArCustomerAddress1.Text = "1";
			// 
			// lblCustomerCountry
			// 
			this.lblCustomerCountry.AutoSize = true;
			this.lblCustomerCountry.BackColor = System.Drawing.Color.Transparent;
			this.lblCustomerCountry.Location = new System.Drawing.Point(5, 231);
			this.lblCustomerCountry.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblCustomerCountry.Name = "lblCustomerCountry";
			this.lblCustomerCountry.Size = new System.Drawing.Size(43, 13);
			this.lblCustomerCountry.TabIndex = 34;
			this.lblCustomerCountry.Text = "Country";
			// 
			// txtRmsCustomerCountry
			// 
			this.txtRmsCustomerCountry.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "RmsContactCountry", true));
			this.txtRmsCustomerCountry.Location = new System.Drawing.Point(117, 227);
			this.txtRmsCustomerCountry.MaxLength = 20;
			this.txtRmsCustomerCountry.Name = "txtRmsCustomerCountry";
			this.txtRmsCustomerCountry.ReadOnly = true;
			this.txtRmsCustomerCountry.Size = new System.Drawing.Size(160, 21);
			this.txtRmsCustomerCountry.TabIndex = 35;
			this.txtRmsCustomerCountry.TabStop = false;
			this.txtRmsCustomerCountry.Text = "1";
			// 
			// lblCustomerZip
			// 
			this.lblCustomerZip.AutoSize = true;
			this.lblCustomerZip.BackColor = System.Drawing.Color.Transparent;
			this.lblCustomerZip.Location = new System.Drawing.Point(5, 204);
			this.lblCustomerZip.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblCustomerZip.Name = "lblCustomerZip";
			this.lblCustomerZip.Size = new System.Drawing.Size(22, 13);
			this.lblCustomerZip.TabIndex = 31;
			this.lblCustomerZip.Text = "Zip";
			// 
			// txtRmsCustomerZip
			// 
			this.txtRmsCustomerZip.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "RmsContactZip", true));
			this.txtRmsCustomerZip.Location = new System.Drawing.Point(117, 200);
			this.txtRmsCustomerZip.MaxLength = 20;
			this.txtRmsCustomerZip.Name = "txtRmsCustomerZip";
			this.txtRmsCustomerZip.ReadOnly = true;
			this.txtRmsCustomerZip.Size = new System.Drawing.Size(160, 21);
			this.txtRmsCustomerZip.TabIndex = 32;
			this.txtRmsCustomerZip.TabStop = false;
			this.txtRmsCustomerZip.Text = "1";
			// 
			// lblCustomerState
			// 
			this.lblCustomerState.AutoSize = true;
			this.lblCustomerState.BackColor = System.Drawing.Color.Transparent;
			this.lblCustomerState.Location = new System.Drawing.Point(5, 177);
			this.lblCustomerState.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblCustomerState.Name = "lblCustomerState";
			this.lblCustomerState.Size = new System.Drawing.Size(32, 13);
			this.lblCustomerState.TabIndex = 28;
			this.lblCustomerState.Text = "State";
			// 
			// txtRmsCustomerState
			// 
			this.txtRmsCustomerState.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "RmsContactState", true));
			this.txtRmsCustomerState.Location = new System.Drawing.Point(117, 173);
			this.txtRmsCustomerState.MaxLength = 20;
			this.txtRmsCustomerState.Name = "txtRmsCustomerState";
			this.txtRmsCustomerState.ReadOnly = true;
			this.txtRmsCustomerState.Size = new System.Drawing.Size(160, 21);
			this.txtRmsCustomerState.TabIndex = 29;
			this.txtRmsCustomerState.TabStop = false;
			this.txtRmsCustomerState.Text = "1";
			// 
			// lblCustomerCity
			// 
			this.lblCustomerCity.AutoSize = true;
			this.lblCustomerCity.BackColor = System.Drawing.Color.Transparent;
			this.lblCustomerCity.Location = new System.Drawing.Point(5, 150);
			this.lblCustomerCity.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblCustomerCity.Name = "lblCustomerCity";
			this.lblCustomerCity.Size = new System.Drawing.Size(24, 13);
			this.lblCustomerCity.TabIndex = 25;
			this.lblCustomerCity.Text = "City";
			// 
			// txtRmsCustomerCity
			// 
			this.txtRmsCustomerCity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "RmsContactCity", true));
			this.txtRmsCustomerCity.Location = new System.Drawing.Point(117, 146);
			this.txtRmsCustomerCity.MaxLength = 50;
			this.txtRmsCustomerCity.Name = "txtRmsCustomerCity";
			this.txtRmsCustomerCity.ReadOnly = true;
			this.txtRmsCustomerCity.Size = new System.Drawing.Size(200, 21);
			this.txtRmsCustomerCity.TabIndex = 26;
			this.txtRmsCustomerCity.TabStop = false;
			this.txtRmsCustomerCity.Text = "1";
			// 
			// txtRmsCustomerAddress2
			// 
			this.txtRmsCustomerAddress2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "RmsContactAddress2", true));
			this.txtRmsCustomerAddress2.Location = new System.Drawing.Point(117, 119);
			this.txtRmsCustomerAddress2.MaxLength = 50;
			this.txtRmsCustomerAddress2.Name = "txtRmsCustomerAddress2";
			this.txtRmsCustomerAddress2.ReadOnly = true;
			this.txtRmsCustomerAddress2.Size = new System.Drawing.Size(200, 21);
			this.txtRmsCustomerAddress2.TabIndex = 23;
			this.txtRmsCustomerAddress2.TabStop = false;
			this.txtRmsCustomerAddress2.Text = "1";
			// 
			// lblCustomerAddress
			// 
			this.lblCustomerAddress.AutoSize = true;
			this.lblCustomerAddress.BackColor = System.Drawing.Color.Transparent;
			this.lblCustomerAddress.Location = new System.Drawing.Point(5, 96);
			this.lblCustomerAddress.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblCustomerAddress.MinimumSize = new System.Drawing.Size(100, 0);
			this.lblCustomerAddress.Name = "lblCustomerAddress";
			this.lblCustomerAddress.Size = new System.Drawing.Size(100, 13);
			this.lblCustomerAddress.TabIndex = 20;
			this.lblCustomerAddress.Text = "Address";
			// 
			// txtRmsCustomerAddress1
			// 
			this.txtRmsCustomerAddress1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "RmsContactAddress1", true));
			this.txtRmsCustomerAddress1.Location = new System.Drawing.Point(117, 92);
			this.txtRmsCustomerAddress1.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
			this.txtRmsCustomerAddress1.MaxLength = 50;
			this.txtRmsCustomerAddress1.Name = "txtRmsCustomerAddress1";
			this.txtRmsCustomerAddress1.ReadOnly = true;
			this.txtRmsCustomerAddress1.Size = new System.Drawing.Size(200, 21);
			this.txtRmsCustomerAddress1.TabIndex = 21;
			this.txtRmsCustomerAddress1.TabStop = false;
			this.txtRmsCustomerAddress1.Text = "1";
			// 
			// txtArCustomerFullName
			// 
			this.txtArCustomerFullName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "CustomerFullName", true));
			this.txtArCustomerFullName.Location = new System.Drawing.Point(335, 60);
			this.txtArCustomerFullName.MaxLength = 255;
			this.txtArCustomerFullName.Name = "txtArCustomerFullName";
			this.txtArCustomerFullName.ReadOnly = true;
			this.txtArCustomerFullName.Size = new System.Drawing.Size(200, 21);
			this.txtArCustomerFullName.TabIndex = 10;
			this.txtArCustomerFullName.TabStop = false;
			this.txtArCustomerFullName.Text = "1";
			// 
			// lblCustomerFullName
			// 
			this.lblCustomerFullName.AutoSize = true;
			this.lblCustomerFullName.BackColor = System.Drawing.Color.Transparent;
			this.lblCustomerFullName.Location = new System.Drawing.Point(5, 64);
			this.lblCustomerFullName.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblCustomerFullName.Name = "lblCustomerFullName";
			this.lblCustomerFullName.Size = new System.Drawing.Size(54, 13);
			this.lblCustomerFullName.TabIndex = 8;
			this.lblCustomerFullName.Text = "Full Name";
			// 
			// txtRmsCustomerFullName
			// 
			this.txtRmsCustomerFullName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "RmsContactFullName", true));
			this.txtRmsCustomerFullName.Location = new System.Drawing.Point(117, 60);
			this.txtRmsCustomerFullName.MaxLength = 255;
			this.txtRmsCustomerFullName.Name = "txtRmsCustomerFullName";
			this.txtRmsCustomerFullName.ReadOnly = true;
			this.txtRmsCustomerFullName.Size = new System.Drawing.Size(200, 21);
			this.txtRmsCustomerFullName.TabIndex = 9;
			this.txtRmsCustomerFullName.TabStop = false;
			this.txtRmsCustomerFullName.Text = "1";
			// 
			// lblARC
			// 
			this.lblARC.AutoSize = true;
			this.lblARC.BackColor = System.Drawing.Color.Transparent;
			this.lblARC.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblARC.Location = new System.Drawing.Point(332, 10);
			this.lblARC.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblARC.Name = "lblARC";
			this.lblARC.Size = new System.Drawing.Size(30, 13);
			this.lblARC.TabIndex = 1;
			this.lblARC.Text = "A/R:";
			// 
			// txtArCustomerCompany
			// 
			this.txtArCustomerCompany.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "CustomerCompany", true));
			this.txtArCustomerCompany.Location = new System.Drawing.Point(335, 33);
			this.txtArCustomerCompany.MaxLength = 50;
			this.txtArCustomerCompany.Name = "txtArCustomerCompany";
			this.txtArCustomerCompany.ReadOnly = true;
			this.txtArCustomerCompany.Size = new System.Drawing.Size(200, 21);
			this.txtArCustomerCompany.TabIndex = 4;
			this.txtArCustomerCompany.TabStop = false;
			this.txtArCustomerCompany.Text = "1";
			// 
			// lblRMSC
			// 
			this.lblRMSC.AutoSize = true;
			this.lblRMSC.BackColor = System.Drawing.Color.Transparent;
			this.lblRMSC.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblRMSC.Location = new System.Drawing.Point(114, 10);
			this.lblRMSC.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblRMSC.Name = "lblRMSC";
			this.lblRMSC.Size = new System.Drawing.Size(34, 13);
			this.lblRMSC.TabIndex = 0;
			this.lblRMSC.Text = "RMS:";
			// 
			// lblCustomerCompany
			// 
			this.lblCustomerCompany.AutoSize = true;
			this.lblCustomerCompany.BackColor = System.Drawing.Color.Transparent;
			this.lblCustomerCompany.Location = new System.Drawing.Point(5, 37);
			this.lblCustomerCompany.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblCustomerCompany.Name = "lblCustomerCompany";
			this.lblCustomerCompany.Size = new System.Drawing.Size(51, 13);
			this.lblCustomerCompany.TabIndex = 2;
			this.lblCustomerCompany.Text = "Company";
			// 
			// txtRmsCustomerCompany
			// 
			this.txtRmsCustomerCompany.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "RmsContactCompany", true));
			this.txtRmsCustomerCompany.Location = new System.Drawing.Point(117, 33);
			this.txtRmsCustomerCompany.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
			this.txtRmsCustomerCompany.MaxLength = 50;
			this.txtRmsCustomerCompany.Name = "txtRmsCustomerCompany";
			this.txtRmsCustomerCompany.ReadOnly = true;
			this.txtRmsCustomerCompany.Size = new System.Drawing.Size(200, 21);
			this.txtRmsCustomerCompany.TabIndex = 3;
			this.txtRmsCustomerCompany.TabStop = false;
			this.txtRmsCustomerCompany.Text = "1";
			// 
			// ultraTC
			// 
			this.ultraTC.Controls.Add(this.ultraSCP);
			this.ultraTC.Controls.Add(this.ultraTC1);
			this.ultraTC.Controls.Add(this.ultraTC2);
			this.ultraTC.Location = new System.Drawing.Point(4, 4);
			this.ultraTC.Name = "ultraTC";
			this.ultraTC.SharedControlsPage = this.ultraSCP;
			this.ultraTC.Size = new System.Drawing.Size(597, 373);
			this.ultraTC.TabIndex = 0;
			ultraTab1.TabPage = this.ultraTC1;
			ultraTab1.Text = "Transaction";
			ultraTab15.TabPage = this.ultraTC2;
			ultraTab15.Text = "Customer";
			this.ultraTC.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab15});
			// 
			// ultraSCP
			// 
			this.ultraSCP.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraSCP.Name = "ultraTC0";
			this.ultraSCP.Size = new System.Drawing.Size(593, 347);
			// 
			// ultraTC1
			// 
			this.ultraTC1.Controls.Add(this.optCustomer);
			this.ultraTC1.Controls.Add(this.optAccount);
			this.ultraTC1.Controls.Add(this.lblPayment);
			this.ultraTC1.Controls.Add(this.cmbPayment);
			this.ultraTC1.Controls.Add(this.lblApplication);
			this.ultraTC1.Controls.Add(this.cmbApplication);
			this.ultraTC1.Controls.Add(this.lblAccountClosingDate);
			this.ultraTC1.Controls.Add(this.datAccountClosingDate);
			this.ultraTC1.Controls.Add(this.numAccountAvailableCredit);
			this.ultraTC1.Controls.Add(this.lblAccountBalanceDue);
			this.ultraTC1.Controls.Add(this.numAccountBalanceDue);
			this.ultraTC1.Controls.Add(this.lblAccountCreditLimit);
			this.ultraTC1.Controls.Add(this.numAccountCreditLimit);
			this.ultraTC1.Controls.Add(this.lblAccountBalance);
			this.ultraTC1.Controls.Add(this.numAccountBalance);
			this.ultraTC1.Controls.Add(this.lblStatus);
			this.ultraTC1.Controls.Add(this.cmbAccountStatus);
			this.ultraTC1.Controls.Add(this.lblBalance);
			this.ultraTC1.Controls.Add(this.numBalance);
			this.ultraTC1.Controls.Add(this.lblDueDate);
			this.ultraTC1.Controls.Add(this.datDueDate);
			this.ultraTC1.Controls.Add(this.lblDescription);
			this.ultraTC1.Controls.Add(this.txtDescription);
			this.ultraTC1.Controls.Add(this.lblReference);
			this.ultraTC1.Controls.Add(this.txtReference);
			this.ultraTC1.Controls.Add(this.lblAmount);
			this.ultraTC1.Controls.Add(this.numAmount);
			this.ultraTC1.Controls.Add(this.lblLedgerType);
			this.ultraTC1.Controls.Add(this.cmbLedgerType);
			this.ultraTC1.Controls.Add(this.lblAccountAvailableCredit);
			this.ultraTC1.Controls.Add(this.lblPostingDate);
			this.ultraTC1.Controls.Add(this.datPostingDate);
			this.ultraTC1.Controls.Add(this.lblAccLabel);
			this.ultraTC1.Controls.Add(this.lblAccountName);
			this.ultraTC1.Controls.Add(this.lblAccount);
			this.ultraTC1.Controls.Add(this.txtAccount);
			this.ultraTC1.Controls.Add(this.lblCustomerName);
			this.ultraTC1.Controls.Add(this.lblCustomer);
			this.ultraTC1.Controls.Add(this.txtCustomer);
			this.ultraTC1.Controls.Add(this.lblRmsCustomerName);
			this.ultraTC1.Controls.Add(this.lblRmsCustomer);
			this.ultraTC1.Controls.Add(this.txtRmsCustomer);
			this.ultraTC1.Controls.Add(this.numAmountPCT);
			this.ultraTC1.Location = new System.Drawing.Point(1, 23);
			this.ultraTC1.Name = "ultraTC1";
			this.ultraTC1.Size = new System.Drawing.Size(593, 347);
			// 
			// optCustomer
			// 
			this.optCustomer.AutoSize = true;
			this.optCustomer.BackColor = System.Drawing.Color.Transparent;
			this.optCustomer.Location = new System.Drawing.Point(447, 97);
			this.optCustomer.Name = "optCustomer";
			this.optCustomer.Size = new System.Drawing.Size(69, 17);
			this.optCustomer.TabIndex = 52;
			this.optCustomer.Text = "&Customer";
			this.optCustomer.UseVisualStyleBackColor = false;
			this.optCustomer.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// optAccount
			// 
			this.optAccount.AutoSize = true;
			this.optAccount.BackColor = System.Drawing.Color.Transparent;
			this.optAccount.Checked = true;
			this.optAccount.Location = new System.Drawing.Point(333, 97);
			this.optAccount.Name = "optAccount";
			this.optAccount.Size = new System.Drawing.Size(65, 17);
			this.optAccount.TabIndex = 51;
			this.optAccount.TabStop = true;
			this.optAccount.Text = "&Account";
			this.optAccount.UseVisualStyleBackColor = false;
			this.optAccount.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// lblPayment
			// 
			this.lblPayment.AutoSize = true;
			this.lblPayment.BackColor = System.Drawing.Color.Transparent;
			this.lblPayment.Location = new System.Drawing.Point(5, 323);
			this.lblPayment.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblPayment.MinimumSize = new System.Drawing.Size(100, 0);
			this.lblPayment.Name = "lblPayment";
			this.lblPayment.Size = new System.Drawing.Size(100, 13);
			this.lblPayment.TabIndex = 40;
			this.lblPayment.Text = "Payment Profile";
			// 
			// cmbPayment
			// 
			this.cmbPayment.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsMain, "PaymentProfile", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cmbPayment.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cmbPayment.Location = new System.Drawing.Point(112, 320);
			this.cmbPayment.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
			this.cmbPayment.Name = "cmbPayment";
			this.cmbPayment.Size = new System.Drawing.Size(152, 21);
			this.cmbPayment.TabIndex = 41;
			// 
			// bsMain
			// 
			this.bsMain.DataSource = typeof(ARBLL.borAccountJournal);
			// 
			// lblApplication
			// 
			this.lblApplication.AutoSize = true;
			this.lblApplication.BackColor = System.Drawing.Color.Transparent;
			this.lblApplication.Location = new System.Drawing.Point(330, 323);
			this.lblApplication.MaximumSize = new System.Drawing.Size(110, 0);
			this.lblApplication.MinimumSize = new System.Drawing.Size(110, 0);
			this.lblApplication.Name = "lblApplication";
			this.lblApplication.Size = new System.Drawing.Size(110, 13);
			this.lblApplication.TabIndex = 80;
			this.lblApplication.Text = "Application Method";
			this.lblApplication.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbApplication
			// 
			this.cmbApplication.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsMain, "ApplicationMethod", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cmbApplication.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cmbApplication.Location = new System.Drawing.Point(447, 320);
			this.cmbApplication.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
			this.cmbApplication.Name = "cmbApplication";
			this.cmbApplication.Size = new System.Drawing.Size(141, 21);
			this.cmbApplication.TabIndex = 81;
			// 
			// lblAccountClosingDate
			// 
			this.lblAccountClosingDate.AutoSize = true;
			this.lblAccountClosingDate.BackColor = System.Drawing.Color.Transparent;
			this.lblAccountClosingDate.Location = new System.Drawing.Point(330, 153);
			this.lblAccountClosingDate.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
			this.lblAccountClosingDate.MaximumSize = new System.Drawing.Size(110, 0);
			this.lblAccountClosingDate.MinimumSize = new System.Drawing.Size(110, 0);
			this.lblAccountClosingDate.Name = "lblAccountClosingDate";
			this.lblAccountClosingDate.Size = new System.Drawing.Size(110, 13);
			this.lblAccountClosingDate.TabIndex = 55;
			this.lblAccountClosingDate.Text = "Closing Date";
			// 
			// datAccountClosingDate
			// 
			this.datAccountClosingDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsMain, "SummaryClosingDate", true));
			this.datAccountClosingDate.DateTime = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
			this.datAccountClosingDate.FormatString = "";
			this.datAccountClosingDate.Location = new System.Drawing.Point(447, 149);
			this.datAccountClosingDate.MaskInput = "{date}";
			this.datAccountClosingDate.Name = "datAccountClosingDate";
			this.datAccountClosingDate.ReadOnly = true;
			this.datAccountClosingDate.Size = new System.Drawing.Size(100, 21);
			this.datAccountClosingDate.TabIndex = 56;
			this.datAccountClosingDate.TabStop = false;
			this.datAccountClosingDate.Value = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
			// 
			// numAccountAvailableCredit
			// 
			this.numAccountAvailableCredit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsMain, "SummaryAvailableCredit", true));
			this.numAccountAvailableCredit.Location = new System.Drawing.Point(447, 257);
			this.numAccountAvailableCredit.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			this.numAccountAvailableCredit.Name = "numAccountAvailableCredit";
			this.numAccountAvailableCredit.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.numAccountAvailableCredit.PromptChar = ' ';
			this.numAccountAvailableCredit.ReadOnly = true;
			this.numAccountAvailableCredit.Size = new System.Drawing.Size(100, 21);
			this.numAccountAvailableCredit.TabIndex = 64;
			this.numAccountAvailableCredit.TabStop = false;
			// 
			// lblAccountBalanceDue
			// 
			this.lblAccountBalanceDue.AutoSize = true;
			this.lblAccountBalanceDue.BackColor = System.Drawing.Color.Transparent;
			this.lblAccountBalanceDue.Location = new System.Drawing.Point(330, 180);
			this.lblAccountBalanceDue.MaximumSize = new System.Drawing.Size(110, 0);
			this.lblAccountBalanceDue.MinimumSize = new System.Drawing.Size(110, 0);
			this.lblAccountBalanceDue.Name = "lblAccountBalanceDue";
			this.lblAccountBalanceDue.Size = new System.Drawing.Size(110, 13);
			this.lblAccountBalanceDue.TabIndex = 57;
			this.lblAccountBalanceDue.Text = "Balance Due";
			// 
			// numAccountBalanceDue
			// 
			this.numAccountBalanceDue.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsMain, "SummaryBalanceDue", true));
			this.numAccountBalanceDue.Location = new System.Drawing.Point(447, 176);
			this.numAccountBalanceDue.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			this.numAccountBalanceDue.Name = "numAccountBalanceDue";
			this.numAccountBalanceDue.Nullable = true;
			this.numAccountBalanceDue.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.numAccountBalanceDue.PromptChar = ' ';
			this.numAccountBalanceDue.ReadOnly = true;
			this.numAccountBalanceDue.Size = new System.Drawing.Size(100, 21);
			this.numAccountBalanceDue.TabIndex = 58;
			this.numAccountBalanceDue.TabStop = false;
			// 
			// lblAccountCreditLimit
			// 
			this.lblAccountCreditLimit.AutoSize = true;
			this.lblAccountCreditLimit.BackColor = System.Drawing.Color.Transparent;
			this.lblAccountCreditLimit.Location = new System.Drawing.Point(330, 234);
			this.lblAccountCreditLimit.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
			this.lblAccountCreditLimit.MaximumSize = new System.Drawing.Size(110, 0);
			this.lblAccountCreditLimit.MinimumSize = new System.Drawing.Size(110, 0);
			this.lblAccountCreditLimit.Name = "lblCreditLimit";
			this.lblAccountCreditLimit.Size = new System.Drawing.Size(110, 13);
			this.lblAccountCreditLimit.TabIndex = 61;
			this.lblAccountCreditLimit.Text = "Credit Limit";
			// 
			// numAccountCreditLimit
			// 
			this.numAccountCreditLimit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsMain, "SummaryCreditLimit", true));
			this.numAccountCreditLimit.Location = new System.Drawing.Point(447, 230);
			this.numAccountCreditLimit.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			this.numAccountCreditLimit.Name = "numAccountCreditLimit";
			this.numAccountCreditLimit.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.numAccountCreditLimit.PromptChar = ' ';
			this.numAccountCreditLimit.ReadOnly = true;
			this.numAccountCreditLimit.Size = new System.Drawing.Size(100, 21);
			this.numAccountCreditLimit.TabIndex = 62;
			this.numAccountCreditLimit.TabStop = false;
			// 
			// lblAccountBalance
			// 
			this.lblAccountBalance.AutoSize = true;
			this.lblAccountBalance.BackColor = System.Drawing.Color.Transparent;
			this.lblAccountBalance.Location = new System.Drawing.Point(330, 207);
			this.lblAccountBalance.MaximumSize = new System.Drawing.Size(110, 0);
			this.lblAccountBalance.MinimumSize = new System.Drawing.Size(110, 0);
			this.lblAccountBalance.Name = "lblAccountBalance";
			this.lblAccountBalance.Size = new System.Drawing.Size(110, 13);
			this.lblAccountBalance.TabIndex = 59;
			this.lblAccountBalance.Text = "Balance";
			// 
			// numAccountBalance
			// 
			this.numAccountBalance.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsMain, "SummaryBalance", true));
			this.numAccountBalance.Location = new System.Drawing.Point(447, 203);
			this.numAccountBalance.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			this.numAccountBalance.Name = "numAccountBalance";
			this.numAccountBalance.Nullable = true;
			this.numAccountBalance.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.numAccountBalance.PromptChar = ' ';
			this.numAccountBalance.ReadOnly = true;
			this.numAccountBalance.Size = new System.Drawing.Size(100, 21);
			this.numAccountBalance.TabIndex = 60;
			this.numAccountBalance.TabStop = false;
			// 
			// lblStatus
			// 
			this.lblStatus.AutoSize = true;
			this.lblStatus.BackColor = System.Drawing.Color.Transparent;
			this.lblStatus.Location = new System.Drawing.Point(330, 126);
			this.lblStatus.MaximumSize = new System.Drawing.Size(110, 0);
			this.lblStatus.MinimumSize = new System.Drawing.Size(110, 0);
			this.lblStatus.Name = "lblAccountStatus";
			this.lblStatus.Size = new System.Drawing.Size(110, 13);
			this.lblStatus.TabIndex = 53;
			this.lblStatus.Text = "Status";
			// 
			// cmbAccountStatus
			// 
			this.cmbAccountStatus.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsMain, "SummaryStatus", true));
			this.cmbAccountStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cmbAccountStatus.Location = new System.Drawing.Point(447, 122);
			this.cmbAccountStatus.Name = "cmbAccountStatus";
			this.cmbAccountStatus.ReadOnly = true;
			this.cmbAccountStatus.Size = new System.Drawing.Size(141, 21);
			this.cmbAccountStatus.TabIndex = 54;
			this.cmbAccountStatus.TabStop = false;
			// 
			// lblBalance
			// 
			this.lblBalance.AutoSize = true;
			this.lblBalance.BackColor = System.Drawing.Color.Transparent;
			this.lblBalance.Location = new System.Drawing.Point(5, 207);
			this.lblBalance.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblBalance.MinimumSize = new System.Drawing.Size(100, 0);
			this.lblBalance.Name = "lblBalance";
			this.lblBalance.Size = new System.Drawing.Size(100, 13);
			this.lblBalance.TabIndex = 18;
			this.lblBalance.Text = "Balance";
			// 
			// numBalance
			// 
			this.numBalance.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsMain, "BalanceABS", true));
			this.numBalance.Location = new System.Drawing.Point(112, 203);
			this.numBalance.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			this.numBalance.Name = "numBalance";
			this.numBalance.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.numBalance.PromptChar = ' ';
			this.numBalance.ReadOnly = true;
			this.numBalance.Size = new System.Drawing.Size(100, 21);
			this.numBalance.TabIndex = 19;
			this.numBalance.TabStop = false;
			// 
			// lblDueDate
			// 
			this.lblDueDate.AutoSize = true;
			this.lblDueDate.BackColor = System.Drawing.Color.Transparent;
			this.lblDueDate.Location = new System.Drawing.Point(5, 126);
			this.lblDueDate.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblDueDate.MinimumSize = new System.Drawing.Size(100, 0);
			this.lblDueDate.Name = "lblDueDate";
			this.lblDueDate.Size = new System.Drawing.Size(100, 13);
			this.lblDueDate.TabIndex = 12;
			this.lblDueDate.Text = "Due Date";
			// 
			// datDueDate
			// 
			this.datDueDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsMain, "DueDate", true));
			this.datDueDate.DateTime = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
			this.datDueDate.FormatString = "";
			this.datDueDate.Location = new System.Drawing.Point(112, 122);
			this.datDueDate.MaskInput = "{date}";
			this.datDueDate.Name = "datDueDate";
			this.datDueDate.Size = new System.Drawing.Size(100, 21);
			this.datDueDate.TabIndex = 13;
			this.datDueDate.Value = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
			// 
			// lblDescription
			// 
			this.lblDescription.AutoSize = true;
			this.lblDescription.BackColor = System.Drawing.Color.Transparent;
			this.lblDescription.Location = new System.Drawing.Point(5, 261);
			this.lblDescription.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblDescription.MinimumSize = new System.Drawing.Size(100, 0);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(100, 13);
			this.lblDescription.TabIndex = 22;
			this.lblDescription.Text = "Description";
			// 
			// txtDescription
			// 
			this.txtDescription.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "Description", true));
			this.txtDescription.Location = new System.Drawing.Point(112, 257);
			this.txtDescription.MaxLength = 50;
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new System.Drawing.Size(200, 21);
			this.txtDescription.TabIndex = 23;
			this.txtDescription.Text = "1";
			// 
			// lblReference
			// 
			this.lblReference.AutoSize = true;
			this.lblReference.BackColor = System.Drawing.Color.Transparent;
			this.lblReference.Location = new System.Drawing.Point(5, 234);
			this.lblReference.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblReference.MinimumSize = new System.Drawing.Size(100, 0);
			this.lblReference.Name = "lblReference";
			this.lblReference.Size = new System.Drawing.Size(100, 13);
			this.lblReference.TabIndex = 20;
			this.lblReference.Text = "Reference";
			// 
			// txtReference
			// 
			this.txtReference.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "Reference", true));
			this.txtReference.Location = new System.Drawing.Point(112, 230);
			this.txtReference.MaxLength = 20;
			this.txtReference.Name = "txtReference";
			this.txtReference.Size = new System.Drawing.Size(160, 21);
			this.txtReference.TabIndex = 21;
			this.txtReference.Text = "1";
			// 
			// lblAmount
			// 
			this.lblAmount.AutoSize = true;
			this.lblAmount.BackColor = System.Drawing.Color.Transparent;
			this.lblAmount.Location = new System.Drawing.Point(5, 180);
			this.lblAmount.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblAmount.MinimumSize = new System.Drawing.Size(100, 0);
			this.lblAmount.Name = "lblAmount";
			this.lblAmount.Size = new System.Drawing.Size(100, 13);
			this.lblAmount.TabIndex = 16;
			this.lblAmount.Text = "Amount";
			// 
			// numAmount
			// 
			this.numAmount.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsMain, "AmountABS", true));
			this.numAmount.Location = new System.Drawing.Point(112, 176);
			this.numAmount.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			this.numAmount.Name = "numAmount";
			this.numAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.numAmount.PromptChar = ' ';
			this.numAmount.ReadOnly = true;
			this.numAmount.Size = new System.Drawing.Size(100, 21);
			this.numAmount.TabIndex = 17;
			this.numAmount.TabStop = false;
			// 
			// lblLedgerType
			// 
			this.lblLedgerType.AutoSize = true;
			this.lblLedgerType.BackColor = System.Drawing.Color.Transparent;
			this.lblLedgerType.Location = new System.Drawing.Point(5, 153);
			this.lblLedgerType.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblLedgerType.MinimumSize = new System.Drawing.Size(100, 0);
			this.lblLedgerType.Name = "lblLedgerType";
			this.lblLedgerType.Size = new System.Drawing.Size(100, 13);
			this.lblLedgerType.TabIndex = 14;
			this.lblLedgerType.Text = "Type";
			// 
			// cmbLedgerType
			// 
			this.cmbLedgerType.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsMain, "LedgerType", true));
			this.cmbLedgerType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cmbLedgerType.Location = new System.Drawing.Point(112, 149);
			this.cmbLedgerType.Name = "cmbLedgerType";
			this.cmbLedgerType.ReadOnly = true;
			this.cmbLedgerType.Size = new System.Drawing.Size(160, 21);
			this.cmbLedgerType.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
			this.cmbLedgerType.TabIndex = 15;
			this.cmbLedgerType.TabStop = false;
			// 
			// lblAccountAvailableCredit
			// 
			this.lblAccountAvailableCredit.AutoSize = true;
			this.lblAccountAvailableCredit.BackColor = System.Drawing.Color.Transparent;
			this.lblAccountAvailableCredit.Location = new System.Drawing.Point(330, 261);
			this.lblAccountAvailableCredit.MaximumSize = new System.Drawing.Size(110, 0);
			this.lblAccountAvailableCredit.MinimumSize = new System.Drawing.Size(110, 0);
			this.lblAccountAvailableCredit.Name = "lblAccountAvailableCredit";
			this.lblAccountAvailableCredit.Size = new System.Drawing.Size(110, 13);
			this.lblAccountAvailableCredit.TabIndex = 63;
			this.lblAccountAvailableCredit.Text = "Available Credit";
			// 
			// lblPostingDate
			// 
			this.lblPostingDate.AutoSize = true;
			this.lblPostingDate.BackColor = System.Drawing.Color.Transparent;
			this.lblPostingDate.Location = new System.Drawing.Point(5, 99);
			this.lblPostingDate.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblPostingDate.MinimumSize = new System.Drawing.Size(100, 0);
			this.lblPostingDate.Name = "lblPostingDate";
			this.lblPostingDate.Size = new System.Drawing.Size(100, 13);
			this.lblPostingDate.TabIndex = 10;
			this.lblPostingDate.Text = "Posting Date";
			// 
			// datPostingDate
			// 
			this.datPostingDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsMain, "PostingDate", true));
			this.datPostingDate.DateTime = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
			this.datPostingDate.FormatString = "";
			this.datPostingDate.Location = new System.Drawing.Point(112, 95);
			this.datPostingDate.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
			this.datPostingDate.MaskInput = "{date}";
			this.datPostingDate.Name = "datPostingDate";
			this.datPostingDate.ReadOnly = true;
			this.datPostingDate.Size = new System.Drawing.Size(100, 21);
			this.datPostingDate.TabIndex = 11;
			this.datPostingDate.TabStop = false;
			this.datPostingDate.Value = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
			// 
			// lblAccLabel
			// 
			this.lblAccLabel.AutoSize = true;
			this.lblAccLabel.BackColor = System.Drawing.Color.Transparent;
			this.lblAccLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblAccLabel.Location = new System.Drawing.Point(330, 99);
			this.lblAccLabel.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblAccLabel.Name = "lblAccLabel";
			this.lblAccLabel.Size = new System.Drawing.Size(50, 13);
			this.lblAccLabel.TabIndex = 50;
			this.lblAccLabel.Text = "Account:";
			this.lblAccLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblAccountName
			// 
			this.lblAccountName.BackColor = System.Drawing.Color.Transparent;
			this.lblAccountName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "AccountName", true));
			this.lblAccountName.Location = new System.Drawing.Point(330, 65);
			this.lblAccountName.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
			this.lblAccountName.Name = "lblAccountName";
			this.lblAccountName.Size = new System.Drawing.Size(258, 13);
			this.lblAccountName.TabIndex = 8;
			this.lblAccountName.Text = "1";
			this.lblAccountName.Visible = false;
			// 
			// lblAccount
			// 
			this.lblAccount.AutoSize = true;
			this.lblAccount.BackColor = System.Drawing.Color.Transparent;
			this.lblAccount.Location = new System.Drawing.Point(5, 65);
			this.lblAccount.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblAccount.Name = "lblAccount";
			this.lblAccount.Size = new System.Drawing.Size(77, 13);
			this.lblAccount.TabIndex = 6;
			this.lblAccount.Text = "Billing Account";
			this.lblAccount.Visible = false;
			// 
			// txtAccount
			// 
			this.txtAccount.ButtonsRight.Add(editorButton1);
			this.txtAccount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "AccountCode", true));
			this.txtAccount.Location = new System.Drawing.Point(112, 61);
			this.txtAccount.MaxLength = 25;
			this.txtAccount.Name = "txtAccount";
			this.txtAccount.ReadOnly = true;
			this.txtAccount.Size = new System.Drawing.Size(200, 21);
			this.txtAccount.TabIndex = 7;
			this.txtAccount.TabStop = false;
			this.txtAccount.Text = "01";
			this.txtAccount.Visible = false;
			this.txtAccount.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.BillingAccountLookup);
			// 
			// lblCustomerName
			// 
			this.lblCustomerName.BackColor = System.Drawing.Color.Transparent;
			this.lblCustomerName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "CustomerName", true));
			this.lblCustomerName.Location = new System.Drawing.Point(330, 38);
			this.lblCustomerName.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
			this.lblCustomerName.Name = "lblCustomerName";
			this.lblCustomerName.Size = new System.Drawing.Size(258, 13);
			this.lblCustomerName.TabIndex = 5;
			this.lblCustomerName.Text = "1";
			// 
			// lblCustomer
			// 
			this.lblCustomer.AutoSize = true;
			this.lblCustomer.BackColor = System.Drawing.Color.Transparent;
			this.lblCustomer.Location = new System.Drawing.Point(5, 38);
			this.lblCustomer.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblCustomer.Name = "lblCustomer";
			this.lblCustomer.Size = new System.Drawing.Size(47, 13);
			this.lblCustomer.TabIndex = 3;
			this.lblCustomer.Text = "Account";
			// 
			// txtCustomer
			// 
			this.txtCustomer.ButtonsRight.Add(lookupCustomerTextEditorButton);
			this.txtCustomer.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "CustomerCode", true));
			this.txtCustomer.Location = new System.Drawing.Point(112, 34);
			this.txtCustomer.MaxLength = 25;
			this.txtCustomer.Name = "txtCustomer";
			this.txtCustomer.ReadOnly = true;
			this.txtCustomer.Size = new System.Drawing.Size(200, 21);
			this.txtCustomer.TabIndex = 4;
			this.txtCustomer.TabStop = false;
			this.txtCustomer.Text = "01";
			this.txtCustomer.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.AccountLookup);
			// 
			// lblRmsCustomerName
			// 
			this.lblRmsCustomerName.BackColor = System.Drawing.Color.Transparent;
			this.lblRmsCustomerName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "RmsContactName", true));
			this.lblRmsCustomerName.Location = new System.Drawing.Point(330, 11);
			this.lblRmsCustomerName.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
			this.lblRmsCustomerName.Name = "lblRmsCustomerName";
			this.lblRmsCustomerName.Size = new System.Drawing.Size(258, 13);
			this.lblRmsCustomerName.TabIndex = 2;
			this.lblRmsCustomerName.Text = "1";
			// 
			// lblRmsCustomer
			// 
			this.lblRmsCustomer.AutoSize = true;
			this.lblRmsCustomer.BackColor = System.Drawing.Color.Transparent;
			this.lblRmsCustomer.Location = new System.Drawing.Point(5, 11);
			this.lblRmsCustomer.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblRmsCustomer.Name = "lblRmsCustomer";
			this.lblRmsCustomer.Size = new System.Drawing.Size(51, 13);
			this.lblRmsCustomer.TabIndex = 0;
			this.lblRmsCustomer.Text = "Customer";
			// 
			// txtRmsCustomer
			// 
			lookupRmsCustomerTextEditorButton.Visible = false;
			this.txtRmsCustomer.ButtonsRight.Add(lookupRmsCustomerTextEditorButton);
			this.txtRmsCustomer.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "RmsContactCode", true));
			this.txtRmsCustomer.Location = new System.Drawing.Point(112, 7);
			this.txtRmsCustomer.MaxLength = 25;
			this.txtRmsCustomer.Name = "txtRmsCustomer";
			this.txtRmsCustomer.ReadOnly = true;
			this.txtRmsCustomer.Size = new System.Drawing.Size(200, 21);
			this.txtRmsCustomer.TabIndex = 1;
			this.txtRmsCustomer.TabStop = false;
			this.txtRmsCustomer.Text = "01";
			// 
			// numAmountPCT
			// 
			this.numAmountPCT.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsMain, "AmountPCT", true));
			this.numAmountPCT.Location = new System.Drawing.Point(112, 203);
			this.numAmountPCT.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			this.numAmountPCT.Name = "numAmountPCT";
			this.numAmountPCT.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.numAmountPCT.Size = new System.Drawing.Size(100, 21);
			this.numAmountPCT.TabIndex = 19;
			// 
			// ctlAccountTransaction
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ultraTC);
			this.Name = "ctlAccountTransaction";
			this.Size = new System.Drawing.Size(600, 380);
			this.ultraTC2.ResumeLayout(false);
			this.ultraTC2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbPayment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbApplication)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.datAccountClosingDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAccountAvailableCredit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAccountBalanceDue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAccountCreditLimit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAccountBalance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbAccountStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numBalance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.datDueDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReference)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbLedgerType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.datPostingDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAccount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRmsCustomer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAmountPCT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtArCustomerPhone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtArCustomerCountry)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRmsCustomerPhone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtArCustomerZip)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtArCustomerState)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtArCustomerCity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtArCustomerAddress2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtArCustomerAddress1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRmsCustomerCountry)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRmsCustomerZip)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRmsCustomerState)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRmsCustomerCity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRmsCustomerAddress2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRmsCustomerAddress1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtArCustomerFullName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRmsCustomerFullName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtArCustomerCompany)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRmsCustomerCompany)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTC)).EndInit();
			this.ultraTC.ResumeLayout(false);
			this.ultraTC1.ResumeLayout(false);
			this.ultraTC1.PerformLayout();
			this.ResumeLayout(false);

	}//InitializeComponent()

	#region Controls
	private UltraTabControl ultraTC;
	private UltraTabSharedControlsPage ultraSCP;        // ultraTC0
	private UltraTabPageControl ultraTC1;              	      // transaction
	private UltraTabPageControl ultraTC2;    // customer
	private Label lblRmsCustomer;
	private Label lblCustomer;
	private Label lblRmsCustomerName;
	private UltraTextEditor txtRmsCustomer;
	private Label lblCustomerName;
	private Label lblAccountName;
	private Label lblAccount;
	private UltraTextEditor txtCustomer;
	private UltraTextEditor txtAccount;
	private UltraTextEditor txtRmsCustomerCompany;
	private Label lblCustomerCompany;
	private UltraTextEditor txtArCustomerCompany;
	private Label lblARC;
	private Label lblRMSC;
	private Label lblCustomerAddress;
	private UltraTextEditor txtRmsCustomerAddress1;
	private UltraTextEditor txtArCustomerAddress1;
	private UltraTextEditor txtArCustomerFullName;
	private Label lblCustomerFullName;
	private UltraTextEditor txtRmsCustomerFullName;
	private UltraTextEditor txtArCustomerAddress2;
	private UltraTextEditor txtRmsCustomerAddress2;
	private UltraTextEditor txtArCustomerCity;
	private UltraTextEditor txtRmsCustomerCity;
	private Label lblCustomerCity;
	private UltraTextEditor txtRmsCustomerState;
	private Label lblCustomerState;
	private UltraTextEditor txtArCustomerState;
	private Label lblCustomerZip;
	private UltraTextEditor txtRmsCustomerZip;
	private UltraTextEditor txtArCustomerZip;
	private UltraTextEditor txtRmsCustomerCountry;
	private UltraTextEditor txtArCustomerCountry;
	private Label lblCustomerCountry;
	private UltraTextEditor txtArCustomerPhone;
	private Label lblCustomerPhone;
	private UltraTextEditor txtRmsCustomerPhone;
	private UltraComboEditor cmbPayment;
	private Label lblPayment;
	private Label lblAccountClosingDate;
	private UltraDateTimeEditor datAccountClosingDate;
	private UltraNumericEditor numAccountAvailableCredit;
	private Label lblAccountBalanceDue;
	private UltraNumericEditor numAccountBalanceDue;
	private Label lblAccountCreditLimit;
	private UltraNumericEditor numAccountCreditLimit;
	private Label lblAccountBalance;
	private UltraNumericEditor numAccountBalance;
	private Label lblStatus;
	private UltraComboEditor cmbAccountStatus;
	private Label lblBalance;
	private UltraNumericEditor numBalance;
	private Label lblDueDate;
	private UltraDateTimeEditor datDueDate;
	private Label lblDescription;
	private UltraTextEditor txtDescription;
	private Label lblReference;
	private UltraTextEditor txtReference;
	private Label lblAmount;
	private UltraNumericEditor numAmount;
	private Label lblLedgerType;
	private UltraComboEditor cmbLedgerType;
	private Label lblAccountAvailableCredit;
	private Label lblPostingDate;
	private UltraDateTimeEditor datPostingDate;
	private Label lblApplication;
	private UltraComboEditor cmbApplication;
	private Label lblAccLabel;                                    // Account: label in upper right
	private System.ComponentModel.IContainer components = null;
	private UltraNumericEditor numAmountPCT;
	/// <summary>
	/// At design time its DataSource is the row type, which lets the bindings resolve property
	/// names; Open replaces it with the actual row.
	/// </summary>
	private System.Windows.Forms.BindingSource bsMain;
	/// <summary>
	/// Checked state of this button is what UpdateSummaryType writes into CustomerSummary, where
	/// true selects index 1, the customer, in AccountChanged.
	/// </summary>
	private System.Windows.Forms.RadioButton optCustomer;
	private System.Windows.Forms.RadioButton optAccount;
	#endregion Controls
	#endregion Form Code
}//ctlAccountTransaction
}//MELDADEX.RMS.AR.Forms
