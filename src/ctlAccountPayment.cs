/*
 * Shows and edits one account journal entry through a BindingSource bound to a borAccountJournal.
 * Callers call Init first, which fills the combo lists and sets currency masks, and then Open for
 * each journal row. Open lays out the header rows according to whether an RMS contact is attached,
 * binds the row, and runs CtrlChanged. CtrlChanged decides whether a separate billing account is
 * shown and pushes the radio choice into CustomerSummary. AccountChanged then colours fields red
 * or green from the journal's error flags, and radio changes repeat those last two steps.
 */
using MELDADEX.RMS.AddIn;
using MELDADEX.APP.Forms;
using MELDADEX.APP.Common;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using System;
using System.Windows.Forms;
using System.Linq;
using AJ = MELDADEX.AR.Common.rhAccountJournal;
using AL = MELDADEX.AR.Common.rhAccountLink;
using MELDADEX.RMS.AR.BO;
using MELDADEX.AR.Common;
using MELDADEX.AR.DB;
using MELDADEX.AR.AddIn;

namespace MELDADEX.RMS.AR.Forms
{

  public class ctlAccountPayment : UserControl
	{
		public ctlAccountPayment()
		{
			InitializeComponent();

			// Index 0 relies on InitializeComponent having added one right-hand editor button to
			// each of these text editors.
			this.txtCustomer.ButtonsRight[0].Appearance.Image = ImgAppCore.Lookup;
			this.txtAccount.ButtonsRight[0].Appearance.Image = ImgAppCore.Lookup;
			numAmount.Enter += new EventHandler(FormHelper.EnterNumberEditor);
			this.KeyUp += new KeyEventHandler(ctlAccountPayment_KeyUp);
			m_accJournalMedia = new BindingSrcExt(accJournalBindingSource);
		}

		private readonly BindingSrcExt m_accJournalMedia;

		private boAccountJournal mJournalBO;
		/// <summary>
		/// Set only by Open; CtrlChanged, AccountChanged and setCustomerSummary dereference it
		/// without a null check, so Open must run before any of them.
		/// </summary>
		private borAccountJournal mAccountJournal;
		private ModuleContext mCTX;

		/// <summary>
		/// Must run before Open, since it fills the value lists that the bound combos need to
		/// display their values.
		/// </summary>
		public void Init(ModuleContext CTX, boAccountJournal BO)
		{
			mCTX = CTX;
			mJournalBO = BO;

			this.cmbLedgerType.Items.Clear();
			// Only Payment and Adjustment are offered; each item's data value is the enum member
			// and its display text comes from the option text table.
			this.cmbLedgerType.Items.Add(AccountLedgerType.Payment, rhAccountJournal.Option.Value.LedgerType(AccountLedgerType.Payment));
      this.cmbLedgerType.Items.Add(AccountLedgerType.Adjustment, rhAccountJournal.Option.Value.LedgerType(AccountLedgerType.Adjustment));

			FormOptionText.StringToValueListCollection(typeof(AccountApplicationMethod), this.cmbApplication.Items, rhAccountJournal.Option.Text.ApplicationMethod());
			FormOptionText.StringToValueListCollection(typeof(AccountStatus), this.cmbAccountStatus.Items, rhAccount.Option.Text.Status());

			var mask = FormHelper.GetCurrencyMask();
			this.numAmount.MaskInput = mask;
			this.numAccountBalance.MaskInput = mask;
			this.numAccountBalanceDue.MaskInput = mask;
			this.numAccountAvailableCredit.MaskInput = mask;
			this.numAccountCreditLimit.MaskInput = mask;
			// Credit limit shows zero until a bound row supplies its value.
			this.numAccountCreditLimit.Value = 0;
		}

		/// <summary>
		/// Rearranges and binds the control for one journal row; each call replaces the previous
		/// row.
		/// </summary>
		public void Open(borAccountJournal BOR)
		{
			mAccountJournal = BOR;
			// The Customer tab caption and the RMS contact label share the link type text.
			this.ultraTC.Tabs[1].Text = this.lblRmsCustomer.Text = AL.Option.Value.LinkType(BOR.RmsContactType);
			// With an RMS contact, the RMS row takes the top slot and the customer and account
			// rows move down 27 pixels; without one they move up and the Customer tab is hidden.
			if (BOR.RmsContact != null)
			{
				lblCustomer.Location = new System.Drawing.Point(5, 38);
				this.txtCustomer.Location = new System.Drawing.Point(112, 34);
				lblCustomerName.Location = new System.Drawing.Point(330, 38);
				this.lblAccount.Location = new System.Drawing.Point(5, 65);
				this.txtAccount.Location = new System.Drawing.Point(112, 61);
				this.lblAccountName.Location = new System.Drawing.Point(330, 65);
				this.ultraTC.Tabs[1].Visible = this.txtRmsCustomer.Visible = this.lblRmsCustomer.Visible = this.lblRmsCustomerName.Visible = true;
				this.lblRMSC.Text = OptionText.GetText(ResArText.Text("WZD_ACCOUNT_ORIGIN"), BOR.RmsContactOrigin) + ":";
			}
			else
			{
				lblCustomer.Location = new System.Drawing.Point(5, 11);
				this.txtCustomer.Location = new System.Drawing.Point(112, 7);
				lblCustomerName.Location = new System.Drawing.Point(330, 11);
				this.lblAccount.Location = new System.Drawing.Point(5, 38);
				this.txtAccount.Location = new System.Drawing.Point(112, 34);
				this.lblAccountName.Location = new System.Drawing.Point(330, 38);
				this.ultraTC.Tabs[1].Visible = this.txtRmsCustomer.Visible = this.lblRmsCustomer.Visible = this.lblRmsCustomerName.Visible = false;
				this.lblRMSC.Text = null;
			}
			// The Payment tab is reselected each time because the Customer tab may just have been
			// hidden.
			ultraTC.Tabs[0].Selected = true;

			// The row is bound only after layout, and CtrlChanged runs last because it reads the
			// newly set journal.
			accJournalBindingSource.DataSource = BOR;
			this.CtrlChanged();
		}

		public void Activate()
		{
      this.numAmount.Focus();
		}

		/// <summary>
		/// Example: AccountID 12 with CustomerID 5 shows the billing account row and the
		/// Account/Customer radios; AccountID 0, or an AccountID equal to CustomerID, hides them
		/// and shows the plain label instead.
		/// </summary>
		private void CtrlChanged()
		{
			var isAccount = (mAccountJournal.AccountID != 0 && mAccountJournal.AccountID != mAccountJournal.CustomerID);
			this.lblAccount.Visible = isAccount;
			this.txtAccount.Visible = isAccount;
			this.lblAccountName.Visible = isAccount;
			this.optAccount.Visible = isAccount;
			this.optCustomer.Visible = isAccount;
			this.lblAccLabel.Visible = !isAccount;
			// setCustomerSummary runs first because AccountChanged reads CustomerSummary to choose
			// which error flags colour the summary fields.
			this.setCustomerSummary();
			this.AccountChanged();
		}

		/// <summary>
		/// Public so the hosting form can refresh the colours after the journal's values change.
		/// </summary>
		public void AccountChanged()
		{
      if (mAccountJournal.ErrorPostingDate)
        this.datPostingDate.Appearance.ForeColor = System.Drawing.Color.Red;
      else
        this.datPostingDate.Appearance.ForeColor = System.Drawing.Color.Green;

			// Index 0 holds the account flags and index 1 the customer flags; with CustomerSummary
			// true, summaryCustomer is 1, so the customer's status error colours the status combo.
			var errorStatus = new[] { mAccountJournal.ErrorAccountStatus, mAccountJournal.ErrorCustomerStatus };
			var errorAvailableCredit = new[] { mAccountJournal.ErrorAccountAvailableCredit, mAccountJournal.ErrorCustomerAvailableCredit };
			var summaryCustomer = mAccountJournal.CustomerSummary ? 1 : 0;

			if (errorStatus[summaryCustomer])
				this.cmbAccountStatus.Appearance.ForeColor = System.Drawing.Color.Red;
			else
				this.cmbAccountStatus.Appearance.ForeColor = System.Drawing.Color.Green;

			if (errorAvailableCredit[summaryCustomer])
				this.numAccountAvailableCredit.Appearance.ForeColor = System.Drawing.Color.Red;
			else
				this.numAccountAvailableCredit.Appearance.ForeColor = System.Drawing.Color.Green;

			// The radio colours reflect each side's own errors whichever side is selected, so both
			// problems stay visible.
			if (errorStatus[0] || errorAvailableCredit[0])
				this.optAccount.ForeColor = System.Drawing.Color.Red;
			else
				this.optAccount.ForeColor = System.Drawing.Color.Green;

			// The label stands in for the radios when there is no separate account, so it takes
			// the account colour.
			this.lblAccLabel.ForeColor = this.optAccount.ForeColor;

			if (errorStatus[1] || errorAvailableCredit[1])
				this.optCustomer.ForeColor = System.Drawing.Color.Red;
			else
				this.optCustomer.ForeColor = System.Drawing.Color.Green;

			// Ledger type can be changed only while the balance is negative; for example -25
			// leaves it editable, while 0 or 40 locks it to the bound value.
			this.cmbLedgerType.ReadOnly = mAccountJournal.AccountBalance >= 0;
		}

		/// <summary>
		/// The null check ignores clicks before Open; the click opens the account card for the
		/// customer ID.
		/// </summary>
		private void txtCustomer_EditorButtonClick(object sender, EditorButtonEventArgs e)
		{
			if (mAccountJournal == null)
        return;
			this.mCTX.Card.Account(mAccountJournal.CustomerID);
		}

		private void txtAccount_EditorButtonClick(object sender, EditorButtonEventArgs e)
		{
			if (mAccountJournal == null)
        return;
			mCTX.Card.Account(mAccountJournal.AccountID);
		}

		private void ctlAccountPayment_KeyUp(object sender, KeyEventArgs e)
		{
			FormHelper.HandleEscapeKey(this, e);
		}

		/// <summary>
		/// Both radios share this handler, so one switch can raise it for each radio.
		/// </summary>
		private void optSelection_CheckedChanged(object sender, EventArgs e)
		{
			setCustomerSummary();
			AccountChanged();
		}

		/// <summary>
		/// Writes only when the value differs, so a repeated call leaves the journal untouched.
		/// </summary>
		private void setCustomerSummary()
		{
			if (mAccountJournal.CustomerSummary == this.optCustomer.Checked)
        return;
			mAccountJournal.CustomerSummary = this.optCustomer.Checked;
		}

		/// <summary>
		/// components owns the binding source, so disposing it releases the binding source as well.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Designer layout. The Payment page binds amount, ledger type, reference, description and
		/// application method as editable fields, and the rest are read-only. The Customer page
		/// shows RMS contact fields beside A/R customer fields. Amount binds to AmountABS with a
		/// minimum of zero.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
			Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
			Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.ultraTC1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.optCustomer = new System.Windows.Forms.RadioButton();
			this.optAccount = new System.Windows.Forms.RadioButton();
			this.lblApplication = new System.Windows.Forms.Label();
			this.cmbApplication = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.accJournalBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.lblAccountClosingDate = new System.Windows.Forms.Label();
			this.datAccountClosingDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.numAccountAvailableCredit = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.lblAccountBalanceDue = new System.Windows.Forms.Label();
			this.numAccountBalanceDue = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.lblCreditLimit = new System.Windows.Forms.Label();
			this.numAccountCreditLimit = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.lblAccountBalance = new System.Windows.Forms.Label();
			this.numAccountBalance = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.lblAccountStatus = new System.Windows.Forms.Label();
			this.cmbAccountStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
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
			this.ultraTC0 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ultraTC1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbApplication)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.accJournalBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.datAccountClosingDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAccountAvailableCredit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAccountBalanceDue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAccountCreditLimit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAccountBalance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbAccountStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.datDueDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReference)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbLedgerType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.datPostingDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAccount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRmsCustomer)).BeginInit();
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
			this.SuspendLayout();
			//
			// ultraTC1
			//
			this.ultraTC1.Controls.Add(this.optCustomer);
			this.ultraTC1.Controls.Add(this.optAccount);
			this.ultraTC1.Controls.Add(this.lblApplication);
			this.ultraTC1.Controls.Add(this.cmbApplication);
			this.ultraTC1.Controls.Add(this.lblAccountClosingDate);
			this.ultraTC1.Controls.Add(this.datAccountClosingDate);
			this.ultraTC1.Controls.Add(this.numAccountAvailableCredit);
			this.ultraTC1.Controls.Add(this.lblAccountBalanceDue);
			this.ultraTC1.Controls.Add(this.numAccountBalanceDue);
			this.ultraTC1.Controls.Add(this.lblCreditLimit);
			this.ultraTC1.Controls.Add(this.numAccountCreditLimit);
			this.ultraTC1.Controls.Add(this.lblAccountBalance);
			this.ultraTC1.Controls.Add(this.numAccountBalance);
			this.ultraTC1.Controls.Add(this.lblAccountStatus);
			this.ultraTC1.Controls.Add(this.cmbAccountStatus);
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
			this.optCustomer.CheckedChanged += new System.EventHandler(this.optSelection_CheckedChanged);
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
			this.optAccount.CheckedChanged += new System.EventHandler(this.optSelection_CheckedChanged);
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
			this.cmbApplication.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.accJournalBindingSource, "ApplicationMethod", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cmbApplication.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cmbApplication.Location = new System.Drawing.Point(447, 320);
			this.cmbApplication.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
			this.cmbApplication.Name = "cmbApplication";
			this.cmbApplication.Size = new System.Drawing.Size(141, 21);
			this.cmbApplication.TabIndex = 81;
			//
			// accJournalBindingSource
			//
			this.accJournalBindingSource.DataSource = typeof(borAccountJournal);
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
			this.datAccountClosingDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.accJournalBindingSource, "SummaryClosingDate", true));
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
			this.numAccountAvailableCredit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.accJournalBindingSource, "SummaryAvailableCredit", true));
			this.numAccountAvailableCredit.FormatString = "c";
			this.numAccountAvailableCredit.Location = new System.Drawing.Point(447, 257);
			this.numAccountAvailableCredit.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			this.numAccountAvailableCredit.Name = "numAccountAvailableCredit";
			this.numAccountAvailableCredit.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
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
			this.numAccountBalanceDue.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.accJournalBindingSource, "SummaryBalanceDue", true));
			this.numAccountBalanceDue.FormatString = "c";
			this.numAccountBalanceDue.Location = new System.Drawing.Point(447, 176);
			this.numAccountBalanceDue.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			this.numAccountBalanceDue.Name = "numAccountBalanceDue";
			this.numAccountBalanceDue.Nullable = true;
			this.numAccountBalanceDue.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.numAccountBalanceDue.ReadOnly = true;
			this.numAccountBalanceDue.Size = new System.Drawing.Size(100, 21);
			this.numAccountBalanceDue.TabIndex = 58;
			this.numAccountBalanceDue.TabStop = false;
			//
			// lblCreditLimit
			//
			this.lblCreditLimit.AutoSize = true;
			this.lblCreditLimit.BackColor = System.Drawing.Color.Transparent;
			this.lblCreditLimit.Location = new System.Drawing.Point(330, 234);
			this.lblCreditLimit.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
			this.lblCreditLimit.MaximumSize = new System.Drawing.Size(110, 0);
			this.lblCreditLimit.MinimumSize = new System.Drawing.Size(110, 0);
			this.lblCreditLimit.Name = "lblCreditLimit";
			this.lblCreditLimit.Size = new System.Drawing.Size(110, 13);
			this.lblCreditLimit.TabIndex = 61;
			this.lblCreditLimit.Text = "Credit Limit";
			//
			// numAccountCreditLimit
			//
			this.numAccountCreditLimit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.accJournalBindingSource, "SummaryCreditLimit", true));
			this.numAccountCreditLimit.FormatString = "c";
			this.numAccountCreditLimit.Location = new System.Drawing.Point(447, 230);
			this.numAccountCreditLimit.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			this.numAccountCreditLimit.Name = "numAccountCreditLimit";
			this.numAccountCreditLimit.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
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
			this.numAccountBalance.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.accJournalBindingSource, "SummaryBalance", true));
			this.numAccountBalance.FormatString = "c";
			this.numAccountBalance.Location = new System.Drawing.Point(447, 203);
			this.numAccountBalance.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			this.numAccountBalance.Name = "numAccountBalance";
			this.numAccountBalance.Nullable = true;
			this.numAccountBalance.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.numAccountBalance.ReadOnly = true;
			this.numAccountBalance.Size = new System.Drawing.Size(100, 21);
			this.numAccountBalance.TabIndex = 60;
			this.numAccountBalance.TabStop = false;
			//
			// lblAccountStatus
			//
			this.lblAccountStatus.AutoSize = true;
			this.lblAccountStatus.BackColor = System.Drawing.Color.Transparent;
			this.lblAccountStatus.Location = new System.Drawing.Point(330, 126);
			this.lblAccountStatus.MaximumSize = new System.Drawing.Size(110, 0);
			this.lblAccountStatus.MinimumSize = new System.Drawing.Size(110, 0);
			this.lblAccountStatus.Name = "lblAccountStatus";
			this.lblAccountStatus.Size = new System.Drawing.Size(110, 13);
			this.lblAccountStatus.TabIndex = 53;
			this.lblAccountStatus.Text = "Status";
			//
			// cmbAccountStatus
			//
			this.cmbAccountStatus.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.accJournalBindingSource, "SummaryStatus", true));
			this.cmbAccountStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cmbAccountStatus.Location = new System.Drawing.Point(447, 122);
			this.cmbAccountStatus.Name = "cmbAccountStatus";
			this.cmbAccountStatus.ReadOnly = true;
			this.cmbAccountStatus.Size = new System.Drawing.Size(141, 21);
			this.cmbAccountStatus.TabIndex = 54;
			this.cmbAccountStatus.TabStop = false;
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
			this.datDueDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.accJournalBindingSource, "DueDate", true));
			this.datDueDate.DateTime = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
			this.datDueDate.FormatString = "";
			this.datDueDate.Location = new System.Drawing.Point(112, 122);
			this.datDueDate.MaskInput = "{date}";
			this.datDueDate.Name = "datDueDate";
			this.datDueDate.ReadOnly = true;
			this.datDueDate.Size = new System.Drawing.Size(100, 21);
			this.datDueDate.TabIndex = 13;
			this.datDueDate.TabStop = false;
			this.datDueDate.Value = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
			//
			// lblDescription
			//
			this.lblDescription.AutoSize = true;
			this.lblDescription.BackColor = System.Drawing.Color.Transparent;
			this.lblDescription.Location = new System.Drawing.Point(5, 234);
			this.lblDescription.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblDescription.MinimumSize = new System.Drawing.Size(100, 0);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(100, 13);
			this.lblDescription.TabIndex = 22;
			this.lblDescription.Text = "Description";
			//
			// txtDescription
			//
			this.txtDescription.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.accJournalBindingSource, "Description", true));
			this.txtDescription.Location = new System.Drawing.Point(112, 230);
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
			this.lblReference.Location = new System.Drawing.Point(5, 207);
			this.lblReference.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblReference.MinimumSize = new System.Drawing.Size(100, 0);
			this.lblReference.Name = "lblReference";
			this.lblReference.Size = new System.Drawing.Size(100, 13);
			this.lblReference.TabIndex = 20;
			this.lblReference.Text = "Reference";
			//
			// txtReference
			//
			this.txtReference.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.accJournalBindingSource, "Reference", true));
			this.txtReference.Location = new System.Drawing.Point(112, 203);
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
			this.numAmount.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.accJournalBindingSource, "AmountABS", true));
			this.numAmount.FormatString = "c";
			this.numAmount.Location = new System.Drawing.Point(112, 176);
			this.numAmount.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			this.numAmount.MinValue = 0;
			this.numAmount.Name = "numAmount";
			this.numAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.numAmount.Size = new System.Drawing.Size(100, 21);
			this.numAmount.TabIndex = 17;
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
			this.cmbLedgerType.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.accJournalBindingSource, "LedgerType", true));
			this.cmbLedgerType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cmbLedgerType.Location = new System.Drawing.Point(112, 149);
			this.cmbLedgerType.Name = "cmbLedgerType";
			this.cmbLedgerType.Size = new System.Drawing.Size(160, 21);
			this.cmbLedgerType.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
			this.cmbLedgerType.TabIndex = 15;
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
			this.datPostingDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.accJournalBindingSource, "PostingDate", true));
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
			this.lblAccountName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.accJournalBindingSource, "AccountName", true));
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
			this.txtAccount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.accJournalBindingSource, "AccountCode", true));
			this.txtAccount.Location = new System.Drawing.Point(112, 61);
			this.txtAccount.MaxLength = 25;
			this.txtAccount.Name = "txtAccount";
			this.txtAccount.ReadOnly = true;
			this.txtAccount.Size = new System.Drawing.Size(200, 21);
			this.txtAccount.TabIndex = 7;
			this.txtAccount.TabStop = false;
			this.txtAccount.Text = "01";
			this.txtAccount.Visible = false;
			this.txtAccount.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtAccount_EditorButtonClick);
			//
			// lblCustomerName
			//
			this.lblCustomerName.BackColor = System.Drawing.Color.Transparent;
			this.lblCustomerName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.accJournalBindingSource, "CustomerName", true));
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
			this.txtCustomer.ButtonsRight.Add(editorButton2);
			this.txtCustomer.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.accJournalBindingSource, "CustomerCode", true));
			this.txtCustomer.Location = new System.Drawing.Point(112, 34);
			this.txtCustomer.MaxLength = 25;
			this.txtCustomer.Name = "txtCustomer";
			this.txtCustomer.ReadOnly = true;
			this.txtCustomer.Size = new System.Drawing.Size(200, 21);
			this.txtCustomer.TabIndex = 4;
			this.txtCustomer.TabStop = false;
			this.txtCustomer.Text = "01";
			this.txtCustomer.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtCustomer_EditorButtonClick);
			//
			// lblRmsCustomerName
			//
			this.lblRmsCustomerName.BackColor = System.Drawing.Color.Transparent;
			this.lblRmsCustomerName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.accJournalBindingSource, "RmsContactName", true));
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
			editorButton3.Visible = false;
			this.txtRmsCustomer.ButtonsRight.Add(editorButton3);
			this.txtRmsCustomer.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.accJournalBindingSource, "RmsContactCode", true));
			this.txtRmsCustomer.Location = new System.Drawing.Point(112, 7);
			this.txtRmsCustomer.MaxLength = 25;
			this.txtRmsCustomer.Name = "txtRmsCustomer";
			this.txtRmsCustomer.ReadOnly = true;
			this.txtRmsCustomer.Size = new System.Drawing.Size(200, 21);
			this.txtRmsCustomer.TabIndex = 1;
			this.txtRmsCustomer.TabStop = false;
			this.txtRmsCustomer.Text = "01";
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
			this.txtArCustomerPhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.accJournalBindingSource, "CustomerAddressPhone", true));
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
			this.txtArCustomerCountry.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.accJournalBindingSource, "CustomerAddressCountry", true));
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
			this.lblCustomerPhone.Location = new System.Drawing.Point(3, 263);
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
			this.txtRmsCustomerPhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.accJournalBindingSource, "RmsContactPhone", true));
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
			this.txtArCustomerZip.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.accJournalBindingSource, "CustomerAddressZip", true));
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
			this.txtArCustomerState.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.accJournalBindingSource, "CustomerAddressState", true));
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
			this.txtArCustomerCity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.accJournalBindingSource, "CustomerAddressCity", true));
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
			this.txtArCustomerAddress2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.accJournalBindingSource, "CustomerAddressLine2", true));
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
			this.txtArCustomerAddress1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.accJournalBindingSource, "CustomerAddressLine1", true));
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
			this.txtRmsCustomerCountry.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.accJournalBindingSource, "RmsContactCountry", true));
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
			this.txtRmsCustomerZip.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.accJournalBindingSource, "RmsContactZip", true));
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
			this.txtRmsCustomerState.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.accJournalBindingSource, "RmsContactState", true));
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
			this.txtRmsCustomerCity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.accJournalBindingSource, "RmsContactCity", true));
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
			this.txtRmsCustomerAddress2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.accJournalBindingSource, "RmsContactAddress2", true));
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
			this.txtRmsCustomerAddress1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.accJournalBindingSource, "RmsContactAddress1", true));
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
			this.txtArCustomerFullName.AcceptsReturn = true;
			this.txtArCustomerFullName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.accJournalBindingSource, "CustomerFullName", true));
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
			this.txtRmsCustomerFullName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.accJournalBindingSource, "RmsContactFullName", true));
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
			this.txtArCustomerCompany.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.accJournalBindingSource, "CustomerCompany", true));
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
			this.txtRmsCustomerCompany.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.accJournalBindingSource, "RmsContactCompany", true));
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
			this.ultraTC.Controls.Add(this.ultraTC0);
			this.ultraTC.Controls.Add(this.ultraTC1);
			this.ultraTC.Controls.Add(this.ultraTC2);
			this.ultraTC.Location = new System.Drawing.Point(4, 4);
			this.ultraTC.Name = "ultraTC";
			this.ultraTC.SharedControlsPage = this.ultraTC0;
			this.ultraTC.Size = new System.Drawing.Size(597, 373);
			this.ultraTC.TabIndex = 0;
			ultraTab1.TabPage = this.ultraTC1;
			ultraTab1.Text = "Payment";
			ultraTab2.TabPage = this.ultraTC2;
			ultraTab2.Text = "Customer";
			this.ultraTC.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
				ultraTab1,
				ultraTab2});
			//
			// ultraTC0
			//
			this.ultraTC0.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTC0.Name = "ultraTC0";
			this.ultraTC0.Size = new System.Drawing.Size(593, 347);
			//
			// ctlAccountPayment
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ultraTC);
			this.Name = "ctlAccountPayment";
			this.Size = new System.Drawing.Size(600, 380);
			this.ultraTC1.ResumeLayout(false);
			this.ultraTC1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbApplication)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.accJournalBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.datAccountClosingDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAccountAvailableCredit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAccountBalanceDue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAccountCreditLimit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAccountBalance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbAccountStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.datDueDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReference)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbLedgerType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.datPostingDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAccount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRmsCustomer)).EndInit();
			this.ultraTC2.ResumeLayout(false);
			this.ultraTC2.PerformLayout();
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
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Tabs[0] is Payment and Tabs[1] is Customer; Open addresses them by these indexes.
		/// </summary>
		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTC;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTC0;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTC1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTC2;
		private System.Windows.Forms.Label lblRmsCustomerName;
		private System.Windows.Forms.Label lblRmsCustomer;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRmsCustomer;
		private System.Windows.Forms.Label lblAccountName;
		private System.Windows.Forms.Label lblAccount;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAccount;
		private System.Windows.Forms.Label lblCustomerName;
		private System.Windows.Forms.Label lblCustomer;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCustomer;
		private System.Windows.Forms.Label lblPostingDate;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor datPostingDate;
		private System.Windows.Forms.Label lblAccLabel;
		private System.Windows.Forms.Label lblAccountClosingDate;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor datAccountClosingDate;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numAccountAvailableCredit;
		private System.Windows.Forms.Label lblAccountBalanceDue;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numAccountBalanceDue;
		private System.Windows.Forms.Label lblCreditLimit;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numAccountCreditLimit;
		private System.Windows.Forms.Label lblAccountBalance;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numAccountBalance;
		private System.Windows.Forms.Label lblAccountStatus;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbAccountStatus;
		private System.Windows.Forms.Label lblDueDate;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor datDueDate;
		private System.Windows.Forms.Label lblDescription;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription;
		private System.Windows.Forms.Label lblReference;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtReference;
		private System.Windows.Forms.Label lblAmount;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numAmount;
		private System.Windows.Forms.Label lblLedgerType;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbLedgerType;
		private System.Windows.Forms.Label lblAccountAvailableCredit;
		private System.Windows.Forms.Label lblApplication;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbApplication;
		/// <summary>
		/// The designer sets the data source to typeof(borAccountJournal) so the bindings resolve
		/// their property names before Open assigns a real row.
		/// </summary>
		private System.Windows.Forms.BindingSource accJournalBindingSource;
		private System.Windows.Forms.Label lblARC;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtArCustomerCompany;
		private System.Windows.Forms.Label lblRMSC;
		private System.Windows.Forms.Label lblCustomerCompany;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRmsCustomerCompany;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtArCustomerFullName;
		private System.Windows.Forms.Label lblCustomerFullName;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRmsCustomerFullName;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtArCustomerPhone;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtArCustomerCountry;
		private System.Windows.Forms.Label lblCustomerPhone;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRmsCustomerPhone;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtArCustomerZip;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtArCustomerState;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtArCustomerCity;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtArCustomerAddress2;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtArCustomerAddress1;
		private System.Windows.Forms.Label lblCustomerCountry;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRmsCustomerCountry;
		private System.Windows.Forms.Label lblCustomerZip;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRmsCustomerZip;
		private System.Windows.Forms.Label lblCustomerState;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRmsCustomerState;
		private System.Windows.Forms.Label lblCustomerCity;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRmsCustomerCity;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRmsCustomerAddress2;
		private System.Windows.Forms.Label lblCustomerAddress;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRmsCustomerAddress1;
		/// <summary>
		/// Its Checked state is copied into CustomerSummary; optAccount starts checked, so account
		/// figures are summarised first.
		/// </summary>
		private System.Windows.Forms.RadioButton optCustomer;
		private System.Windows.Forms.RadioButton optAccount;
	} // class
} // namespace
