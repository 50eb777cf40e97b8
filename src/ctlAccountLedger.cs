/*
 * Shows one account journal entry, bound to a borAccountJournal record, together with a summary of
 * its customer or billing account. Call Init first: it stores the module context and journal
 * business object, fills the value lists and sets the currency masks. Open then takes the record,
 * makes fields read-only and shows or hides them by the record's mode, binds it to mBindingSource
 * and runs AfterOpen. AccountChanged turns fields red or green from the record's error flags. The
 * Account/Customer radio buttons set the record's CustomerSummary flag, and the reason combos load
 * their lists only when asked, through LoadList.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MELDADEX.APP.Resources;
using MELDADEX.APP.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using MELDADEX.RMS.AR.BO;
using MELDADEX.RMS.BO;
using MELDADEX.AR.Common;
using MELDADEX.AR.AddIn;
using MELDADEX.AR.DB;

namespace MELDADEX.RMS.AR.Forms
{
	public class ctlAccountLedger : System.Windows.Forms.UserControl
	{
		#region CLASS GLOBALS

		private IContainer components = null;
		/// <summary>
		/// Wraps mBindingSource, so it is created in the constructor after InitializeComponent has
		/// created that binding source.
		/// </summary>
		readonly BindingSrcExt mBS;
		/// <summary>
		/// _CTX and _BO are set by Init, and _BOR by Open. Several handlers read these without a
		/// null check, so Init and Open must run before the user can use the combos.
		/// </summary>
		ModuleContext _CTX;
		boAccountJournal _BO;
		borAccountJournal _BOR;

		#endregion

		#region CONTROLS

		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTC;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Label lblDescription;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription;
		private Label lblReference;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtReference;
		private Label lblAmount;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numAmount;
		private Label lblLedgerType;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbLedgerType;
		private Label lblAccountAvailableCredit;
		private Label lblAccLabel;
		private Label lblAccount;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAccount;
		private Label lblCustomer;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCustomer;
		private RrAdvCombo comReason;
		private Label lblReasonName;
		private Label lblReason;
		private Label lblDueDate;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor datDueDate;
		private Label lblPostingDate;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor datPostingDate;
		private System.Windows.Forms.BindingSource mBindingSource;
		private Label lblBalance;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numBalance;
		private Label lblCustomerName;
		private Label lblAccountName;
		private Label lblApplication;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbApplication;
		private Label lblAccountStatus;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbAccountStatus;
		private Label lblAccountBalanceDue;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numAccountBalanceDue;
		private Label lblCreditLimit;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numAccountCreditLimit;
		private Label lblAccountBalance;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numAccountBalance;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numAccountAvailableCredit;
		private Label lblAccountClosingDate;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor datAccountClosingDate;
		private RrAdvCombo comHold;
		private Label lblHoldName;
		private Label lblHold;
		private Label lblUndoName;
		private Label lblUndo;
		private RrAdvCombo comUndo;
		private RadioButton optCustomer;
		private RadioButton optAccount;

		#endregion

		#region CONSTRUCTOR
		public ctlAccountLedger()
		{
			// Must come first, because every line below uses controls that the designer code
			// creates.
			InitializeComponent();

			// ButtonsRight[0] works only because the designer code adds exactly one editor button
			// to each lookup text box.
			txtAccount.ButtonsRight[0].Appearance.Image = ImgAppCore.Lookup;
			txtCustomer.ButtonsRight[0].Appearance.Image = ImgAppCore.Lookup;
			numAmount.Enter += FormHelper.EnterNumberEditor;

			this.KeyUp += new KeyEventHandler(this_KeyUp);

			mBS = new BindingSrcExt(mBindingSource);

			// comReason and comUndo share the same two handlers, and RrAdvCombo_LoadList tells
			// them apart by control name. comHold is bound but read-only and has no LoadList
			// handler, so it only shows the bound hold reason.
			comReason.AddBinding(mBindingSource, "ReasonCode");
			comReason.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(RrAdvCombo_InitializeLayout);
			comReason.LoadList += new EventHandler(RrAdvCombo_LoadList);

			comUndo.AddBinding(mBindingSource, "UndoReasonCode");
			comUndo.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(RrAdvCombo_InitializeLayout);
			comUndo.LoadList += new EventHandler(RrAdvCombo_LoadList);

			comHold.AddBinding(mBindingSource, "HoldReasonCode");
			comHold.ReadOnly = true;

			SetCaption();
		}

		/// <summary>
		/// Replaces the designer's placeholder texts with resource strings. lblCustomer and
		/// optAccount both receive FRM_NAME_ACCOUNT.
		/// </summary>
		void SetCaption()
		{
			ultraTC.Tabs[0].Text = AppResource.TAB_JOURNAL;
			lblAccount.Text = AppResource.COL_BILLING_ACC;
			lblCustomer.Text = AppResource.FRM_NAME_ACCOUNT;
			lblPostingDate.Text = AppResource.COL_CAP_POSTING_DATE;
			lblDueDate.Text = AppResource.COL_DUE_DATE;
			lblLedgerType.Text = AppResource.LBL_TYPE;
			lblAmount.Text = AppResource.COL_AMOUNT;
			lblBalance.Text = AppResource.COL_BALANCE;
			lblReference.Text = AppResource.INVOICE_LBL_REFERANCE;
			lblDescription.Text = AppResource.LBL_GENERAL_DESCRIPTION;
			lblReason.Text = AppResource.REASONCODE_FORM_CAPTION;
			lblUndo.Text = AppResource.COL_UNDO_REASONID;
			lblHold.Text = AppResource.COL_HOLD_REASONID;
			optAccount.Text = AppResource.FRM_NAME_ACCOUNT;
			optCustomer.Text = AppResource.LBL_CUSTOMER;
			lblAccountStatus.Text = AppResource.LBL_STATUS;
			lblAccountClosingDate.Text = AppResource.COL_CLOSING_DATE;
			lblAccountBalanceDue.Text = AppResource.LBL_BAL_DUE;
			lblAccountBalance.Text = AppResource.COL_BALANCE;
			lblCreditLimit.Text = AppResource.COL_CREDIT_LIMIT;
			lblAccountAvailableCredit.Text = AppResource.LBL_AVA_CREDIT;
			lblApplication.Text = AppResource.COL_APPLIATION_METHOD;
		}

		#endregion

		#region PUBLIC METHOD

		/// <summary>
		/// Fills the ledger type, application method and account status drop-downs from their enum
		/// types and option texts. All six numeric editors get one currency mask, so amounts
		/// display alike.
		/// </summary>
		public void Init(ModuleContext CTX, boAccountJournal BO)
		{
			_CTX = CTX;
			_BO = BO;

			FormOptionText.StringToValueListCollection(typeof(AccountLedgerType), cmbLedgerType.Items, rhAccountJournal.Option.Text.LedgerType(false));
			FormOptionText.StringToValueListCollection(typeof(AccountApplicationMethod), cmbApplication.Items, rhAccountJournal.Option.Text.ApplicationMethod(false));
			FormOptionText.StringToValueListCollection(typeof(AccountStatus), cmbAccountStatus.Items, rhAccount.Option.Text.Status(false));

			string mask = FormHelper.GetCurrencyMask(0, true);
			numAmount.MaskInput = mask;
			numBalance.MaskInput = mask;
			this.numAccountBalance.MaskInput = mask;
			this.numAccountBalanceDue.MaskInput = mask;
			this.numAccountCreditLimit.MaskInput = mask;
			this.numAccountAvailableCredit.MaskInput = mask;
		}

		/// <summary>
		/// Example: in Apply mode the first ro is true, so amount, description, reason and
		/// application become read-only and the hold reason shows. The second ro is false, so the
		/// undo reason stays hidden, the application method stays visible, and the balance caption
		/// becomes AmountToApply.
		/// </summary>
		public void Open(borAccountJournal BOR)
		{
			_BOR = BOR;

			bool ro = (BOR.Mode != borAccountJournalMode.Add);
			this.numAmount.ReadOnly = ro;
			this.txtDescription.ReadOnly = ro;
			this.comReason.ReadOnly = ro;
			this.cmbApplication.ReadOnly = ro;
			this.lblHold.Visible = ro;
			this.comHold.Visible = ro;
			this.lblHoldName.Visible = ro;

			// The undo reason row and the application method row swap visibility: only Undo and
			// Unapply show the undo reason.
			ro = ((BOR.Mode == borAccountJournalMode.Undo) || (BOR.Mode == borAccountJournalMode.Unapply));
			this.lblUndo.Visible = ro;
			this.comUndo.Visible = ro;
			this.lblUndoName.Visible = ro;

			this.cmbApplication.Visible = !ro;
			this.lblApplication.Visible = !ro;

			switch (BOR.Mode)
			{
				case borAccountJournalMode.Apply:
					this.lblBalance.Text = rhAccountJournal.Field.AmountToApply;
					break;
				case borAccountJournalMode.Undo:
					this.lblBalance.Text = rhAccountJournal.Field.AmountToUndo;
					break;
				case borAccountJournalMode.Unapply:
					this.lblBalance.Text = rhAccountJournal.Field.AmountToUnapply;
					break;
				default:
					this.lblBalance.Text = rhAccountJournal.Field.Balance;
					break;
			}
			// _BOR is assigned before the data source is set, because AfterOpen reads it.
			mBindingSource.DataSource = BOR;
			AfterOpen();
		}

		// Since one of the information is not a part of the recordset, this function will be called
		// everytime there is a change in that particular information
		public void AccountChanged()
		{
			// Posting Date
			if (_BOR.ErrorPostingDate)
				this.datPostingDate.Appearance.ForeColor = Color.Red;
			else
				this.datPostingDate.Appearance.ForeColor = Color.Green;

			// Index 0 holds the account's flags and index 1 the customer's, so CustomerSummary
			// picks which pair colours the status and credit editors.
			bool[] statusError = new bool[] { _BOR.ErrorAccountStatus, _BOR.ErrorCustomerStatus };
			bool[] creditError = new bool[] { _BOR.ErrorAccountAvailableCredit, _BOR.ErrorCustomerAvailableCredit };

			// Example: CustomerSummary true, ErrorAccountStatus true, ErrorCustomerStatus false
			// and no credit errors. The status combo turns green, optAccount red and optCustomer
			// green, because each radio label always reflects its own flags.
			int index = _BOR.CustomerSummary ? 1 : 0;

			// Status
			if (statusError[index])
				this.cmbAccountStatus.Appearance.ForeColor = Color.Red;
			else
				this.cmbAccountStatus.Appearance.ForeColor = Color.Green;

			// Available Credit
			if (creditError[index])
				this.numAccountAvailableCredit.Appearance.ForeColor = Color.Red;
			else
				this.numAccountAvailableCredit.Appearance.ForeColor = Color.Green;

			// Account Label
			if (statusError[0] || creditError[0])
				this.optAccount.ForeColor = Color.Red;
			else
				this.optAccount.ForeColor = Color.Green;

			// lblAccLabel takes the radio's place when there is no separate billing account, so it
			// copies optAccount's colour.
			this.lblAccLabel.ForeColor = this.optAccount.ForeColor;

			// Customer Label
			if (statusError[1] || creditError[1])
				this.optCustomer.ForeColor = Color.Red;
			else
				this.optCustomer.ForeColor = Color.Green;
		}

		/// <summary>
		/// The amount is editable only in Add mode, so the focus goes there. In every other mode,
		/// and before any record is opened, the reference box gets focus.
		/// </summary>
		public void Activate()
		{
			if ((_BOR != null) && (_BOR.Mode == borAccountJournalMode.Add))
				numAmount.Focus();
			else
				txtReference.Focus();
		}

		#endregion

		#region EVENT HANDLER

		void this_KeyUp(object sender, KeyEventArgs e)
		{
			FormHelper.HandleEscapeKey(this, e);
		}

		void RrAdvCombo_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			RrAdvCombo comboReason = sender as RrAdvCombo;
			if (null == comboReason)
				return;

			// Gives both reason combos the reason code list's lookup layout, built from the
			// journal business object's context.
			frmReasonCodeListEdit.LayoutLookup(e.Layout, _BO.Context);
		}

		void RrAdvCombo_LoadList(object sender, EventArgs e)
		{
			RrAdvCombo combo = sender as RrAdvCombo;

			if (null == combo)
				return;

			// comUndo gets Unapply or Undo reason codes to match the mode. Any other mode leaves
			// its DataSource unchanged. Every other combo wired to this handler gets Adjust codes.
			if (combo.Name == "comUndo")
			{
				switch (_BOR.Mode)
				{
					case borAccountJournalMode.Unapply:
						combo.DataSource = _BO.CH.Dictionary.ReasonCodes.Select(ReasonCodeTypeEnum.Unapply);
						break;
					case borAccountJournalMode.Undo:
						combo.DataSource = _BO.CH.Dictionary.ReasonCodes.Select(ReasonCodeTypeEnum.Undo);
						break;
				}
			}
			else
				combo.DataSource = _BO.CH.Dictionary.ReasonCodes.Select(ReasonCodeTypeEnum.Adjust);

		}

		void txtCustomer_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			// Does nothing until Open has supplied a record.
			if (_BOR == null)
				return;

			_CTX.Card.Account(_BOR.CustomerID, false);
		}

		void txtAccount_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			if (_BOR == null)
				return;

			_CTX.Card.Account(_BOR.AccountID, false);
		}

		/// <summary>
		/// Both radio buttons use this handler, so one click raises it twice (once for the button
		/// being unchecked, once for the one being checked). UpdateSummaryType writes the flag only
		/// on the call where it differs; AccountChanged recolours both times.
		/// </summary>
		void optAccount_CheckedChanged(object sender, EventArgs e)
		{
			UpdateSummaryType();
			AccountChanged();
		}

		#endregion

		#region PRIVATE METHOD

		void AfterOpen()
		{
			// If there is no separate billing account, hide billing account
			bool isDifferentAccount = (_BOR.AccountID != 0) && (_BOR.AccountID != _BOR.CustomerID);

			lblAccount.Visible = isDifferentAccount;
			txtAccount.Visible = isDifferentAccount;
			lblAccountName.Visible = isDifferentAccount;
			optAccount.Visible = isDifferentAccount;
			optCustomer.Visible = isDifferentAccount;
			// With no separate account the radios are hidden. optAccount starts checked in the
			// designer code, so CustomerSummary stays false unless it was changed earlier.
			lblAccLabel.Visible = !isDifferentAccount;

			UpdateSummaryType();

			AccountChanged();

			// Hold reason text shows red in Apply and Unapply modes and black otherwise.
			bool applyMode = (_BOR.Mode == borAccountJournalMode.Apply) || (_BOR.Mode == borAccountJournalMode.Unapply);

			this.comHold.Combo.Appearance.ForeColor = applyMode ? Color.Red : Color.Black;
		}

		/// <summary>
		/// Copies the Customer radio's state into the record's CustomerSummary flag, and skips the
		/// setter when the two already match.
		/// </summary>
		void UpdateSummaryType()
		{
			if (_BOR.CustomerSummary == optCustomer.Checked)
				return;

			_BOR.CustomerSummary = optCustomer.Checked;
		}

		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				// The container holds mBindingSource, since the designer code creates it with
				// this.components, so it is disposed here as well.
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
			Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
			Infragistics.Win.UltraWinTabControl.UltraTab tab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.optCustomer = new System.Windows.Forms.RadioButton();
			this.optAccount = new System.Windows.Forms.RadioButton();
			this.lblUndoName = new System.Windows.Forms.Label();
			this.mBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.lblUndo = new System.Windows.Forms.Label();
			this.comUndo = new MELDADEX.APP.Forms.RrAdvCombo();
			this.lblHoldName = new System.Windows.Forms.Label();
			this.lblHold = new System.Windows.Forms.Label();
			this.comHold = new MELDADEX.APP.Forms.RrAdvCombo();
			this.lblAccountClosingDate = new System.Windows.Forms.Label();
			this.datAccountClosingDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.numAccountBalanceDue = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.lblAccountBalanceDue = new System.Windows.Forms.Label();
			this.numAccountBalance = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.lblAccountBalance = new System.Windows.Forms.Label();
			this.numAccountAvailableCredit = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.numAccountCreditLimit = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.lblCreditLimit = new System.Windows.Forms.Label();
			this.lblAccountStatus = new System.Windows.Forms.Label();
			this.cmbAccountStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lblApplication = new System.Windows.Forms.Label();
			this.cmbApplication = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lblAccountName = new System.Windows.Forms.Label();
			this.lblCustomerName = new System.Windows.Forms.Label();
			this.lblBalance = new System.Windows.Forms.Label();
			this.numBalance = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.lblDueDate = new System.Windows.Forms.Label();
			this.datDueDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.lblPostingDate = new System.Windows.Forms.Label();
			this.datPostingDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.comReason = new MELDADEX.APP.Forms.RrAdvCombo();
			this.lblReasonName = new System.Windows.Forms.Label();
			this.lblReason = new System.Windows.Forms.Label();
			this.lblDescription = new System.Windows.Forms.Label();
			this.txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblReference = new System.Windows.Forms.Label();
			this.txtReference = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblAmount = new System.Windows.Forms.Label();
			this.numAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.lblLedgerType = new System.Windows.Forms.Label();
			this.cmbLedgerType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lblAccountAvailableCredit = new System.Windows.Forms.Label();
			this.lblAccLabel = new System.Windows.Forms.Label();
			this.lblAccount = new System.Windows.Forms.Label();
			this.txtAccount = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblCustomer = new System.Windows.Forms.Label();
			this.txtCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraTC = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ultraTabPageControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.datAccountClosingDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAccountAvailableCredit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAccountBalanceDue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAccountCreditLimit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAccountBalance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbAccountStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbApplication)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numBalance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.datDueDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.datPostingDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReference)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbLedgerType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAccount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTC)).BeginInit();
			this.ultraTC.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.optCustomer);
			this.ultraTabPageControl1.Controls.Add(this.optAccount);
			this.ultraTabPageControl1.Controls.Add(this.lblUndoName);
			this.ultraTabPageControl1.Controls.Add(this.lblUndo);
			this.ultraTabPageControl1.Controls.Add(this.comUndo);
			this.ultraTabPageControl1.Controls.Add(this.lblHoldName);
			this.ultraTabPageControl1.Controls.Add(this.lblHold);
			this.ultraTabPageControl1.Controls.Add(this.comHold);
			this.ultraTabPageControl1.Controls.Add(this.lblAccountClosingDate);
			this.ultraTabPageControl1.Controls.Add(this.datAccountClosingDate);
			this.ultraTabPageControl1.Controls.Add(this.numAccountAvailableCredit);
			this.ultraTabPageControl1.Controls.Add(this.lblAccountBalanceDue);
			this.ultraTabPageControl1.Controls.Add(this.numAccountBalanceDue);
			this.ultraTabPageControl1.Controls.Add(this.lblCreditLimit);
			this.ultraTabPageControl1.Controls.Add(this.numAccountCreditLimit);
			this.ultraTabPageControl1.Controls.Add(this.lblAccountBalance);
			this.ultraTabPageControl1.Controls.Add(this.numAccountBalance);
			this.ultraTabPageControl1.Controls.Add(this.lblAccountStatus);
			this.ultraTabPageControl1.Controls.Add(this.cmbAccountStatus);
			this.ultraTabPageControl1.Controls.Add(this.lblApplication);
			this.ultraTabPageControl1.Controls.Add(this.cmbApplication);
			this.ultraTabPageControl1.Controls.Add(this.lblAccountName);
			this.ultraTabPageControl1.Controls.Add(this.lblCustomerName);
			this.ultraTabPageControl1.Controls.Add(this.lblBalance);
			this.ultraTabPageControl1.Controls.Add(this.numBalance);
			this.ultraTabPageControl1.Controls.Add(this.lblDueDate);
			this.ultraTabPageControl1.Controls.Add(this.datDueDate);
			this.ultraTabPageControl1.Controls.Add(this.lblPostingDate);
			this.ultraTabPageControl1.Controls.Add(this.datPostingDate);
			this.ultraTabPageControl1.Controls.Add(this.comReason);
			this.ultraTabPageControl1.Controls.Add(this.lblReasonName);
			this.ultraTabPageControl1.Controls.Add(this.lblReason);
			this.ultraTabPageControl1.Controls.Add(this.lblDescription);
			this.ultraTabPageControl1.Controls.Add(this.txtDescription);
			this.ultraTabPageControl1.Controls.Add(this.lblReference);
			this.ultraTabPageControl1.Controls.Add(this.txtReference);
			this.ultraTabPageControl1.Controls.Add(this.lblAmount);
			this.ultraTabPageControl1.Controls.Add(this.numAmount);
			this.ultraTabPageControl1.Controls.Add(this.lblLedgerType);
			this.ultraTabPageControl1.Controls.Add(this.cmbLedgerType);
			this.ultraTabPageControl1.Controls.Add(this.lblAccountAvailableCredit);
			this.ultraTabPageControl1.Controls.Add(this.lblAccLabel);
			this.ultraTabPageControl1.Controls.Add(this.lblAccount);
			this.ultraTabPageControl1.Controls.Add(this.txtAccount);
			this.ultraTabPageControl1.Controls.Add(this.lblCustomer);
			this.ultraTabPageControl1.Controls.Add(this.txtCustomer);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
			this.ultraTabPageControl1.Size = new System.Drawing.Size(593, 348);
			// 
			// optCustomer
			// 
			this.optCustomer.AutoSize = true;
			this.optCustomer.BackColor = System.Drawing.Color.Transparent;
			this.optCustomer.Location = new System.Drawing.Point(446, 78);
			this.optCustomer.Name = "optCustomer";
			this.optCustomer.Size = new System.Drawing.Size(69, 17);
			this.optCustomer.TabIndex = 52;
			this.optCustomer.Text = "&Customer";
			this.optCustomer.UseVisualStyleBackColor = false;
			this.optCustomer.CheckedChanged += new System.EventHandler(this.optAccount_CheckedChanged);
			// 
			// optAccount
			// 
			this.optAccount.AutoSize = true;
			this.optAccount.BackColor = System.Drawing.Color.Transparent;
			this.optAccount.Checked = true;
			this.optAccount.Location = new System.Drawing.Point(333, 78);
			this.optAccount.Name = "optAccount";
			this.optAccount.Size = new System.Drawing.Size(65, 17);
			this.optAccount.TabIndex = 51;
			this.optAccount.TabStop = true;
			this.optAccount.Text = "&Account";
			this.optAccount.UseVisualStyleBackColor = false;
			this.optAccount.CheckedChanged += new System.EventHandler(this.optAccount_CheckedChanged);
			// 
			// lblUndoName
			// 
			this.lblUndoName.BackColor = System.Drawing.Color.Transparent;
			this.lblUndoName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSource, "UndoReasonName", true));
			this.lblUndoName.Location = new System.Drawing.Point(260, 298);
			this.lblUndoName.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
			this.lblUndoName.Name = "lblUndoName";
			this.lblUndoName.Size = new System.Drawing.Size(77, 13);
			this.lblUndoName.TabIndex = 40;
			this.lblUndoName.Text = "1";
			// 
			// mBindingSource
			// 
			this.mBindingSource.DataSource = typeof(MELDADEX.RMS.AR.BO.borAccountJournal);
			// 
			// lblUndo
			// 
			this.lblUndo.AutoSize = true;
			this.lblUndo.BackColor = System.Drawing.Color.Transparent;
			this.lblUndo.Location = new System.Drawing.Point(5, 298);
			this.lblUndo.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblUndo.MinimumSize = new System.Drawing.Size(100, 0);
			this.lblUndo.Name = "lblUndo";
			this.lblUndo.Size = new System.Drawing.Size(100, 13);
			this.lblUndo.TabIndex = 38;
			this.lblUndo.Text = "Undo Reason";
			// 
			// comUndo
			// 
			this.comUndo.Location = new System.Drawing.Point(110, 293);
			this.comUndo.Name = "comUndo";
			this.comUndo.Size = new System.Drawing.Size(147, 22);
			this.comUndo.TabIndex = 39;
			// 
			// lblHoldName
			// 
			this.lblHoldName.BackColor = System.Drawing.Color.Transparent;
			this.lblHoldName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSource, "HoldReasonName", true));
			this.lblHoldName.Location = new System.Drawing.Point(260, 326);
			this.lblHoldName.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
			this.lblHoldName.Name = "lblHoldName";
			this.lblHoldName.Size = new System.Drawing.Size(69, 13);
			this.lblHoldName.TabIndex = 47;
			this.lblHoldName.Text = "1";
			// 
			// lblHold
			// 
			this.lblHold.AutoSize = true;
			this.lblHold.BackColor = System.Drawing.Color.Transparent;
			this.lblHold.Location = new System.Drawing.Point(5, 325);
			this.lblHold.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblHold.MinimumSize = new System.Drawing.Size(100, 0);
			this.lblHold.Name = "lblHold";
			this.lblHold.Size = new System.Drawing.Size(100, 13);
			this.lblHold.TabIndex = 45;
			this.lblHold.Text = "Hold Reason";
			// 
			// comHold
			// 
			this.comHold.Location = new System.Drawing.Point(110, 321);
			this.comHold.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
			this.comHold.Name = "comHold";
			this.comHold.Size = new System.Drawing.Size(147, 22);
			this.comHold.TabIndex = 46;
			// 
			// lblAccountClosingDate
			// 
			this.lblAccountClosingDate.AutoSize = true;
			this.lblAccountClosingDate.BackColor = System.Drawing.Color.Transparent;
			this.lblAccountClosingDate.Location = new System.Drawing.Point(330, 134);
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
			this.datAccountClosingDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSource, "SummaryClosingDate", true));
			this.datAccountClosingDate.DateTime = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
			this.datAccountClosingDate.FormatString = "";
			this.datAccountClosingDate.Location = new System.Drawing.Point(446, 130);
			this.datAccountClosingDate.MaskInput = "{date}";
			this.datAccountClosingDate.Name = "datAccountClosingDate";
			this.datAccountClosingDate.ReadOnly = true;
			this.datAccountClosingDate.Size = new System.Drawing.Size(137, 21);
			this.datAccountClosingDate.TabIndex = 56;
			this.datAccountClosingDate.TabStop = false;
			this.datAccountClosingDate.Value = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
			// 
			// numAccountBalanceDue
			// 
			this.numAccountBalanceDue.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSource, "SummaryBalanceDue", true));
			this.numAccountBalanceDue.Location = new System.Drawing.Point(446, 157);
			this.numAccountBalanceDue.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			this.numAccountBalanceDue.Name = "numAccountBalanceDue";
			this.numAccountBalanceDue.Nullable = true;
			this.numAccountBalanceDue.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.numAccountBalanceDue.PromptChar = ' ';
			this.numAccountBalanceDue.ReadOnly = true;
			this.numAccountBalanceDue.Size = new System.Drawing.Size(137, 21);
			this.numAccountBalanceDue.TabIndex = 58;
			this.numAccountBalanceDue.TabStop = false;
			// 
			// lblAccountBalanceDue
			// 
			this.lblAccountBalanceDue.AutoSize = true;
			this.lblAccountBalanceDue.BackColor = System.Drawing.Color.Transparent;
			this.lblAccountBalanceDue.Location = new System.Drawing.Point(330, 161);
			this.lblAccountBalanceDue.MaximumSize = new System.Drawing.Size(110, 0);
			this.lblAccountBalanceDue.MinimumSize = new System.Drawing.Size(110, 0);
			this.lblAccountBalanceDue.Name = "lblAccountBalanceDue";
			this.lblAccountBalanceDue.Size = new System.Drawing.Size(110, 13);
			this.lblAccountBalanceDue.TabIndex = 57;
			this.lblAccountBalanceDue.Text = "Balance Due";
			// 
			// numAccountBalance
			// 
			this.numAccountBalance.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSource, "SummaryBalance", true));
			this.numAccountBalance.Location = new System.Drawing.Point(446, 184);
			this.numAccountBalance.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			this.numAccountBalance.Name = "numAccountBalance";
			this.numAccountBalance.Nullable = true;
			this.numAccountBalance.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.numAccountBalance.PromptChar = ' ';
			this.numAccountBalance.ReadOnly = true;
			this.numAccountBalance.Size = new System.Drawing.Size(137, 21);
			this.numAccountBalance.TabIndex = 60;
			this.numAccountBalance.TabStop = false;
			// 
			// lblAccountBalance
			// 
			this.lblAccountBalance.AutoSize = true;
			this.lblAccountBalance.BackColor = System.Drawing.Color.Transparent;
			this.lblAccountBalance.Location = new System.Drawing.Point(330, 188);
			this.lblAccountBalance.MaximumSize = new System.Drawing.Size(110, 0);
			this.lblAccountBalance.MinimumSize = new System.Drawing.Size(110, 0);
			this.lblAccountBalance.Name = "lblAccountBalance";
			this.lblAccountBalance.Size = new System.Drawing.Size(110, 13);
			this.lblAccountBalance.TabIndex = 59;
			this.lblAccountBalance.Text = "Balance";
			// 
			// numAccountAvailableCredit
			// 
			this.numAccountAvailableCredit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSource, "SummaryAvailableCredit", true));
			this.numAccountAvailableCredit.Location = new System.Drawing.Point(446, 238);
			this.numAccountAvailableCredit.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			this.numAccountAvailableCredit.Name = "numAccountAvailableCredit";
			this.numAccountAvailableCredit.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.numAccountAvailableCredit.PromptChar = ' ';
			this.numAccountAvailableCredit.ReadOnly = true;
			this.numAccountAvailableCredit.Size = new System.Drawing.Size(137, 21);
			this.numAccountAvailableCredit.TabIndex = 64;
			this.numAccountAvailableCredit.TabStop = false;
			// 
			// numAccountCreditLimit
			// 
			this.numAccountCreditLimit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSource, "SummaryCreditLimit", true));
			this.numAccountCreditLimit.Location = new System.Drawing.Point(446, 211);
			this.numAccountCreditLimit.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			this.numAccountCreditLimit.Name = "numAccountCreditLimit";
			this.numAccountCreditLimit.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.numAccountCreditLimit.PromptChar = ' ';
			this.numAccountCreditLimit.ReadOnly = true;
			this.numAccountCreditLimit.Size = new System.Drawing.Size(137, 21);
			this.numAccountCreditLimit.TabIndex = 62;
			this.numAccountCreditLimit.TabStop = false;
			// 
			// lblCreditLimit
			// 
			this.lblCreditLimit.AutoSize = true;
			this.lblCreditLimit.BackColor = System.Drawing.Color.Transparent;
			this.lblCreditLimit.Location = new System.Drawing.Point(330, 215);
			this.lblCreditLimit.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
			this.lblCreditLimit.MaximumSize = new System.Drawing.Size(110, 0);
			this.lblCreditLimit.MinimumSize = new System.Drawing.Size(110, 0);
			this.lblCreditLimit.Name = "lblCreditLimit";
			this.lblCreditLimit.Size = new System.Drawing.Size(110, 13);
			this.lblCreditLimit.TabIndex = 61;
			this.lblCreditLimit.Text = "Credit Limit";
			// 
			// lblAccountStatus
			// 
			this.lblAccountStatus.AutoSize = true;
			this.lblAccountStatus.BackColor = System.Drawing.Color.Transparent;
			this.lblAccountStatus.Location = new System.Drawing.Point(330, 107);
			this.lblAccountStatus.MaximumSize = new System.Drawing.Size(110, 0);
			this.lblAccountStatus.MinimumSize = new System.Drawing.Size(110, 0);
			this.lblAccountStatus.Name = "lblAccountStatus";
			this.lblAccountStatus.Size = new System.Drawing.Size(110, 13);
			this.lblAccountStatus.TabIndex = 53;
			this.lblAccountStatus.Text = "Status";
			// 
			// cmbAccountStatus
			// 
			this.cmbAccountStatus.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSource, "SummaryStatus", true));
			this.cmbAccountStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cmbAccountStatus.Location = new System.Drawing.Point(446, 103);
			this.cmbAccountStatus.Name = "cmbAccountStatus";
			this.cmbAccountStatus.ReadOnly = true;
			this.cmbAccountStatus.Size = new System.Drawing.Size(137, 21);
			this.cmbAccountStatus.TabIndex = 54;
			this.cmbAccountStatus.TabStop = false;
			// 
			// lblApplication
			// 
			this.lblApplication.AutoSize = true;
			this.lblApplication.BackColor = System.Drawing.Color.Transparent;
			this.lblApplication.Location = new System.Drawing.Point(330, 325);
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
			this.cmbApplication.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSource, "ApplicationMethod", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cmbApplication.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cmbApplication.Location = new System.Drawing.Point(449, 322);
			this.cmbApplication.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
			this.cmbApplication.Name = "cmbApplication";
			this.cmbApplication.Size = new System.Drawing.Size(137, 21);
			this.cmbApplication.TabIndex = 81;
			// 
			// lblAccountName
			// 
			this.lblAccountName.BackColor = System.Drawing.Color.Transparent;
			this.lblAccountName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSource, "AccountName", true));
			this.lblAccountName.Location = new System.Drawing.Point(330, 38);
			this.lblAccountName.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
			this.lblAccountName.Name = "lblAccountName";
			this.lblAccountName.Size = new System.Drawing.Size(256, 13);
			this.lblAccountName.TabIndex = 5;
			this.lblAccountName.Text = "1";
			this.lblAccountName.Visible = false;
			// 
			// lblCustomerName
			// 
			this.lblCustomerName.BackColor = System.Drawing.Color.Transparent;
			this.lblCustomerName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSource, "CustomerName", true));
			this.lblCustomerName.Location = new System.Drawing.Point(330, 11);
			this.lblCustomerName.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
			this.lblCustomerName.Name = "lblCustomerName";
			this.lblCustomerName.Size = new System.Drawing.Size(253, 13);
			this.lblCustomerName.TabIndex = 2;
			this.lblCustomerName.Text = "1";
			// 
			// lblBalance
			// 
			this.lblBalance.AutoSize = true;
			this.lblBalance.BackColor = System.Drawing.Color.Transparent;
			this.lblBalance.Location = new System.Drawing.Point(5, 188);
			this.lblBalance.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblBalance.MinimumSize = new System.Drawing.Size(100, 0);
			this.lblBalance.Name = "lblBalance";
			this.lblBalance.Size = new System.Drawing.Size(100, 13);
			this.lblBalance.TabIndex = 29;
			this.lblBalance.Text = "Balance";
			// 
			// numBalance
			// 
			this.numBalance.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSource, "Balance", true));
			this.numBalance.Location = new System.Drawing.Point(110, 188);
			this.numBalance.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			this.numBalance.Name = "numBalance";
			this.numBalance.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.numBalance.PromptChar = ' ';
			this.numBalance.ReadOnly = true;
			this.numBalance.Size = new System.Drawing.Size(147, 21);
			this.numBalance.TabIndex = 30;
			this.numBalance.TabStop = false;
			// 
			// lblDueDate
			// 
			this.lblDueDate.AutoSize = true;
			this.lblDueDate.BackColor = System.Drawing.Color.Transparent;
			this.lblDueDate.Location = new System.Drawing.Point(5, 107);
			this.lblDueDate.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblDueDate.MinimumSize = new System.Drawing.Size(100, 0);
			this.lblDueDate.Name = "lblDueDate";
			this.lblDueDate.Size = new System.Drawing.Size(100, 13);
			this.lblDueDate.TabIndex = 23;
			this.lblDueDate.Text = "Due Date";
			// 
			// datDueDate
			// 
			this.datDueDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSource, "DueDate", true));
			this.datDueDate.DateTime = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
			this.datDueDate.FormatString = "";
			this.datDueDate.Location = new System.Drawing.Point(110, 103);
			this.datDueDate.MaskInput = "{date}";
			this.datDueDate.Name = "datDueDate";
			this.datDueDate.ReadOnly = true;
			this.datDueDate.Size = new System.Drawing.Size(147, 21);
			this.datDueDate.TabIndex = 24;
			this.datDueDate.TabStop = false;
			this.datDueDate.Value = new System.DateTime(2007, 6, 21, 0, 0, 0, 0);
			// 
			// lblPostingDate
			// 
			this.lblPostingDate.AutoSize = true;
			this.lblPostingDate.BackColor = System.Drawing.Color.Transparent;
			this.lblPostingDate.Location = new System.Drawing.Point(5, 80);
			this.lblPostingDate.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblPostingDate.MinimumSize = new System.Drawing.Size(100, 0);
			this.lblPostingDate.Name = "lblPostingDate";
			this.lblPostingDate.Size = new System.Drawing.Size(100, 13);
			this.lblPostingDate.TabIndex = 21;
			this.lblPostingDate.Text = "Posting Date";
			// 
			// datPostingDate
			// 
			this.datPostingDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSource, "PostingDate", true));
			this.datPostingDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.datPostingDate.FormatString = "";
			this.datPostingDate.Location = new System.Drawing.Point(110, 76);
			this.datPostingDate.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
			this.datPostingDate.MaskInput = "{date}";
			this.datPostingDate.Name = "datPostingDate";
			this.datPostingDate.Size = new System.Drawing.Size(147, 21);
			this.datPostingDate.TabIndex = 22;
			this.datPostingDate.Value = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			// 
			// comReason
			// 
			this.comReason.Location = new System.Drawing.Point(111, 265);
			this.comReason.Name = "comReason";
			this.comReason.Size = new System.Drawing.Size(147, 22);
			this.comReason.TabIndex = 36;
			// 
			// lblReasonName
			// 
			this.lblReasonName.BackColor = System.Drawing.Color.Transparent;
			this.lblReasonName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSource, "ReasonName", true));
			this.lblReasonName.Location = new System.Drawing.Point(260, 269);
			this.lblReasonName.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
			this.lblReasonName.Name = "lblReasonName";
			this.lblReasonName.Size = new System.Drawing.Size(69, 13);
			this.lblReasonName.TabIndex = 37;
			this.lblReasonName.Text = "1";
			// 
			// lblReason
			// 
			this.lblReason.AutoSize = true;
			this.lblReason.BackColor = System.Drawing.Color.Transparent;
			this.lblReason.Location = new System.Drawing.Point(5, 269);
			this.lblReason.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblReason.MinimumSize = new System.Drawing.Size(100, 0);
			this.lblReason.Name = "lblReason";
			this.lblReason.Size = new System.Drawing.Size(100, 13);
			this.lblReason.TabIndex = 35;
			this.lblReason.Text = "Reason Code";
			// 
			// lblDescription
			// 
			this.lblDescription.AutoSize = true;
			this.lblDescription.BackColor = System.Drawing.Color.Transparent;
			this.lblDescription.Location = new System.Drawing.Point(5, 242);
			this.lblDescription.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblDescription.MinimumSize = new System.Drawing.Size(100, 0);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(100, 13);
			this.lblDescription.TabIndex = 33;
			this.lblDescription.Text = "Description";
			// 
			// txtDescription
			// 
			this.txtDescription.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSource, "Description", true));
			this.txtDescription.Location = new System.Drawing.Point(111, 238);
			this.txtDescription.MaxLength = 50;
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new System.Drawing.Size(147, 21);
			this.txtDescription.TabIndex = 34;
			this.txtDescription.Text = "1";
			// 
			// lblReference
			// 
			this.lblReference.AutoSize = true;
			this.lblReference.BackColor = System.Drawing.Color.Transparent;
			this.lblReference.Location = new System.Drawing.Point(5, 215);
			this.lblReference.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblReference.MinimumSize = new System.Drawing.Size(100, 0);
			this.lblReference.Name = "lblReference";
			this.lblReference.Size = new System.Drawing.Size(100, 13);
			this.lblReference.TabIndex = 31;
			this.lblReference.Text = "Reference";
			// 
			// txtReference
			// 
			this.txtReference.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSource, "Reference", true));
			this.txtReference.Location = new System.Drawing.Point(110, 211);
			this.txtReference.MaxLength = 20;
			this.txtReference.Name = "txtReference";
			this.txtReference.Size = new System.Drawing.Size(147, 21);
			this.txtReference.TabIndex = 32;
			this.txtReference.Text = "1";
			// 
			// lblAmount
			// 
			this.lblAmount.AutoSize = true;
			this.lblAmount.BackColor = System.Drawing.Color.Transparent;
			this.lblAmount.Location = new System.Drawing.Point(5, 161);
			this.lblAmount.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblAmount.MinimumSize = new System.Drawing.Size(100, 0);
			this.lblAmount.Name = "lblAmount";
			this.lblAmount.Size = new System.Drawing.Size(100, 13);
			this.lblAmount.TabIndex = 27;
			this.lblAmount.Text = "Amount";
			// 
			// numAmount
			// 
			this.numAmount.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSource, "Amount", true));
			this.numAmount.Location = new System.Drawing.Point(110, 157);
			this.numAmount.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			this.numAmount.Name = "numAmount";
			this.numAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.numAmount.PromptChar = ' ';
			this.numAmount.Size = new System.Drawing.Size(147, 21);
			this.numAmount.TabIndex = 28;
			// 
			// lblLedgerType
			// 
			this.lblLedgerType.AutoSize = true;
			this.lblLedgerType.BackColor = System.Drawing.Color.Transparent;
			this.lblLedgerType.Location = new System.Drawing.Point(5, 134);
			this.lblLedgerType.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblLedgerType.MinimumSize = new System.Drawing.Size(100, 0);
			this.lblLedgerType.Name = "lblLedgerType";
			this.lblLedgerType.Size = new System.Drawing.Size(100, 13);
			this.lblLedgerType.TabIndex = 25;
			this.lblLedgerType.Text = "Type";
			// 
			// cmbLedgerType
			// 
			this.cmbLedgerType.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSource, "LedgerType", true));
			this.cmbLedgerType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cmbLedgerType.Location = new System.Drawing.Point(111, 130);
			this.cmbLedgerType.Name = "cmbLedgerType";
			this.cmbLedgerType.ReadOnly = true;
			this.cmbLedgerType.Size = new System.Drawing.Size(147, 21);
			this.cmbLedgerType.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
			this.cmbLedgerType.TabIndex = 26;
			this.cmbLedgerType.TabStop = false;
			// 
			// lblAccountAvailableCredit
			// 
			this.lblAccountAvailableCredit.AutoSize = true;
			this.lblAccountAvailableCredit.BackColor = System.Drawing.Color.Transparent;
			this.lblAccountAvailableCredit.Location = new System.Drawing.Point(330, 242);
			this.lblAccountAvailableCredit.MaximumSize = new System.Drawing.Size(110, 0);
			this.lblAccountAvailableCredit.MinimumSize = new System.Drawing.Size(110, 0);
			this.lblAccountAvailableCredit.Name = "lblAccountAvailableCredit";
			this.lblAccountAvailableCredit.Size = new System.Drawing.Size(110, 13);
			this.lblAccountAvailableCredit.TabIndex = 63;
			this.lblAccountAvailableCredit.Text = "Available Credit";
			// 
			// lblAccLabel
			// 
			this.lblAccLabel.AutoSize = true;
			this.lblAccLabel.BackColor = System.Drawing.Color.Transparent;
			this.lblAccLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblAccLabel.Location = new System.Drawing.Point(330, 80);
			this.lblAccLabel.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblAccLabel.Name = "lblAccLabel";
			this.lblAccLabel.Size = new System.Drawing.Size(50, 13);
			this.lblAccLabel.TabIndex = 50;
			this.lblAccLabel.Text = "Account:";
			this.lblAccLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblAccount
			// 
			this.lblAccount.AutoSize = true;
			this.lblAccount.BackColor = System.Drawing.Color.Transparent;
			this.lblAccount.Location = new System.Drawing.Point(5, 38);
			this.lblAccount.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblAccount.MinimumSize = new System.Drawing.Size(100, 0);
			this.lblAccount.Name = "lblAccount";
			this.lblAccount.Size = new System.Drawing.Size(100, 13);
			this.lblAccount.TabIndex = 3;
			this.lblAccount.Text = "Billing Account";
			this.lblAccount.Visible = false;
			// 
			// txtAccount
			// 
			this.txtAccount.ButtonsRight.Add(editorButton1);
			this.txtAccount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSource, "AccountCode", true));
			this.txtAccount.Location = new System.Drawing.Point(110, 34);
			this.txtAccount.MaxLength = 20;
			this.txtAccount.Name = "txtAccount";
			this.txtAccount.ReadOnly = true;
			this.txtAccount.Size = new System.Drawing.Size(147, 21);
			this.txtAccount.TabIndex = 4;
			this.txtAccount.TabStop = false;
			this.txtAccount.Text = "01";
			this.txtAccount.Visible = false;
			this.txtAccount.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtAccount_EditorButtonClick);
			// 
			// lblCustomer
			// 
			this.lblCustomer.AutoSize = true;
			this.lblCustomer.BackColor = System.Drawing.Color.Transparent;
			this.lblCustomer.Location = new System.Drawing.Point(5, 11);
			this.lblCustomer.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblCustomer.MinimumSize = new System.Drawing.Size(100, 0);
			this.lblCustomer.Name = "lblCustomer";
			this.lblCustomer.Size = new System.Drawing.Size(100, 13);
			this.lblCustomer.TabIndex = 0;
			this.lblCustomer.Text = "Account";
			// 
			// txtCustomer
			// 
			this.txtCustomer.ButtonsRight.Add(editorButton2);
			this.txtCustomer.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSource, "CustomerCode", true));
			this.txtCustomer.Location = new System.Drawing.Point(110, 7);
			this.txtCustomer.MaxLength = 20;
			this.txtCustomer.Name = "txtCustomer";
			this.txtCustomer.ReadOnly = true;
			this.txtCustomer.Size = new System.Drawing.Size(147, 21);
			this.txtCustomer.TabIndex = 1;
			this.txtCustomer.TabStop = false;
			this.txtCustomer.Text = "01";
			this.txtCustomer.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtCustomer_EditorButtonClick);
			// 
			// ultraTC
			// 
			this.ultraTC.Controls.Add(this.ultraTabSharedControlsPage1);
			this.ultraTC.Controls.Add(this.ultraTabPageControl1);
			this.ultraTC.Location = new System.Drawing.Point(4, 4);
			this.ultraTC.Name = "ultraTC";
			this.ultraTC.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.ultraTC.Size = new System.Drawing.Size(597, 374);
			this.ultraTC.TabIndex = 1;
			tab1.TabPage = this.ultraTabPageControl1;
			tab1.Text = "Journal";
			this.ultraTC.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            tab1});
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(593, 348);
			// 
			// ctlAccountLedger
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ultraTC);
			this.Name = "ctlAccountLedger";
			this.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Size = new System.Drawing.Size(600, 380);
			this.ultraTabPageControl1.ResumeLayout(false);
			this.ultraTabPageControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.mBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.datAccountClosingDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAccountAvailableCredit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAccountBalanceDue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAccountCreditLimit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAccountBalance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbAccountStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbApplication)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numBalance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.datDueDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.datPostingDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReference)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbLedgerType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAccount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTC)).EndInit();
			this.ultraTC.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		#endregion

	}
}
