/*
 * A tabbed WinForms user control for viewing and editing one account record: general details,
 * communication and address, billing, options, custom fields and notes. The host must call Init
 * first to supply the context, the create-account object and the lookup rule, and then Open with
 * the record to show. Open binds the record through a shared BindingSource, so the designer-bound
 * editors read and write its properties directly. It then sets read-only state from the record's
 * ID and the Create access check, and fills the side panel with the contact's address.
 * Field-change notifications from the binding extension recompute which billing and statement
 * editors may be edited, and lookup combos fill their lists only when they first ask for them.
 */
namespace MELDADEX.RMS.AR.Forms
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;

	using Infragistics.Shared;
	using Infragistics.Win;
	using Infragistics.Win.Misc;
	using Infragistics.Win.UltraWinEditors;
	using Infragistics.Win.UltraWinGrid;
	using Infragistics.Win.UltraWinMaskedEdit;
	using Infragistics.Win.UltraWinTabControl;

	using MELDADEX.APP.BO;
	using MELDADEX.APP.Common;
	using MELDADEX.APP.Forms;
	using MELDADEX.AR.AddIn;
	using MELDADEX.AR.BO;
	using MELDADEX.AR.Common;
	using MELDADEX.AR.DB;
	using MELDADEX.RMS.AR.BO;

	public class ctlCreateAccount4 : UserControl
    {
		#region " designer "

		private IContainer components = null;
		private UltraTabControl ultraTC;
		private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private UltraTabPageControl ultraTPC1;
		private Label lblJobTitle;
		private UltraTextEditor txtJobTitle;
		private Label lblRole;
		private UltraComboEditor cmbRole;
		private RrAdvCombo comManager;
		private Label lblManagerName;
		private Label lblManager;
		private Label lblBalanceDue;
		private UltraNumericEditor numBalanceDue;
		private RrAdvCombo comCurrency;
		private RrAdvCombo comGroup;
		private Label lblClosingBalance;
		private UltraNumericEditor numClosingBalance;
		private Label lblDateOpened;
		private UltraDateTimeEditor datAccountOpened;
		private Label lblName;
		private UltraTextEditor txtName;
		private Label lblCreditLimit;
		private UltraNumericEditor numCreditLimit;
		private Label lblBalanceLCY;
		private UltraNumericEditor numBalanceLCY;
		private Label lblType;
		private UltraComboEditor cmbType;
		private Label lblCurrency;
		private Label lblBalance;
		private UltraNumericEditor numBalance;
		private Label lblClosingDate;
		private UltraDateTimeEditor datClosingDate;
		private Label lblGroupName;
		private Label lblGroup;
		private Label lblCompany;
		private UltraTextEditor txtCompany;
		private UltraTextEditor txtFullName;
		private Label lblLastUpdated;
		private UltraDateTimeEditor datLastUpdated;
		private Label lblStatus;
		private UltraComboEditor cmbStatus;
		private Label lblCode;
		private UltraTextEditor txtCode;
		private UltraTabPageControl ultraTPC2;
		private Label lblHomePage;
		private UltraTextEditor txtHomePage;
		private UltraTextEditor txtMobile;
		private Label lblEMail;
		private UltraTextEditor txtEMail;
		private UltraTextEditor txtFax;
		private UltraTextEditor txtPhone;
		private Label lblCountry;
		private UltraTextEditor txtCountry;
		private Label lblZip;
		private UltraTextEditor txtZip;
		private Label lblState;
		private UltraTextEditor txtState;
		private Label lblCity;
		private UltraTextEditor txtCity;
		private UltraTextEditor txtAddress2;
		private Label lblAddress;
		private UltraTextEditor txtAddress1;
		private UltraTabPageControl ultraTPC6;
		private Label lblCustomNumber5;
		private UltraNumericEditor numCustomNumber5;
		private Label lblCustomNumber4;
		private UltraNumericEditor numCustomNumber4;
		private Label lblCustomNumber3;
		private UltraNumericEditor numCustomNumber3;
		private Label lblCustomNumber2;
		private UltraNumericEditor numCustomNumber2;
		private Label lblCustomDate5;
		private Label lblCustomDate4;
		private UltraDateTimeEditor datCustomDate5;
		private UltraDateTimeEditor datCustomDate4;
		private Label lblCustomDate3;
		private Label lblCustomDate2;
		private Label lblCustomDate1;
		private Label lblCustomNumber1;
		private UltraNumericEditor numCustomNumber1;
		private UltraDateTimeEditor datCustomDate3;
		private UltraDateTimeEditor datCustomDate2;
		private UltraDateTimeEditor datCustomDate1;
		private Label lblCustomText5;
		private UltraTextEditor txtCustomText5;
		private Label lblCustomText4;
		private UltraTextEditor txtCustomText4;
		private Label lblCustomText3;
		private UltraTextEditor txtCustomText3;
		private Label lblCustomText2;
		private UltraTextEditor txtCustomText2;
		private Label lblCustomText1;
		private UltraTextEditor txtCustomText1;
		private UltraTabPageControl ultraTPC7;
		private UltraTextEditor txtNotes;
		private UltraTabPageControl ultraTPC5;
		private Label lblApplication;
		private UltraComboEditor cmbApplication;
		private UltraTabPageControl ultraTPC4;
		private Label lblLastStatement;
		private UltraNumericEditor numLastStatement;
		private Label lblBillingAccountName;
		private Label lblBillingAccount;
		private UltraTextEditor txtBillingAccount;
		private RrAdvCombo comFinCharge;
		private RrAdvCombo comPayTerms;
		private Label lblFinChargeName;
		private Label lblFinCharge;
		private Label lblPayTermsName;
		private Label lblPayTerms;
		private Label lblStatement;
		private Label lblStatementAddress;
		private UltraTextEditor txtStatementAddress;
		private Label lblStatementDelivery;
		private UltraComboEditor cmbStatementDelivery;
		private Label lblStatementType;
		private UltraButton cmdFax;
		private UltraButton cmdMobile;
		private UltraButton cmdPhone;
		private UltraButton cmdFullName;
		private UltraTextEditor txtRmsHomePage;
		private UltraTextEditor txtRmsMobile;
		private UltraTextEditor txtRmsEMail;
		private UltraTextEditor txtRmsFax;
		private UltraTextEditor txtRmsPhone;
		private UltraTextEditor txtRmsCountry;
		private UltraTextEditor txtRmsZip;
		private UltraTextEditor txtRmsState;
		private UltraTextEditor txtRmsCity;
		private UltraTextEditor txtRmsAddress2;
		private UltraTextEditor txtRmsAddress1;
		private UltraButton cmdRmsCopy;
		private Label lblRMS;
		private Label lblCustomerBalance;
		private UltraNumericEditor numCustomerBalance;
		private Label lblCreditLimitCheck;
		private UltraComboEditor cmbCreditLimitCheck;
		private RrAdvCombo comStatementType;
		private Label lblStatementTypeName;
		/// <summary>
		/// Used as the form-wide read-only flag: SetReadOnly always sets txtCode together with
		/// every other editable field, so this one value tells whether the form as a whole is
		/// locked.
		/// </summary>
		private bool CodeReadOnly => this.txtCode.ReadOnly;

		#endregion

		#region " private "

		/// <summary>
		/// Module context from Init; its Lookup service runs the billing-account search dialog.
		/// </summary>
		private ModuleContext context;
		/// <summary>
		/// Create-account object from Init. It supplies the access check, the lookup dictionaries,
		/// the custom-field captions and the contact data for the side panel, so Init must run
		/// before Open.
		/// </summary>
		private boAccountCreate accountCreate;
		/// <summary>
		/// Record currently bound to the editors; null until Open is called.
		/// </summary>
		private borAccountEdit account;
		/// <summary>
		/// Wraps bindingSource so that property changes on the bound record reach
		/// BindingSource_FieldChanged.
		/// </summary>
		private readonly BindingSrcExt bindingExt;
		private const string ResPrefix = "FRM_ACCOUNT_";
		/// <summary>
		/// Created in InitializeComponent, so constructor code that binds to it has to run after
		/// that call.
		/// </summary>
		private BindingSource bindingSource;
		/// <summary>
		/// Rule passed through to the account lookup dialog when the billing-account button is
		/// pressed.
		/// </summary>
		private ILookupFormRule lookupRule;

		#endregion

		#region " ctor "

		public ctlCreateAccount4()
        {
            // Must come first: every control and bindingSource used in the rest of the constructor
            // are created here.
            this.InitializeComponent();

			// Fills each fixed-choice combo from its enum type, paired with the display texts for
			// that option set.
			FormOptionText.StringToValueListCollection(typeof(AccountStatus), this.cmbStatus.Items, rhAccount.Option.Text.Status(false));
			FormOptionText.StringToValueListCollection(typeof(AccountType), this.cmbType.Items, rhAccount.Option.Text.Type(false));
			FormOptionText.StringToValueListCollection(typeof(AccountRole), this.cmbRole.Items, rhAccount.Option.Text.Role(false));
			FormOptionText.StringToValueListCollection(typeof(AccountApplicationMethod), this.cmbApplication.Items, rhAccount.Option.Text.ApplicationMethod(false));
			FormOptionText.StringToValueListCollection(typeof(AccountCreditLimitCheck), this.cmbCreditLimitCheck.Items, rhAccount.Option.Text.CreditLimitCheck(false));
			FormOptionText.StringToValueListCollection(typeof(StatementDeliveryMethod), this.cmbStatementDelivery.Items, rhAccount.Option.Text.StatementDelivery(false));

			// ButtonsRight[0] is the single lookup button added to txtBillingAccount in
			// InitializeComponent.
			this.txtBillingAccount.ButtonsRight[0].Appearance.Image = ImgAppCore.Lookup;

			// One shared Enter handler is attached to the editable number editors; the read-only
			// balance editors do not get it.
			EventHandler EnterNumberEditor = new EventHandler(FormHelper.EnterNumberEditor);
			this.numCreditLimit.Enter += EnterNumberEditor;
			this.numCustomNumber1.Enter += EnterNumberEditor;
			this.numCustomNumber2.Enter += EnterNumberEditor;
			this.numCustomNumber3.Enter += EnterNumberEditor;
			this.numCustomNumber4.Enter += EnterNumberEditor;
			this.numCustomNumber5.Enter += EnterNumberEditor;

			// Set binding + events for lookup (combo) controls
			this.lblCurrency.Visible = false;
			// The currency picker and its label are hidden, and the combo is given no binding or
			// list handlers below.
			this.comCurrency.Visible = false;

			// Each lookup combo is bound by its code property, and all of them share the two
			// handlers below, which tell them apart by control Name.
			this.comGroup.AddBinding(bindingSource, "GroupCode");
			this.comGroup.InitializeLayout += this.Combo_InitializeLayout;
			this.comGroup.LoadList += this.Combo_LoadList;

			this.comManager.AddBinding(bindingSource, "ManagerCode");
			this.comManager.InitializeLayout += this.Combo_InitializeLayout;
			this.comManager.LoadList += this.Combo_LoadList;

			this.comPayTerms.AddBinding(bindingSource, "PayTermsCode");
			this.comPayTerms.InitializeLayout += this.Combo_InitializeLayout;
			this.comPayTerms.LoadList += this.Combo_LoadList;

			this.comFinCharge.AddBinding(bindingSource, "FinChargeCode");
			this.comFinCharge.InitializeLayout += this.Combo_InitializeLayout;
			this.comFinCharge.LoadList += this.Combo_LoadList;

			this.comStatementType.AddBinding(bindingSource, "StatementTypeCode");
			this.comStatementType.InitializeLayout += this.Combo_InitializeLayout;
			this.comStatementType.LoadList += this.Combo_LoadList;

			// button text
			this.cmdFullName.Text = rhSysContact.Field.FullName + "...";
			this.cmdPhone.Text = rhSysAddress.Field.Phone + "...";
			this.cmdMobile.Text = rhSysAddress.Field.Mobile + "...";
			this.cmdFax.Text = rhSysAddress.Field.Fax + "...";

			// set field descriptions
			this.lblCode.Text = rhAccount.Field.Number;
			this.lblType.Text = rhAccount.Field.Type;
			this.lblCompany.Text = rhSysContact.Field.Company;
			this.lblJobTitle.Text = rhSysContact.Field.JobTitle;
			this.lblName.Text = rhSysContact.Field.Name;
			this.lblRole.Text = rhAccount.Field.Role;
			this.lblGroup.Text = rhAccount.Field.GroupID;
			this.lblManager.Text = rhAccount.Field.ManagerID;
			this.lblStatus.Text = rhAccount.Field.Status;
			this.lblCurrency.Text = string.Empty;
			this.lblBalance.Text = rhAccount.Field.Balance;
			this.lblBalanceDue.Text = rhAccount.Field.BalanceDue;
			this.lblCreditLimit.Text = rhAccount.Field.CreditLimit;
			this.lblBalanceLCY.Text = rhAccount.Field.Balance;
			this.lblClosingDate.Text = rhAccount.Field.ClosingDate;
			this.lblClosingBalance.Text = rhAccount.Field.ClosingBalance;
			this.lblDateOpened.Text = rhAccount.Field.DateOpened;
			this.lblLastUpdated.Text = rhSysRecord.Field.LastUpdated;

			this.lblHomePage.Text = rhSysAddress.Field.HomePage;
			this.lblEMail.Text = rhSysAddress.Field.EMail;
			this.lblAddress.Text = rhSysAddress.Field.Address;
			this.lblCity.Text = rhSysAddress.Field.City;
			this.lblState.Text = rhSysAddress.Field.State;
			this.lblZip.Text = rhSysAddress.Field.Zip;
			this.lblCountry.Text = rhSysAddress.Field.Country;

			this.lblBillingAccount.Text = rhAccount.Field.BillingAccount;
			this.lblCreditLimitCheck.Text = rhAccount.Field.CreditLimitCheck;
			this.lblPayTerms.Text = rhAccount.Field.PayTermsID;
			this.lblFinCharge.Text = rhAccount.Field.FinChargeID;
			this.lblLastStatement.Text = rhAccount.Field.LastStatement;
			this.lblCustomerBalance.Text = rhAccount.Field.CustomerBalance;
			this.lblApplication.Text = rhAccount.Field.ApplicationMethod;


			// Tab titles
			this.ultraTC.Tabs["GN"].Text = ResArText.Text("FRM_ACCOUNT_TAB_GN");
			this.ultraTC.Tabs["CM"].Text = ResArText.Text("FRM_ACCOUNT_TAB_CM");
			this.ultraTC.Tabs["AC"].Text = ResArText.Text("FRM_ACCOUNT_TAB_AC");
			this.ultraTC.Tabs["OP"].Text = ResArText.Text("FRM_ACCOUNT_TAB_OP");
			this.ultraTC.Tabs["AD"].Text = ResArText.Text("FRM_ACCOUNT_TAB_AD");
			this.ultraTC.Tabs["NT"].Text = rhAccount.Field.Notes;



			// Data bindings source
			this.bindingExt = new BindingSrcExt(bindingSource);
			this.bindingExt.ChangeNotification = true;
			this.bindingExt.FieldChanged += this.BindingSource_FieldChanged;
		}
		#endregion

		#region " public "
		public borAccountEdit Account => this.account;
		/// <summary>
		/// True before any record has been opened, as well as for a record whose state is New.
		/// </summary>
		public bool NewAccount => this.account == null || this.account.RecordState == DataRecState.New;
		/// <summary>
		/// Stores the collaborators used later by Open, the combo handlers and the lookup button;
		/// call it once before Open.
		/// </summary>
		public void Init(ModuleContext CTX, boAccountCreate BO, ILookupFormRule rule)
		{
			this.context = CTX;
			this.accountCreate = BO;
			this.lookupRule = rule;

			// The five currency editors share one mask; numBalanceLCY and numLastStatement keep
			// their designer settings.
			string mask = FormHelper.GetCurrencyMask(0, true);
			this.numCreditLimit.MaskInput = mask;
			this.numClosingBalance.MaskInput = mask;
			this.numCustomerBalance.MaskInput = mask;
			this.numBalanceDue.MaskInput = mask;
			this.numBalance.MaskInput = mask;

			// Custom-field labels come from settings by slot 1 to 5, replacing the designer
			// placeholder captions.
			AccountCustomFields Cfd = BO.CH.Settings.CustomFields;
			this.lblCustomText1.Text = Cfd.CustomText(1);
			this.lblCustomText2.Text = Cfd.CustomText(2);
			this.lblCustomText3.Text = Cfd.CustomText(3);
			this.lblCustomText4.Text = Cfd.CustomText(4);
			this.lblCustomText5.Text = Cfd.CustomText(5);

			this.lblCustomNumber1.Text = Cfd.CustomNumber(1);
			this.lblCustomNumber2.Text = Cfd.CustomNumber(2);
			this.lblCustomNumber3.Text = Cfd.CustomNumber(3);
			this.lblCustomNumber4.Text = Cfd.CustomNumber(4);
			this.lblCustomNumber5.Text = Cfd.CustomNumber(5);

			this.lblCustomDate1.Text = Cfd.CustomDate(1);
			this.lblCustomDate2.Text = Cfd.CustomDate(2);
			this.lblCustomDate3.Text = Cfd.CustomDate(3);
			this.lblCustomDate4.Text = Cfd.CustomDate(4);
			this.lblCustomDate5.Text = Cfd.CustomDate(5);
		}
		/// <summary>
		/// Binds a record and sets up editability. The steps run in a fixed order: set the record,
		/// bind it, set read-only state, fill the side panel, and only then apply the two dependent
		/// rules, because those rules read both the record and txtCode's read-only flag.
		/// </summary>
		public void Open(borAccountEdit bor)
		{
			if (bor == null) throw new ArgumentNullException("bor");

			bool readOnly = false;
			// ID 0 means a record not yet saved: it is always editable and opens on the first tab.
			// A saved record is locked when the Create access check fails.
			if (bor.ID == 0)
			{
				this.ultraTC.Tabs[0].Selected = true;
			}
			else
			{
				readOnly = !this.accountCreate.ACCOUNT.AccessOK(AccessTokenType.Create);
			}

			// Assigned before binding so that handlers fired by the new DataSource already see the
			// current record.
			this.account = bor;
			this.bindingSource.DataSource = this.account;

			this.SetReadOnly(readOnly);
			this.ShowRmsContact(readOnly);

			this.UpdateCreditLimitCheck();
			this.UpdateStatementAddress(); 

		}

		#endregion

		#region " private "
		/// <summary>
		/// Sets the lock on every user-editable field. Fields that are always read-only, such as
		/// balances, dates, role and the side-panel boxes, keep their designer settings.
		/// </summary>
		private void SetReadOnly(bool readOnly)
		{
			this.txtCode.ReadOnly = readOnly;
			this.cmbType.ReadOnly = readOnly;
			this.txtFullName.ReadOnly = readOnly;
			this.txtCompany.ReadOnly = readOnly;
			this.txtJobTitle.ReadOnly = readOnly;
			this.txtName.ReadOnly = readOnly;
			this.comGroup.ReadOnly = readOnly;
			this.comManager.ReadOnly = readOnly;
			this.cmbStatus.ReadOnly = readOnly;
			this.numCreditLimit.ReadOnly = readOnly;
			this.txtAddress1.ReadOnly = readOnly;
			this.txtAddress2.ReadOnly = readOnly;
			this.txtCity.ReadOnly = readOnly;
			this.txtState.ReadOnly = readOnly;
			this.txtZip.ReadOnly = readOnly;
			this.txtCountry.ReadOnly = readOnly;
			this.txtPhone.ReadOnly = readOnly;
			this.txtMobile.ReadOnly = readOnly;
			this.txtFax.ReadOnly = readOnly;
			this.txtEMail.ReadOnly = readOnly;
			this.txtHomePage.ReadOnly = readOnly;
			this.txtBillingAccount.ReadOnly = readOnly;
			this.cmbCreditLimitCheck.ReadOnly = readOnly;
			this.comPayTerms.ReadOnly = readOnly;
			this.cmbApplication.ReadOnly = readOnly;
			this.cmbStatementDelivery.ReadOnly = readOnly;
			this.comStatementType.ReadOnly = readOnly;
			this.comFinCharge.ReadOnly = readOnly;
			this.txtCustomText1.ReadOnly = readOnly;
			this.txtCustomText2.ReadOnly = readOnly;
			this.txtCustomText3.ReadOnly = readOnly;
			this.txtCustomText4.ReadOnly = readOnly;
			this.txtCustomText5.ReadOnly = readOnly;
			this.numCustomNumber1.ReadOnly = readOnly;
			this.numCustomNumber2.ReadOnly = readOnly;
			this.numCustomNumber3.ReadOnly = readOnly;
			this.numCustomNumber4.ReadOnly = readOnly;
			this.numCustomNumber5.ReadOnly = readOnly;
			this.datCustomDate1.ReadOnly = readOnly;
			this.datCustomDate2.ReadOnly = readOnly;
			this.datCustomDate3.ReadOnly = readOnly;
			this.datCustomDate4.ReadOnly = readOnly;
			this.datCustomDate5.ReadOnly = readOnly;
			this.txtNotes.ReadOnly = readOnly;
		}
		/// <summary>
		/// Exceptions are shown through Dialog.HandleError and do not reach the binding machinery.
		/// </summary>
		private void BindingSource_FieldChanged(object sender, FieldChangedEventArgs e)
		{
			try
			{
				switch (e.FieldName)
				{
					case "BillingAccount":
						this.UpdateCreditLimitCheck();
						break;
					case "StatementDelivery":
						this.UpdateStatementAddress();
						break;
					// A null field name is treated as "everything may have changed", so both
					// dependent rules are recomputed.
					case null:
						this.UpdateCreditLimitCheck();
						this.UpdateStatementAddress();
						break;
					default:
						break;
				}
			}
			catch (Exception Ex) { Dialog.HandleError(this, Ex); }
		}
		/// <summary>
		/// In a locked form the check is always read-only; otherwise it can be edited only when a
		/// billing account is set. For example, BillingAccount 0 gives read-only, and 42 gives
		/// editable.
		/// </summary>
		private void UpdateCreditLimitCheck()
		{
			this.cmbCreditLimitCheck.ReadOnly = !this.CodeReadOnly ? this.account.BillingAccount == 0 : true;
		}
		/// <summary>
		/// The statement address can be edited only when delivery is Mail and the form is unlocked.
		/// The delivery combo pushes changes on every property change, so this rule runs as soon as
		/// a new option is picked.
		/// </summary>
		private void UpdateStatementAddress()
		{
			this.txtStatementAddress.ReadOnly = !this.CodeReadOnly ? !(this.account.StatementDelivery == StatementDeliveryMethod.Mail) : true;
		}
		/// <summary>
		/// Lets the matching list-edit form set up the drop-down grid layout. The case labels must
		/// match the Name values set in InitializeComponent; combos with any other name are left as
		/// they are.
		/// </summary>
		private void Combo_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			RrAdvCombo RAC = sender as RrAdvCombo;
			if (RAC == null) return;

			switch (RAC.Name)
			{
				case "comGroup":
					frmAccountGroupListEdit.LayoutLookup(e.Layout, this.accountCreate.Context);
					return;
				case "comManager":
					frmAccountManagerListEdit.LayoutLookup(e.Layout, this.accountCreate.Context);
					return;
				case "comPayTerms":
					frmPaymentTermsListEdit.LayoutLookup(e.Layout, this.accountCreate.Context);
					return;
				case "comFinCharge":
					frmFinanceChargeListEdit.LayoutLookup(e.Layout, this.accountCreate.Context);
					return;
				case "comStatementType":
					frmStatementTypeListEdit.LayoutLookup(e.Layout, this.accountCreate.Context);
					return;
				default:
					return;
			}
		}
		/// <summary>
		/// Called when a combo needs its rows: it binds that combo to a fresh Select() from the
		/// matching dictionary table.
		/// </summary>
		private void Combo_LoadList(object sender, EventArgs e)
		{
			RrAdvCombo RAC = sender as RrAdvCombo;
			if (RAC == null) return;
			switch (RAC.Name)
			{
				case "comGroup":
					RAC.DataSource = this.accountCreate.CH.Dictionary.AccountGroups.Select();
					return;
				case "comManager":
					RAC.DataSource = this.accountCreate.CH.Dictionary.AccountManagers.Select();
					return;
				case "comPayTerms":
					RAC.DataSource = this.accountCreate.CH.Dictionary.PaymentTerms.Select();
					return;
				case "comFinCharge":
					RAC.DataSource = this.accountCreate.CH.Dictionary.FinanceCharges.Select();
					return;
				case "comStatementType":
					RAC.DataSource = this.accountCreate.CH.Dictionary.StatementTypes.Select();
					return;
				default:
					return;
			}
		}
		/// <summary>
		/// Opens the account search with the current text as the starting value. The chosen account
		/// is applied only if one was picked and the box is editable, so cancelling or a locked
		/// form leaves the record unchanged.
		/// </summary>
		private void txtBillingAccount_EditorButtonClick(object sender, EditorButtonEventArgs e)
		{
			try
			{
				borAccountBase bor = this.context.Lookup.Account(this.lookupRule, true, this.txtBillingAccount.Text);
				if (bor != null && !this.txtBillingAccount.ReadOnly) { this.account.SetBillingAccount(bor); }
			}
			catch (Exception Ex) { Dialog.HandleError(this, Ex); }
		}

		#endregion

		#region " misc "

		/// <summary>
		/// Each button opens a detail editor seeded with the current value and passes in a callback
		/// that writes the edited result back to the bound record.
		/// </summary>
		private void cmdFullName_Click(object sender, EventArgs e) => OutlookEditor.Name(this.account.DetailName, new SetContactName(this.account.SetName));
		private void cmdPhone_Click(object sender, EventArgs e) => OutlookEditor.Pnone(this.account.AddressPhone, new SetContactPhone(this.SetPhone));
		private void cmdMobile_Click(object sender, EventArgs e) => OutlookEditor.Pnone(this.account.AddressMobile, new SetContactPhone(this.SetMobile));
		private void cmdFax_Click(object sender, EventArgs e) => OutlookEditor.Pnone(this.account.AddressFax, new SetContactPhone(this.SetFax));

		/// <summary>
		/// Shows the contact's address beside the account's own fields. These boxes and the RMS
		/// label appear only for saved accounts (ID not 0), and the Copy button is enabled and
		/// reachable by Tab only when the form is unlocked.
		/// </summary>
		private void ShowRmsContact(bool readOnly)
		{
			// Contact fields
			this.txtRmsAddress1.Text = accountCreate.ContactAddress1;
			this.txtRmsAddress2.Text = accountCreate.ContactAddress2;
			this.txtRmsCity.Text = accountCreate.ContactCity;
			this.txtRmsState.Text = accountCreate.ContactState;
			this.txtRmsZip.Text = accountCreate.ContactZip;
			this.txtRmsCountry.Text = accountCreate.ContactCountry;
			this.txtRmsPhone.Text = accountCreate.ContactPhone;
			this.txtRmsMobile.Text = accountCreate.ContactMobile;
			this.txtRmsFax.Text = accountCreate.ContactFax;
			this.txtRmsEMail.Text = accountCreate.ContactEMail;
			this.txtRmsHomePage.Text = accountCreate.ContactHomePage;

			bool existingAccount = (this.account.ID != 0);
			this.txtRmsAddress1.Visible = existingAccount;
			this.txtRmsAddress2.Visible = existingAccount;
			this.txtRmsCity.Visible = existingAccount;
			this.txtRmsState.Visible = existingAccount;
			this.txtRmsZip.Visible = existingAccount;
			this.txtRmsCountry.Visible = existingAccount;
			this.txtRmsPhone.Visible = existingAccount;
			this.txtRmsMobile.Visible = existingAccount;
			this.txtRmsFax.Visible = existingAccount;
			this.txtRmsEMail.Visible = existingAccount;
			this.txtRmsHomePage.Visible = existingAccount;
			this.lblRMS.Visible = existingAccount;

			this.cmdRmsCopy.Visible = existingAccount;
			this.cmdRmsCopy.Enabled = !readOnly;
			this.cmdRmsCopy.TabStop = !readOnly;
		}

		/// <summary>
		/// Copies the contact's address into the account. It does nothing when there is no contact,
		/// and any failure is shown as an error.
		/// </summary>
		private void cmdRmsCopy_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.accountCreate.Contact == null) return;
				this.account.CopyAddress(this.accountCreate.Contact.Address);
			}
			catch (Exception Ex) { Dialog.HandleError(this, Ex); }
		}
		#endregion

		#region " designer "

		/// <summary>
		/// Disposes components, which owns bindingSource, before the base class cleans up the child
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and lays out every child control, binds each editor to a borAccountEdit property
		/// through bindingSource, builds the six tabs with their keys and attaches the click and
		/// button handlers. Layout and initialization are paused while this runs and resumed at the
		/// end.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			Infragistics.Win.Appearance appearanceFullName = new();
			EditorButton btnRmsWeb = new("WEB");
			EditorButton btnRmsMail = new("MAIL");
			Infragistics.Win.Appearance appearanceFax = new();
			Infragistics.Win.Appearance appearanceMobile = new();
			Infragistics.Win.Appearance appearancePhone = new();
			EditorButton btnWeb = new("WEB");
			EditorButton btnMail = new("MAIL");
			EditorButton btnLookup = new();
			UltraTab UTB = new();
			UltraTab UTB2 = new();
			UltraTab UTB3 = new();
			UltraTab UTB4 = new();
			UltraTab UTB5 = new();
			UltraTab UTB6 = new();
			ultraTPC1 = new();
			cmdFullName = new();
			lblJobTitle = new();
			txtJobTitle = new();
			bindingSource = new(components);
			lblRole = new();
			cmbRole = new();
			comManager = new();
			lblManagerName = new();
			lblManager = new();
			lblBalanceDue = new();
			numBalanceDue = new();
			comCurrency = new();
			comGroup = new();
			lblClosingBalance = new();
			numClosingBalance = new();
			lblDateOpened = new();
			datAccountOpened = new();
			lblName = new();
			txtName = new();
			lblCreditLimit = new();
			numCreditLimit = new();
			lblBalanceLCY = new();
			numBalanceLCY = new();
			lblType = new();
			cmbType = new();
			lblCurrency = new();
			lblBalance = new();
			numBalance = new();
			lblClosingDate = new();
			datClosingDate = new();
			lblGroupName = new();
			lblGroup = new();
			lblCompany = new();
			txtCompany = new();
			txtFullName = new();
			lblLastUpdated = new();
			datLastUpdated = new();
			lblStatus = new();
			cmbStatus = new();
			lblCode = new();
			txtCode = new();
			ultraTPC2 = new();
			lblRMS = new();
			cmdRmsCopy = new();
			txtRmsHomePage = new();
			txtRmsMobile = new();
			txtRmsEMail = new();
			txtRmsFax = new();
			txtRmsPhone = new();
			txtRmsCountry = new();
			txtRmsZip = new();
			txtRmsState = new();
			txtRmsCity = new();
			txtRmsAddress2 = new();
			txtRmsAddress1 = new();
			cmdFax = new();
			cmdMobile = new();
			cmdPhone = new();
			lblHomePage = new();
			txtHomePage = new();
			txtMobile = new();
			lblEMail = new();
			txtEMail = new();
			txtFax = new();
			txtPhone = new();
			lblCountry = new();
			txtCountry = new();
			lblZip = new();
			txtZip = new();
			lblState = new();
			txtState = new();
			lblCity = new();
			txtCity = new();
			txtAddress2 = new();
			lblAddress = new();
			txtAddress1 = new();
			ultraTPC4 = new();
			lblCustomerBalance = new();
			numCustomerBalance = new();
			lblCreditLimitCheck = new();
			cmbCreditLimitCheck = new();
			lblLastStatement = new();
			numLastStatement = new();
			lblBillingAccountName = new();
			lblBillingAccount = new();
			txtBillingAccount = new();
			comFinCharge = new();
			comPayTerms = new();
			lblFinChargeName = new();
			lblFinCharge = new();
			lblPayTermsName = new();
			lblPayTerms = new();
			ultraTPC5 = new();
			comStatementType = new();
			lblStatementTypeName = new();
			lblStatement = new();
			lblStatementAddress = new();
			txtStatementAddress = new();
			lblStatementDelivery = new();
			cmbStatementDelivery = new();
			lblStatementType = new();
			lblApplication = new();
			cmbApplication = new();
			ultraTPC6 = new();
			lblCustomNumber5 = new();
			numCustomNumber5 = new();
			lblCustomNumber4 = new();
			numCustomNumber4 = new();
			lblCustomNumber3 = new();
			numCustomNumber3 = new();
			lblCustomNumber2 = new();
			numCustomNumber2 = new();
			lblCustomDate5 = new();
			lblCustomDate4 = new();
			datCustomDate5 = new();
			datCustomDate4 = new();
			lblCustomDate3 = new();
			lblCustomDate2 = new();
			lblCustomDate1 = new();
			lblCustomNumber1 = new();
			numCustomNumber1 = new();
			datCustomDate3 = new();
			datCustomDate2 = new();
			datCustomDate1 = new();
			lblCustomText5 = new();
			txtCustomText5 = new();
			lblCustomText4 = new();
			txtCustomText4 = new();
			lblCustomText3 = new();
			txtCustomText3 = new();
			lblCustomText2 = new();
			txtCustomText2 = new();
			lblCustomText1 = new();
			txtCustomText1 = new();
			ultraTPC7 = new();
			txtNotes = new();
			ultraTC = new();
			ultraTabSharedControlsPage1 = new();
			ultraTPC1.SuspendLayout();
			((ISupportInitialize)txtJobTitle).BeginInit();
			((ISupportInitialize)bindingSource).BeginInit();
			((ISupportInitialize)cmbRole).BeginInit();
			((ISupportInitialize)numBalanceDue).BeginInit();
			((ISupportInitialize)numClosingBalance).BeginInit();
			((ISupportInitialize)datAccountOpened).BeginInit();
			((ISupportInitialize)txtName).BeginInit();
			((ISupportInitialize)numCreditLimit).BeginInit();
			((ISupportInitialize)numBalanceLCY).BeginInit();
			((ISupportInitialize)cmbType).BeginInit();
			((ISupportInitialize)numBalance).BeginInit();
			((ISupportInitialize)datClosingDate).BeginInit();
			((ISupportInitialize)txtCompany).BeginInit();
			((ISupportInitialize)txtFullName).BeginInit();
			((ISupportInitialize)datLastUpdated).BeginInit();
			((ISupportInitialize)cmbStatus).BeginInit();
			((ISupportInitialize)txtCode).BeginInit();
			ultraTPC2.SuspendLayout();
			((ISupportInitialize)txtRmsHomePage).BeginInit();
			((ISupportInitialize)txtRmsMobile).BeginInit();
			((ISupportInitialize)txtRmsEMail).BeginInit();
			((ISupportInitialize)txtRmsFax).BeginInit();
			((ISupportInitialize)txtRmsPhone).BeginInit();
			((ISupportInitialize)txtRmsCountry).BeginInit();
			((ISupportInitialize)txtRmsZip).BeginInit();
			((ISupportInitialize)txtRmsState).BeginInit();
			((ISupportInitialize)txtRmsCity).BeginInit();
			((ISupportInitialize)txtRmsAddress2).BeginInit();
			((ISupportInitialize)txtRmsAddress1).BeginInit();
			((ISupportInitialize)txtHomePage).BeginInit();
			((ISupportInitialize)txtMobile).BeginInit();
			((ISupportInitialize)txtEMail).BeginInit();
			((ISupportInitialize)txtFax).BeginInit();
			((ISupportInitialize)txtPhone).BeginInit();
			((ISupportInitialize)txtCountry).BeginInit();
			((ISupportInitialize)txtZip).BeginInit();
			((ISupportInitialize)txtState).BeginInit();
			((ISupportInitialize)txtCity).BeginInit();
			((ISupportInitialize)txtAddress2).BeginInit();
			((ISupportInitialize)txtAddress1).BeginInit();
			ultraTPC4.SuspendLayout();
			((ISupportInitialize)numCustomerBalance).BeginInit();
			((ISupportInitialize)cmbCreditLimitCheck).BeginInit();
			((ISupportInitialize)numLastStatement).BeginInit();
			((ISupportInitialize)txtBillingAccount).BeginInit();
			ultraTPC5.SuspendLayout();
			((ISupportInitialize)txtStatementAddress).BeginInit();
			((ISupportInitialize)cmbStatementDelivery).BeginInit();
			((ISupportInitialize)cmbApplication).BeginInit();
			ultraTPC6.SuspendLayout();
			((ISupportInitialize)numCustomNumber5).BeginInit();
			((ISupportInitialize)numCustomNumber4).BeginInit();
			((ISupportInitialize)numCustomNumber3).BeginInit();
			((ISupportInitialize)numCustomNumber2).BeginInit();
			((ISupportInitialize)datCustomDate5).BeginInit();
			((ISupportInitialize)datCustomDate4).BeginInit();
			((ISupportInitialize)numCustomNumber1).BeginInit();
			((ISupportInitialize)datCustomDate3).BeginInit();
			((ISupportInitialize)datCustomDate2).BeginInit();
			((ISupportInitialize)datCustomDate1).BeginInit();
			((ISupportInitialize)txtCustomText5).BeginInit();
			((ISupportInitialize)txtCustomText4).BeginInit();
			((ISupportInitialize)txtCustomText3).BeginInit();
			((ISupportInitialize)txtCustomText2).BeginInit();
			((ISupportInitialize)txtCustomText1).BeginInit();
			ultraTPC7.SuspendLayout();
			((ISupportInitialize)txtNotes).BeginInit();
			((ISupportInitialize)ultraTC).BeginInit();
			ultraTC.SuspendLayout();
			SuspendLayout();
			// 
			// ultraTPC1
			// 
			ultraTPC1.Controls.Add(cmdFullName);
			ultraTPC1.Controls.Add(lblJobTitle);
			ultraTPC1.Controls.Add(txtJobTitle);
			ultraTPC1.Controls.Add(lblRole);
			ultraTPC1.Controls.Add(cmbRole);
			ultraTPC1.Controls.Add(comManager);
			ultraTPC1.Controls.Add(lblManagerName);
			ultraTPC1.Controls.Add(lblManager);
			ultraTPC1.Controls.Add(lblBalanceDue);
			ultraTPC1.Controls.Add(numBalanceDue);
			ultraTPC1.Controls.Add(comCurrency);
			ultraTPC1.Controls.Add(comGroup);
			ultraTPC1.Controls.Add(lblClosingBalance);
			ultraTPC1.Controls.Add(numClosingBalance);
			ultraTPC1.Controls.Add(lblDateOpened);
			ultraTPC1.Controls.Add(datAccountOpened);
			ultraTPC1.Controls.Add(lblName);
			ultraTPC1.Controls.Add(txtName);
			ultraTPC1.Controls.Add(lblCreditLimit);
			ultraTPC1.Controls.Add(numCreditLimit);
			ultraTPC1.Controls.Add(lblBalanceLCY);
			ultraTPC1.Controls.Add(numBalanceLCY);
			ultraTPC1.Controls.Add(lblType);
			ultraTPC1.Controls.Add(cmbType);
			ultraTPC1.Controls.Add(lblCurrency);
			ultraTPC1.Controls.Add(lblBalance);
			ultraTPC1.Controls.Add(numBalance);
			ultraTPC1.Controls.Add(lblClosingDate);
			ultraTPC1.Controls.Add(datClosingDate);
			ultraTPC1.Controls.Add(lblGroupName);
			ultraTPC1.Controls.Add(lblGroup);
			ultraTPC1.Controls.Add(lblCompany);
			ultraTPC1.Controls.Add(txtCompany);
			ultraTPC1.Controls.Add(txtFullName);
			ultraTPC1.Controls.Add(lblLastUpdated);
			ultraTPC1.Controls.Add(datLastUpdated);
			ultraTPC1.Controls.Add(lblStatus);
			ultraTPC1.Controls.Add(cmbStatus);
			ultraTPC1.Controls.Add(lblCode);
			ultraTPC1.Controls.Add(txtCode);
			ultraTPC1.Location = new(-10000, -10000);
			ultraTPC1.Name = "ultraTPC1";
			ultraTPC1.Padding = new(0, 4, 0, 0);
			ultraTPC1.Size = new(589, 347);
			// 
			// cmdFullName
			// 
			cmdFullName.AcceptsFocus = false;
			appearanceFullName.TextHAlignAsString = "Left";
			cmdFullName.Appearance = appearanceFullName;
			cmdFullName.Location = new(8, 65);
			cmdFullName.Name = "cmdFullName";
			cmdFullName.Size = new(97, 23);
			cmdFullName.TabIndex = 10;
			cmdFullName.Text = "Full Name...";
			cmdFullName.Click += cmdFullName_Click;
			// 
			// lblJobTitle
			// 
			lblJobTitle.AutoSize = true;
			lblJobTitle.BackColor = System.Drawing.Color.Transparent;
			lblJobTitle.Location = new(5, 96);
			lblJobTitle.MaximumSize = new(100, 0);
			lblJobTitle.Name = "lblJobTitle";
			lblJobTitle.Size = new(47, 13);
			lblJobTitle.TabIndex = 12;
			lblJobTitle.Text = "Job Title";
			// 
			// txtJobTitle
			// 
			txtJobTitle.DataBindings.Add(new("Text", bindingSource, "JobTitle", true));
			txtJobTitle.Location = new(112, 91);
			txtJobTitle.MaxLength = 50;
			txtJobTitle.Name = "txtJobTitle";
			txtJobTitle.Size = new(200, 21);
			txtJobTitle.TabIndex = 13;
			txtJobTitle.Text = "1";
			// 
			// bindingSource
			// 
			bindingSource.DataSource = typeof(borAccountEdit);
			// 
			// lblRole
			// 
			lblRole.AutoSize = true;
			lblRole.BackColor = System.Drawing.Color.Transparent;
			lblRole.Location = new(5, 236);
			lblRole.Margin = new(3, 0, 5, 0);
			lblRole.MaximumSize = new(100, 0);
			lblRole.MinimumSize = new(100, 0);
			lblRole.Name = "lblRole";
			lblRole.Size = new(100, 13);
			lblRole.TabIndex = 25;
			lblRole.Text = "Role";
			// 
			// cmbRole
			// 
			cmbRole.DataBindings.Add(new("Value", bindingSource, "Role", true));
			cmbRole.DropDownStyle = DropDownStyle.DropDownList;
			cmbRole.Location = new(113, 232);
			cmbRole.Margin = new(3, 6, 3, 3);
			cmbRole.Name = "cmbRole";
			cmbRole.ReadOnly = true;
			cmbRole.Size = new(160, 21);
			cmbRole.TabIndex = 26;
			cmbRole.TabStop = false;
			// 
			// comManager
			// 
			comManager.Location = new(113, 290);
			comManager.Name = "comManager";
			comManager.Size = new(100, 22);
			comManager.TabIndex = 34;
			// 
			// lblManagerName
			// 
			lblManagerName.BackColor = System.Drawing.Color.Transparent;
			lblManagerName.DataBindings.Add(new("Text", bindingSource, "ManagerName", true));
			lblManagerName.Location = new(216, 295);
			lblManagerName.Margin = new(0, 0, 3, 0);
			lblManagerName.Name = "lblManagerName";
			lblManagerName.Size = new(97, 13);
			lblManagerName.TabIndex = 35;
			lblManagerName.Text = "1";
			// 
			// lblManager
			// 
			lblManager.AutoSize = true;
			lblManager.BackColor = System.Drawing.Color.Transparent;
			lblManager.Location = new(5, 295);
			lblManager.MaximumSize = new(100, 0);
			lblManager.Name = "lblManager";
			lblManager.Size = new(92, 13);
			lblManager.TabIndex = 33;
			lblManager.Text = "Account Manager";
			// 
			// lblBalanceDue
			// 
			lblBalanceDue.AutoSize = true;
			lblBalanceDue.BackColor = System.Drawing.Color.Transparent;
			lblBalanceDue.Location = new(322, 96);
			lblBalanceDue.MaximumSize = new(100, 0);
			lblBalanceDue.MinimumSize = new(100, 0);
			lblBalanceDue.Name = "lblBalanceDue";
			lblBalanceDue.Size = new(100, 13);
			lblBalanceDue.TabIndex = 56;
			lblBalanceDue.Text = "Balance Due";
			// 
			// numBalanceDue
			// 
			numBalanceDue.DataBindings.Add(new("Value", bindingSource, "BalanceDue", true));
			numBalanceDue.Location = new(428, 92);
			numBalanceDue.MaskDisplayMode = MaskMode.IncludeLiterals;
			numBalanceDue.Name = "numBalanceDue";
			numBalanceDue.Nullable = true;
			numBalanceDue.NumericType = NumericType.Double;
			numBalanceDue.PromptChar = ' ';
			numBalanceDue.ReadOnly = true;
			numBalanceDue.Size = new(100, 21);
			numBalanceDue.TabIndex = 57;
			numBalanceDue.TabStop = false;
			// 
			// comCurrency
			// 
			comCurrency.Location = new(429, 37);
			comCurrency.Margin = new(3, 6, 3, 3);
			comCurrency.Name = "comCurrency";
			comCurrency.Size = new(100, 22);
			comCurrency.TabIndex = 53;
			// 
			// comGroup
			// 
			comGroup.Location = new(112, 262);
			comGroup.Margin = new(3, 6, 3, 3);
			comGroup.Name = "comGroup";
			comGroup.Size = new(100, 22);
			comGroup.TabIndex = 31;
			// 
			// lblClosingBalance
			// 
			lblClosingBalance.AutoSize = true;
			lblClosingBalance.BackColor = System.Drawing.Color.Transparent;
			lblClosingBalance.Location = new(322, 233);
			lblClosingBalance.Margin = new(3, 0, 5, 0);
			lblClosingBalance.MaximumSize = new(100, 0);
			lblClosingBalance.MinimumSize = new(100, 0);
			lblClosingBalance.Name = "lblClosingBalance";
			lblClosingBalance.Size = new(100, 13);
			lblClosingBalance.TabIndex = 72;
			lblClosingBalance.Text = "Closing Balance";
			// 
			// numClosingBalance
			// 
			numClosingBalance.DataBindings.Add(new("Value", bindingSource, "ClosingBalance", true));
			numClosingBalance.Location = new(429, 229);
			numClosingBalance.MaskDisplayMode = MaskMode.IncludeLiterals;
			numClosingBalance.Name = "numClosingBalance";
			numClosingBalance.NumericType = NumericType.Double;
			numClosingBalance.PromptChar = ' ';
			numClosingBalance.ReadOnly = true;
			numClosingBalance.Size = new(100, 21);
			numClosingBalance.TabIndex = 73;
			numClosingBalance.TabStop = false;
			// 
			// lblDateOpened
			// 
			lblDateOpened.AutoSize = true;
			lblDateOpened.BackColor = System.Drawing.Color.Transparent;
			lblDateOpened.Location = new(322, 267);
			lblDateOpened.MaximumSize = new(100, 0);
			lblDateOpened.Name = "lblDateOpened";
			lblDateOpened.Size = new(71, 13);
			lblDateOpened.TabIndex = 80;
			lblDateOpened.Text = "Date Opened";
			// 
			// datAccountOpened
			// 
			datAccountOpened.DataBindings.Add(new("Value", bindingSource, "DateOpened", true));
			datAccountOpened.DateTime = new(2007, 6, 21, 0, 0, 0, 0);
			datAccountOpened.Location = new(429, 263);
			datAccountOpened.Margin = new(3, 6, 3, 3);
			datAccountOpened.Name = "datAccountOpened";
			datAccountOpened.ReadOnly = true;
			datAccountOpened.Size = new(144, 21);
			datAccountOpened.TabIndex = 81;
			datAccountOpened.TabStop = false;
			datAccountOpened.Value = new DateTime(2007, 6, 21, 0, 0, 0, 0);
			// 
			// lblName
			// 
			lblName.AutoSize = true;
			lblName.BackColor = System.Drawing.Color.Transparent;
			lblName.Location = new(5, 150);
			lblName.MaximumSize = new(100, 0);
			lblName.Name = "lblName";
			lblName.Size = new(35, 13);
			lblName.TabIndex = 16;
			lblName.Text = "Name";
			// 
			// txtName
			// 
			txtName.DataBindings.Add(new("Text", bindingSource, "Name", true));
			txtName.Location = new(112, 146);
			txtName.Margin = new(3, 6, 3, 3);
			txtName.MaxLength = 50;
			txtName.Name = "txtName";
			txtName.Size = new(200, 21);
			txtName.TabIndex = 17;
			txtName.Text = "1";
			// 
			// lblCreditLimit
			// 
			lblCreditLimit.AutoSize = true;
			lblCreditLimit.BackColor = System.Drawing.Color.Transparent;
			lblCreditLimit.Location = new(322, 123);
			lblCreditLimit.Margin = new(3, 0, 5, 0);
			lblCreditLimit.MaximumSize = new(100, 0);
			lblCreditLimit.MinimumSize = new(100, 0);
			lblCreditLimit.Name = "lblCreditLimit";
			lblCreditLimit.Size = new(100, 13);
			lblCreditLimit.TabIndex = 58;
			lblCreditLimit.Text = "Credit Limit";
			// 
			// numCreditLimit
			// 
			numCreditLimit.DataBindings.Add(new("Value", bindingSource, "CreditLimit", true));
			numCreditLimit.Location = new(428, 119);
			numCreditLimit.MaskDisplayMode = MaskMode.IncludeLiterals;
			numCreditLimit.MinValue = 0;
			numCreditLimit.Name = "numCreditLimit";
			numCreditLimit.NumericType = NumericType.Double;
			numCreditLimit.PromptChar = ' ';
			numCreditLimit.Size = new(100, 21);
			numCreditLimit.TabIndex = 59;
			// 
			// lblBalanceLCY
			// 
			lblBalanceLCY.AutoSize = true;
			lblBalanceLCY.BackColor = System.Drawing.Color.Transparent;
			lblBalanceLCY.Location = new(322, 150);
			lblBalanceLCY.Margin = new(3, 0, 5, 0);
			lblBalanceLCY.MaximumSize = new(100, 0);
			lblBalanceLCY.MinimumSize = new(100, 0);
			lblBalanceLCY.Name = "lblBalanceLCY";
			lblBalanceLCY.Size = new(100, 13);
			lblBalanceLCY.TabIndex = 60;
			lblBalanceLCY.Text = "Balance (LCY)";
			lblBalanceLCY.Visible = false;
			// 
			// numBalanceLCY
			// 
			numBalanceLCY.DataBindings.Add(new("Value", bindingSource, "Balance", true));
			numBalanceLCY.Location = new(430, 146);
			numBalanceLCY.MaskDisplayMode = MaskMode.IncludeLiterals;
			numBalanceLCY.Name = "numBalanceLCY";
			numBalanceLCY.Nullable = true;
			numBalanceLCY.NumericType = NumericType.Double;
			numBalanceLCY.PromptChar = ' ';
			numBalanceLCY.ReadOnly = true;
			numBalanceLCY.Size = new(100, 21);
			numBalanceLCY.TabIndex = 61;
			numBalanceLCY.TabStop = false;
			numBalanceLCY.Visible = false;
			// 
			// lblType
			// 
			lblType.AutoSize = true;
			lblType.BackColor = System.Drawing.Color.Transparent;
			lblType.Location = new(5, 41);
			lblType.Margin = new(3, 0, 5, 0);
			lblType.MaximumSize = new(100, 0);
			lblType.MinimumSize = new(100, 0);
			lblType.Name = "lblType";
			lblType.Size = new(100, 13);
			lblType.TabIndex = 2;
			lblType.Text = "Type";
			// 
			// cmbType
			// 
			cmbType.DataBindings.Add(new("Value", bindingSource, "Type", true));
			cmbType.DropDownStyle = DropDownStyle.DropDownList;
			cmbType.Location = new(112, 37);
			cmbType.Margin = new(3, 6, 3, 3);
			cmbType.Name = "cmbType";
			cmbType.Size = new(160, 21);
			cmbType.TabIndex = 3;
			// 
			// lblCurrency
			// 
			lblCurrency.AutoSize = true;
			lblCurrency.BackColor = System.Drawing.Color.Transparent;
			lblCurrency.Location = new(322, 41);
			lblCurrency.MaximumSize = new(100, 0);
			lblCurrency.Name = "lblCurrency";
			lblCurrency.Size = new(49, 13);
			lblCurrency.TabIndex = 52;
			lblCurrency.Text = "Currency";
			// 
			// lblBalance
			// 
			lblBalance.AutoSize = true;
			lblBalance.BackColor = System.Drawing.Color.Transparent;
			lblBalance.Location = new(322, 69);
			lblBalance.MaximumSize = new(100, 0);
			lblBalance.MinimumSize = new(100, 0);
			lblBalance.Name = "lblBalance";
			lblBalance.Size = new(100, 13);
			lblBalance.TabIndex = 54;
			lblBalance.Text = "Balance";
			// 
			// numBalance
			// 
			numBalance.DataBindings.Add(new("Value", bindingSource, "Balance", true));
			numBalance.Location = new(429, 65);
			numBalance.MaskDisplayMode = MaskMode.IncludeLiterals;
			numBalance.Name = "numBalance";
			numBalance.Nullable = true;
			numBalance.NumericType = NumericType.Double;
			numBalance.PromptChar = ' ';
			numBalance.ReadOnly = true;
			numBalance.Size = new(100, 21);
			numBalance.TabIndex = 55;
			numBalance.TabStop = false;
			// 
			// lblClosingDate
			// 
			lblClosingDate.AutoSize = true;
			lblClosingDate.BackColor = System.Drawing.Color.Transparent;
			lblClosingDate.Location = new(322, 206);
			lblClosingDate.Margin = new(3, 0, 5, 0);
			lblClosingDate.MaximumSize = new(100, 0);
			lblClosingDate.MinimumSize = new(100, 0);
			lblClosingDate.Name = "lblClosingDate";
			lblClosingDate.Size = new(100, 13);
			lblClosingDate.TabIndex = 70;
			lblClosingDate.Text = "Closing Date";
			// 
			// datClosingDate
			// 
			datClosingDate.DataBindings.Add(new("Value", bindingSource, "ClosingDate", true));
			datClosingDate.DateTime = new(2007, 6, 21, 0, 0, 0, 0);
			datClosingDate.FormatString = "";
			datClosingDate.Location = new(429, 202);
			datClosingDate.Margin = new(3, 6, 3, 3);
			datClosingDate.MaskInput = "{date}";
			datClosingDate.Name = "datClosingDate";
			datClosingDate.ReadOnly = true;
			datClosingDate.Size = new(100, 21);
			datClosingDate.TabIndex = 71;
			datClosingDate.TabStop = false;
			datClosingDate.Value = new DateTime(2007, 6, 21, 0, 0, 0, 0);
			// 
			// lblGroupName
			// 
			lblGroupName.BackColor = System.Drawing.Color.Transparent;
			lblGroupName.DataBindings.Add(new("Text", bindingSource, "GroupName", true));
			lblGroupName.Location = new(216, 267);
			lblGroupName.Margin = new(0, 0, 3, 0);
			lblGroupName.Name = "lblGroupName";
			lblGroupName.Size = new(97, 13);
			lblGroupName.TabIndex = 32;
			lblGroupName.Text = "1";
			// 
			// lblGroup
			// 
			lblGroup.AutoSize = true;
			lblGroup.BackColor = System.Drawing.Color.Transparent;
			lblGroup.Location = new(5, 267);
			lblGroup.MaximumSize = new(100, 0);
			lblGroup.Name = "lblGroup";
			lblGroup.Size = new(79, 13);
			lblGroup.TabIndex = 30;
			lblGroup.Text = "Account Group";
			// 
			// lblCompany
			// 
			lblCompany.AutoSize = true;
			lblCompany.BackColor = System.Drawing.Color.Transparent;
			lblCompany.Location = new(5, 122);
			lblCompany.MaximumSize = new(100, 0);
			lblCompany.Name = "lblCompany";
			lblCompany.Size = new(51, 13);
			lblCompany.TabIndex = 14;
			lblCompany.Text = "Company";
			// 
			// txtCompany
			// 
			txtCompany.DataBindings.Add(new("Text", bindingSource, "Company", true));
			txtCompany.Location = new(112, 118);
			txtCompany.MaxLength = 50;
			txtCompany.Name = "txtCompany";
			txtCompany.Size = new(200, 21);
			txtCompany.TabIndex = 15;
			txtCompany.Text = "1";
			// 
			// txtFullName
			// 
			txtFullName.DataBindings.Add(new("Text", bindingSource, "FullName", true));
			txtFullName.Location = new(113, 64);
			txtFullName.MaxLength = 255;
			txtFullName.Name = "txtFullName";
			txtFullName.Size = new(200, 21);
			txtFullName.TabIndex = 11;
			txtFullName.Text = "1";
			// 
			// lblLastUpdated
			// 
			lblLastUpdated.AutoSize = true;
			lblLastUpdated.BackColor = System.Drawing.Color.Transparent;
			lblLastUpdated.Location = new(321, 294);
			lblLastUpdated.Margin = new(3, 0, 5, 0);
			lblLastUpdated.MaximumSize = new(100, 0);
			lblLastUpdated.MinimumSize = new(100, 0);
			lblLastUpdated.Name = "lblLastUpdated";
			lblLastUpdated.Size = new(100, 13);
			lblLastUpdated.TabIndex = 82;
			lblLastUpdated.Text = "Last Updated";
			// 
			// datLastUpdated
			// 
			datLastUpdated.DataBindings.Add(new("Value", bindingSource, "LastUpdated", true));
			datLastUpdated.DateTime = new(2007, 6, 21, 0, 0, 0, 0);
			datLastUpdated.FormatString = "";
			datLastUpdated.Location = new(429, 290);
			datLastUpdated.MaskInput = "{date} {time}";
			datLastUpdated.Name = "datLastUpdated";
			datLastUpdated.ReadOnly = true;
			datLastUpdated.Size = new(144, 21);
			datLastUpdated.TabIndex = 83;
			datLastUpdated.TabStop = false;
			datLastUpdated.Value = new DateTime(2007, 6, 21, 0, 0, 0, 0);
			// 
			// lblStatus
			// 
			lblStatus.AutoSize = true;
			lblStatus.BackColor = System.Drawing.Color.Transparent;
			lblStatus.Location = new(322, 11);
			lblStatus.MaximumSize = new(100, 0);
			lblStatus.MinimumSize = new(100, 0);
			lblStatus.Name = "lblStatus";
			lblStatus.Size = new(100, 13);
			lblStatus.TabIndex = 50;
			lblStatus.Text = "Status";
			// 
			// cmbStatus
			// 
			cmbStatus.DataBindings.Add(new("Value", bindingSource, "Status", true));
			cmbStatus.DropDownStyle = DropDownStyle.DropDownList;
			cmbStatus.Location = new(429, 7);
			cmbStatus.Name = "cmbStatus";
			cmbStatus.Size = new(144, 21);
			cmbStatus.TabIndex = 51;
			// 
			// lblCode
			// 
			lblCode.AutoSize = true;
			lblCode.BackColor = System.Drawing.Color.Transparent;
			lblCode.Location = new(5, 10);
			lblCode.MaximumSize = new(100, 0);
			lblCode.Name = "lblCode";
			lblCode.Size = new(32, 13);
			lblCode.TabIndex = 0;
			lblCode.Text = "Code";
			// 
			// txtCode
			// 
			txtCode.DataBindings.Add(new("Text", bindingSource, "Number", true));
			txtCode.Location = new(112, 7);
			txtCode.MaxLength = 20;
			txtCode.Name = "txtCode";
			txtCode.Size = new(160, 21);
			txtCode.TabIndex = 1;
			// 
			// ultraTPC2
			// 
			ultraTPC2.Controls.Add(lblRMS);
			ultraTPC2.Controls.Add(cmdRmsCopy);
			ultraTPC2.Controls.Add(txtRmsHomePage);
			ultraTPC2.Controls.Add(txtRmsMobile);
			ultraTPC2.Controls.Add(txtRmsEMail);
			ultraTPC2.Controls.Add(txtRmsFax);
			ultraTPC2.Controls.Add(txtRmsPhone);
			ultraTPC2.Controls.Add(txtRmsCountry);
			ultraTPC2.Controls.Add(txtRmsZip);
			ultraTPC2.Controls.Add(txtRmsState);
			ultraTPC2.Controls.Add(txtRmsCity);
			ultraTPC2.Controls.Add(txtRmsAddress2);
			ultraTPC2.Controls.Add(txtRmsAddress1);
			ultraTPC2.Controls.Add(cmdFax);
			ultraTPC2.Controls.Add(cmdMobile);
			ultraTPC2.Controls.Add(cmdPhone);
			ultraTPC2.Controls.Add(lblHomePage);
			ultraTPC2.Controls.Add(txtHomePage);
			ultraTPC2.Controls.Add(txtMobile);
			ultraTPC2.Controls.Add(lblEMail);
			ultraTPC2.Controls.Add(txtEMail);
			ultraTPC2.Controls.Add(txtFax);
			ultraTPC2.Controls.Add(txtPhone);
			ultraTPC2.Controls.Add(lblCountry);
			ultraTPC2.Controls.Add(txtCountry);
			ultraTPC2.Controls.Add(lblZip);
			ultraTPC2.Controls.Add(txtZip);
			ultraTPC2.Controls.Add(lblState);
			ultraTPC2.Controls.Add(txtState);
			ultraTPC2.Controls.Add(lblCity);
			ultraTPC2.Controls.Add(txtCity);
			ultraTPC2.Controls.Add(txtAddress2);
			ultraTPC2.Controls.Add(lblAddress);
			ultraTPC2.Controls.Add(txtAddress1);
			ultraTPC2.Location = new(-10000, -10000);
			ultraTPC2.Name = "ultraTPC2";
			ultraTPC2.Padding = new(0, 4, 0, 0);
			ultraTPC2.Size = new(589, 347);
			// 
			// lblRMS
			// 
			lblRMS.AutoSize = true;
			lblRMS.BackColor = System.Drawing.Color.Transparent;
			lblRMS.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			lblRMS.Location = new(319, 319);
			lblRMS.MaximumSize = new(100, 0);
			lblRMS.Name = "lblRMS";
			lblRMS.Size = new(34, 13);
			lblRMS.TabIndex = 80;
			lblRMS.Text = "RMS:";
			// 
			// cmdRmsCopy
			// 
			cmdRmsCopy.Location = new(447, 314);
			cmdRmsCopy.Name = "cmdRmsCopy";
			cmdRmsCopy.Size = new(75, 23);
			cmdRmsCopy.TabIndex = 81;
			cmdRmsCopy.Text = "Copy";
			cmdRmsCopy.Click += cmdRmsCopy_Click;
			// 
			// txtRmsHomePage
			// 
			btnRmsWeb.Key = "WEB";
			btnRmsWeb.Visible = false;
			txtRmsHomePage.ButtonsRight.Add(btnRmsWeb);
			txtRmsHomePage.Location = new(322, 287);
			txtRmsHomePage.MaxLength = 255;
			txtRmsHomePage.Name = "txtRmsHomePage";
			txtRmsHomePage.ReadOnly = true;
			txtRmsHomePage.Size = new(200, 21);
			txtRmsHomePage.TabIndex = 71;
			txtRmsHomePage.TabStop = false;
			// 
			// txtRmsMobile
			// 
			txtRmsMobile.Location = new(322, 201);
			txtRmsMobile.MaxLength = 30;
			txtRmsMobile.Name = "txtRmsMobile";
			txtRmsMobile.ReadOnly = true;
			txtRmsMobile.Size = new(160, 21);
			txtRmsMobile.TabIndex = 61;
			txtRmsMobile.TabStop = false;
			// 
			// txtRmsEMail
			// 
			btnRmsMail.Key = "MAIL";
			btnRmsMail.Visible = false;
			txtRmsEMail.ButtonsRight.Add(btnRmsMail);
			txtRmsEMail.Location = new(322, 260);
			txtRmsEMail.Margin = new(3, 8, 3, 3);
			txtRmsEMail.MaxLength = 255;
			txtRmsEMail.Name = "txtRmsEMail";
			txtRmsEMail.ReadOnly = true;
			txtRmsEMail.Size = new(200, 21);
			txtRmsEMail.TabIndex = 70;
			txtRmsEMail.TabStop = false;
			// 
			// txtRmsFax
			// 
			txtRmsFax.Location = new(322, 228);
			txtRmsFax.MaxLength = 30;
			txtRmsFax.Name = "txtRmsFax";
			txtRmsFax.ReadOnly = true;
			txtRmsFax.Size = new(160, 21);
			txtRmsFax.TabIndex = 62;
			txtRmsFax.TabStop = false;
			// 
			// txtRmsPhone
			// 
			txtRmsPhone.Location = new(322, 174);
			txtRmsPhone.Margin = new(3, 8, 3, 3);
			txtRmsPhone.MaxLength = 30;
			txtRmsPhone.Name = "txtRmsPhone";
			txtRmsPhone.ReadOnly = true;
			txtRmsPhone.Size = new(160, 21);
			txtRmsPhone.TabIndex = 60;
			txtRmsPhone.TabStop = false;
			// 
			// txtRmsCountry
			// 
			txtRmsCountry.Location = new(322, 141);
			txtRmsCountry.MaxLength = 20;
			txtRmsCountry.Name = "txtRmsCountry";
			txtRmsCountry.ReadOnly = true;
			txtRmsCountry.Size = new(160, 21);
			txtRmsCountry.TabIndex = 55;
			txtRmsCountry.TabStop = false;
			// 
			// txtRmsZip
			// 
			txtRmsZip.Location = new(322, 114);
			txtRmsZip.MaxLength = 20;
			txtRmsZip.Name = "txtRmsZip";
			txtRmsZip.ReadOnly = true;
			txtRmsZip.Size = new(160, 21);
			txtRmsZip.TabIndex = 54;
			txtRmsZip.TabStop = false;
			// 
			// txtRmsState
			// 
			txtRmsState.Location = new(322, 87);
			txtRmsState.MaxLength = 20;
			txtRmsState.Name = "txtRmsState";
			txtRmsState.ReadOnly = true;
			txtRmsState.Size = new(160, 21);
			txtRmsState.TabIndex = 53;
			txtRmsState.TabStop = false;
			// 
			// txtRmsCity
			// 
			txtRmsCity.Location = new(322, 60);
			txtRmsCity.MaxLength = 50;
			txtRmsCity.Name = "txtRmsCity";
			txtRmsCity.ReadOnly = true;
			txtRmsCity.Size = new(200, 21);
			txtRmsCity.TabIndex = 52;
			txtRmsCity.TabStop = false;
			// 
			// txtRmsAddress2
			// 
			txtRmsAddress2.Location = new(322, 33);
			txtRmsAddress2.MaxLength = 50;
			txtRmsAddress2.Name = "txtRmsAddress2";
			txtRmsAddress2.ReadOnly = true;
			txtRmsAddress2.Size = new(200, 21);
			txtRmsAddress2.TabIndex = 51;
			txtRmsAddress2.TabStop = false;
			// 
			// txtRmsAddress1
			// 
			txtRmsAddress1.Location = new(322, 7);
			txtRmsAddress1.MaxLength = 50;
			txtRmsAddress1.Name = "txtRmsAddress1";
			txtRmsAddress1.ReadOnly = true;
			txtRmsAddress1.Size = new(200, 21);
			txtRmsAddress1.TabIndex = 50;
			txtRmsAddress1.TabStop = false;
			// 
			// cmdFax
			// 
			cmdFax.AcceptsFocus = false;
			appearanceFax.TextHAlignAsString = "Left";
			cmdFax.Appearance = appearanceFax;
			cmdFax.Location = new(8, 227);
			cmdFax.Name = "cmdFax";
			cmdFax.Size = new(98, 23);
			cmdFax.TabIndex = 24;
			cmdFax.Text = "Fax Number...";
			cmdFax.Click += cmdFax_Click;
			// 
			// cmdMobile
			// 
			cmdMobile.AcceptsFocus = false;
			appearanceMobile.TextHAlignAsString = "Left";
			cmdMobile.Appearance = appearanceMobile;
			cmdMobile.Location = new(8, 200);
			cmdMobile.Name = "cmdMobile";
			cmdMobile.Size = new(98, 23);
			cmdMobile.TabIndex = 22;
			cmdMobile.Text = "Mobile Number...";
			cmdMobile.Click += cmdMobile_Click;
			// 
			// cmdPhone
			// 
			cmdPhone.AcceptsFocus = false;
			appearancePhone.TextHAlignAsString = "Left";
			cmdPhone.Appearance = appearancePhone;
			cmdPhone.Location = new(8, 173);
			cmdPhone.Name = "cmdPhone";
			cmdPhone.Size = new(98, 23);
			cmdPhone.TabIndex = 20;
			cmdPhone.Text = "Phone Number...";
			cmdPhone.Click += cmdPhone_Click;
			// 
			// lblHomePage
			// 
			lblHomePage.AutoSize = true;
			lblHomePage.BackColor = System.Drawing.Color.Transparent;
			lblHomePage.Location = new(5, 290);
			lblHomePage.MaximumSize = new(100, 0);
			lblHomePage.Name = "lblHomePage";
			lblHomePage.Size = new(63, 13);
			lblHomePage.TabIndex = 32;
			lblHomePage.Text = "Home Page";
			// 
			// txtHomePage
			// 
			btnWeb.Key = "WEB";
			btnWeb.Visible = false;
			txtHomePage.ButtonsRight.Add(btnWeb);
			txtHomePage.DataBindings.Add(new("Text", bindingSource, "AddressHomePage", true));
			txtHomePage.Location = new(112, 286);
			txtHomePage.MaxLength = 255;
			txtHomePage.Name = "txtHomePage";
			txtHomePage.Size = new(200, 21);
			txtHomePage.TabIndex = 33;
			// 
			// txtMobile
			// 
			txtMobile.DataBindings.Add(new("Text", bindingSource, "AddressMobile", true));
			txtMobile.Location = new(112, 200);
			txtMobile.MaxLength = 30;
			txtMobile.Name = "txtMobile";
			txtMobile.Size = new(160, 21);
			txtMobile.TabIndex = 23;
			// 
			// lblEMail
			// 
			lblEMail.AutoSize = true;
			lblEMail.BackColor = System.Drawing.Color.Transparent;
			lblEMail.Location = new(5, 263);
			lblEMail.MaximumSize = new(100, 0);
			lblEMail.Name = "lblEMail";
			lblEMail.Size = new(36, 13);
			lblEMail.TabIndex = 30;
			lblEMail.Text = "E-Mail";
			// 
			// txtEMail
			// 
			btnMail.Key = "MAIL";
			btnMail.Visible = false;
			txtEMail.ButtonsRight.Add(btnMail);
			txtEMail.DataBindings.Add(new("Text", bindingSource, "AddressEMail", true));
			txtEMail.Location = new(112, 259);
			txtEMail.Margin = new(3, 8, 3, 3);
			txtEMail.MaxLength = 255;
			txtEMail.Name = "txtEMail";
			txtEMail.Size = new(200, 21);
			txtEMail.TabIndex = 31;
			// 
			// txtFax
			// 
			txtFax.DataBindings.Add(new("Text", bindingSource, "AddressFax", true));
			txtFax.Location = new(112, 227);
			txtFax.MaxLength = 30;
			txtFax.Name = "txtFax";
			txtFax.Size = new(160, 21);
			txtFax.TabIndex = 25;
			// 
			// txtPhone
			// 
			txtPhone.DataBindings.Add(new("Text", bindingSource, "AddressPhone", true));
			txtPhone.Location = new(112, 173);
			txtPhone.Margin = new(3, 8, 3, 3);
			txtPhone.MaxLength = 30;
			txtPhone.Name = "txtPhone";
			txtPhone.Size = new(160, 21);
			txtPhone.TabIndex = 21;
			// 
			// lblCountry
			// 
			lblCountry.AutoSize = true;
			lblCountry.BackColor = System.Drawing.Color.Transparent;
			lblCountry.Location = new(5, 144);
			lblCountry.MaximumSize = new(100, 0);
			lblCountry.Name = "lblCountry";
			lblCountry.Size = new(43, 13);
			lblCountry.TabIndex = 9;
			lblCountry.Text = "Country";
			// 
			// txtCountry
			// 
			txtCountry.DataBindings.Add(new("Text", bindingSource, "AddressCountry", true));
			txtCountry.Location = new(112, 140);
			txtCountry.MaxLength = 20;
			txtCountry.Name = "txtCountry";
			txtCountry.Size = new(160, 21);
			txtCountry.TabIndex = 11;
			// 
			// lblZip
			// 
			lblZip.AutoSize = true;
			lblZip.BackColor = System.Drawing.Color.Transparent;
			lblZip.Location = new(5, 117);
			lblZip.MaximumSize = new(100, 0);
			lblZip.Name = "lblZip";
			lblZip.Size = new(22, 13);
			lblZip.TabIndex = 7;
			lblZip.Text = "Zip";
			// 
			// txtZip
			// 
			txtZip.DataBindings.Add(new("Text", bindingSource, "AddressZip", true));
			txtZip.Location = new(112, 113);
			txtZip.MaxLength = 20;
			txtZip.Name = "txtZip";
			txtZip.Size = new(160, 21);
			txtZip.TabIndex = 8;
			// 
			// lblState
			// 
			lblState.AutoSize = true;
			lblState.BackColor = System.Drawing.Color.Transparent;
			lblState.Location = new(5, 90);
			lblState.MaximumSize = new(100, 0);
			lblState.Name = "lblState";
			lblState.Size = new(32, 13);
			lblState.TabIndex = 5;
			lblState.Text = "State";
			// 
			// txtState
			// 
			txtState.DataBindings.Add(new("Text", bindingSource, "AddressState", true));
			txtState.Location = new(112, 86);
			txtState.MaxLength = 20;
			txtState.Name = "txtState";
			txtState.Size = new(160, 21);
			txtState.TabIndex = 6;
			// 
			// lblCity
			// 
			lblCity.AutoSize = true;
			lblCity.BackColor = System.Drawing.Color.Transparent;
			lblCity.Location = new(5, 63);
			lblCity.MaximumSize = new(100, 0);
			lblCity.Name = "lblCity";
			lblCity.Size = new(24, 13);
			lblCity.TabIndex = 3;
			lblCity.Text = "City";
			// 
			// txtCity
			// 
			txtCity.DataBindings.Add(new("Text", bindingSource, "AddressCity", true));
			txtCity.Location = new(112, 59);
			txtCity.MaxLength = 50;
			txtCity.Name = "txtCity";
			txtCity.Size = new(200, 21);
			txtCity.TabIndex = 4;
			// 
			// txtAddress2
			// 
			txtAddress2.DataBindings.Add(new("Text", bindingSource, "AddressLine2", true));
			txtAddress2.Location = new(112, 32);
			txtAddress2.MaxLength = 50;
			txtAddress2.Name = "txtAddress2";
			txtAddress2.Size = new(200, 21);
			txtAddress2.TabIndex = 2;
			// 
			// lblAddress
			// 
			lblAddress.AutoSize = true;
			lblAddress.BackColor = System.Drawing.Color.Transparent;
			lblAddress.Location = new(5, 10);
			lblAddress.MaximumSize = new(100, 0);
			lblAddress.MinimumSize = new(100, 0);
			lblAddress.Name = "lblAddress";
			lblAddress.Size = new(100, 13);
			lblAddress.TabIndex = 0;
			lblAddress.Text = "Address";
			// 
			// txtAddress1
			// 
			txtAddress1.DataBindings.Add(new("Text", bindingSource, "AddressLine1", true));
			txtAddress1.Location = new(112, 6);
			txtAddress1.MaxLength = 50;
			txtAddress1.Name = "txtAddress1";
			txtAddress1.Size = new(200, 21);
			txtAddress1.TabIndex = 1;
			// 
			// ultraTPC4
			// 
			ultraTPC4.Controls.Add(lblCustomerBalance);
			ultraTPC4.Controls.Add(numCustomerBalance);
			ultraTPC4.Controls.Add(lblCreditLimitCheck);
			ultraTPC4.Controls.Add(cmbCreditLimitCheck);
			ultraTPC4.Controls.Add(lblLastStatement);
			ultraTPC4.Controls.Add(numLastStatement);
			ultraTPC4.Controls.Add(lblBillingAccountName);
			ultraTPC4.Controls.Add(lblBillingAccount);
			ultraTPC4.Controls.Add(txtBillingAccount);
			ultraTPC4.Controls.Add(comFinCharge);
			ultraTPC4.Controls.Add(comPayTerms);
			ultraTPC4.Controls.Add(lblFinChargeName);
			ultraTPC4.Controls.Add(lblFinCharge);
			ultraTPC4.Controls.Add(lblPayTermsName);
			ultraTPC4.Controls.Add(lblPayTerms);
			ultraTPC4.Location = new(-10000, -10000);
			ultraTPC4.Name = "ultraTPC4";
			ultraTPC4.Padding = new(0, 4, 0, 0);
			ultraTPC4.Size = new(589, 347);
			// 
			// lblCustomerBalance
			// 
			lblCustomerBalance.AutoSize = true;
			lblCustomerBalance.BackColor = System.Drawing.Color.Transparent;
			lblCustomerBalance.Location = new(322, 56);
			lblCustomerBalance.MaximumSize = new(100, 0);
			lblCustomerBalance.MinimumSize = new(100, 0);
			lblCustomerBalance.Name = "lblCustomerBalance";
			lblCustomerBalance.Size = new(100, 13);
			lblCustomerBalance.TabIndex = 60;
			lblCustomerBalance.Text = "Customer Balance";
			// 
			// numCustomerBalance
			// 
			numCustomerBalance.DataBindings.Add(new("Value", bindingSource, "CustomerBalance", true));
			numCustomerBalance.Location = new(429, 52);
			numCustomerBalance.MaskDisplayMode = MaskMode.IncludeLiterals;
			numCustomerBalance.Name = "numCustomerBalance";
			numCustomerBalance.Nullable = true;
			numCustomerBalance.NumericType = NumericType.Double;
			numCustomerBalance.PromptChar = ' ';
			numCustomerBalance.ReadOnly = true;
			numCustomerBalance.Size = new(100, 21);
			numCustomerBalance.TabIndex = 61;
			numCustomerBalance.TabStop = false;
			// 
			// lblCreditLimitCheck
			// 
			lblCreditLimitCheck.AutoSize = true;
			lblCreditLimitCheck.BackColor = System.Drawing.Color.Transparent;
			lblCreditLimitCheck.Location = new(5, 56);
			lblCreditLimitCheck.MaximumSize = new(100, 0);
			lblCreditLimitCheck.MinimumSize = new(100, 0);
			lblCreditLimitCheck.Name = "lblCreditLimitCheck";
			lblCreditLimitCheck.Size = new(100, 13);
			lblCreditLimitCheck.TabIndex = 10;
			lblCreditLimitCheck.Text = "Credit Limit Check";
			// 
			// cmbCreditLimitCheck
			// 
			cmbCreditLimitCheck.DataBindings.Add(new("Value", bindingSource, "CreditLimitCheck", true));
			cmbCreditLimitCheck.DropDownStyle = DropDownStyle.DropDownList;
			cmbCreditLimitCheck.Location = new(112, 52);
			cmbCreditLimitCheck.Margin = new(3, 8, 3, 3);
			cmbCreditLimitCheck.Name = "cmbCreditLimitCheck";
			cmbCreditLimitCheck.Size = new(100, 21);
			cmbCreditLimitCheck.TabIndex = 11;
			// 
			// lblLastStatement
			// 
			lblLastStatement.AutoSize = true;
			lblLastStatement.BackColor = System.Drawing.Color.Transparent;
			lblLastStatement.Location = new(322, 11);
			lblLastStatement.Margin = new(3, 0, 5, 0);
			lblLastStatement.MaximumSize = new(100, 0);
			lblLastStatement.MinimumSize = new(100, 0);
			lblLastStatement.Name = "lblLastStatement";
			lblLastStatement.Size = new(100, 13);
			lblLastStatement.TabIndex = 50;
			lblLastStatement.Text = "Last Statement";
			// 
			// numLastStatement
			// 
			numLastStatement.DataBindings.Add(new("Value", bindingSource, "LastStatement", true));
			numLastStatement.FormatString = "";
			numLastStatement.Location = new(429, 7);
			numLastStatement.MaskDisplayMode = MaskMode.IncludeLiterals;
			numLastStatement.Name = "numLastStatement";
			numLastStatement.PromptChar = ' ';
			numLastStatement.ReadOnly = true;
			numLastStatement.Size = new(100, 21);
			numLastStatement.TabIndex = 51;
			numLastStatement.TabStop = false;
			// 
			// lblBillingAccountName
			// 
			lblBillingAccountName.BackColor = System.Drawing.Color.Transparent;
			lblBillingAccountName.DataBindings.Add(new("Text", bindingSource, "BillingAccountName", true));
			lblBillingAccountName.Location = new(109, 31);
			lblBillingAccountName.Margin = new(0, 0, 3, 0);
			lblBillingAccountName.Name = "lblBillingAccountName";
			lblBillingAccountName.Size = new(203, 13);
			lblBillingAccountName.TabIndex = 2;
			lblBillingAccountName.Text = "1";
			// 
			// lblBillingAccount
			// 
			lblBillingAccount.AutoSize = true;
			lblBillingAccount.BackColor = System.Drawing.Color.Transparent;
			lblBillingAccount.Location = new(5, 11);
			lblBillingAccount.MaximumSize = new(100, 0);
			lblBillingAccount.Name = "lblBillingAccount";
			lblBillingAccount.Size = new(77, 13);
			lblBillingAccount.TabIndex = 0;
			lblBillingAccount.Text = "Billing Account";
			// 
			// txtBillingAccount
			// 
			txtBillingAccount.ButtonsRight.Add(btnLookup);
			txtBillingAccount.DataBindings.Add(new("Text", bindingSource, "BillingAccountCode", true));
			txtBillingAccount.Location = new(112, 7);
			txtBillingAccount.MaxLength = 20;
			txtBillingAccount.Name = "txtBillingAccount";
			txtBillingAccount.Size = new(200, 21);
			txtBillingAccount.TabIndex = 1;
			txtBillingAccount.Text = "1";
			txtBillingAccount.EditorButtonClick += txtBillingAccount_EditorButtonClick;
			// 
			// comFinCharge
			// 
			comFinCharge.Location = new(112, 112);
			comFinCharge.Name = "comFinCharge";
			comFinCharge.Size = new(100, 22);
			comFinCharge.TabIndex = 26;
			// 
			// comPayTerms
			// 
			comPayTerms.Location = new(112, 84);
			comPayTerms.Margin = new(3, 8, 3, 3);
			comPayTerms.Name = "comPayTerms";
			comPayTerms.Size = new(100, 22);
			comPayTerms.TabIndex = 21;
			// 
			// lblFinChargeName
			// 
			lblFinChargeName.BackColor = System.Drawing.Color.Transparent;
			lblFinChargeName.DataBindings.Add(new("Text", bindingSource, "FinChargeName", true));
			lblFinChargeName.Location = new(215, 116);
			lblFinChargeName.Margin = new(0, 0, 3, 0);
			lblFinChargeName.Name = "lblFinChargeName";
			lblFinChargeName.Size = new(97, 13);
			lblFinChargeName.TabIndex = 27;
			lblFinChargeName.Text = "1";
			// 
			// lblFinCharge
			// 
			lblFinCharge.AutoSize = true;
			lblFinCharge.BackColor = System.Drawing.Color.Transparent;
			lblFinCharge.Location = new(5, 116);
			lblFinCharge.MaximumSize = new(100, 0);
			lblFinCharge.Name = "lblFinCharge";
			lblFinCharge.Size = new(82, 13);
			lblFinCharge.TabIndex = 25;
			lblFinCharge.Text = "Finance Charge";
			// 
			// lblPayTermsName
			// 
			lblPayTermsName.BackColor = System.Drawing.Color.Transparent;
			lblPayTermsName.DataBindings.Add(new("Text", bindingSource, "PayTermsName", true));
			lblPayTermsName.Location = new(215, 89);
			lblPayTermsName.Margin = new(0, 0, 3, 0);
			lblPayTermsName.Name = "lblPayTermsName";
			lblPayTermsName.Size = new(97, 13);
			lblPayTermsName.TabIndex = 22;
			lblPayTermsName.Text = "1";
			// 
			// lblPayTerms
			// 
			lblPayTerms.AutoSize = true;
			lblPayTerms.BackColor = System.Drawing.Color.Transparent;
			lblPayTerms.Location = new(5, 89);
			lblPayTerms.MaximumSize = new(100, 0);
			lblPayTerms.Name = "lblPayTerms";
			lblPayTerms.Size = new(80, 13);
			lblPayTerms.TabIndex = 20;
			lblPayTerms.Text = "Payment Terms";
			// 
			// ultraTPC5
			// 
			ultraTPC5.Controls.Add(comStatementType);
			ultraTPC5.Controls.Add(lblStatementTypeName);
			ultraTPC5.Controls.Add(lblStatement);
			ultraTPC5.Controls.Add(lblStatementAddress);
			ultraTPC5.Controls.Add(txtStatementAddress);
			ultraTPC5.Controls.Add(lblStatementDelivery);
			ultraTPC5.Controls.Add(cmbStatementDelivery);
			ultraTPC5.Controls.Add(lblStatementType);
			ultraTPC5.Controls.Add(lblApplication);
			ultraTPC5.Controls.Add(cmbApplication);
			ultraTPC5.Location = new(-10000, -10000);
			ultraTPC5.Name = "ultraTPC5";
			ultraTPC5.Padding = new(0, 4, 0, 0);
			ultraTPC5.Size = new(589, 347);
			// 
			// comStatementType
			// 
			comStatementType.Location = new(112, 62);
			comStatementType.Margin = new(3, 6, 3, 3);
			comStatementType.Name = "comStatementType";
			comStatementType.Size = new(100, 22);
			comStatementType.TabIndex = 4;
			// 
			// lblStatementTypeName
			// 
			lblStatementTypeName.BackColor = System.Drawing.Color.Transparent;
			lblStatementTypeName.DataBindings.Add(new("Text", bindingSource, "StatementTypeName", true));
			lblStatementTypeName.Location = new(216, 67);
			lblStatementTypeName.Margin = new(0, 0, 3, 0);
			lblStatementTypeName.Name = "lblStatementTypeName";
			lblStatementTypeName.Size = new(97, 13);
			lblStatementTypeName.TabIndex = 5;
			lblStatementTypeName.Text = "1";
			// 
			// lblStatement
			// 
			lblStatement.AutoSize = true;
			lblStatement.BackColor = System.Drawing.Color.Transparent;
			lblStatement.Location = new(5, 44);
			lblStatement.Margin = new(3, 8, 3, 0);
			lblStatement.MaximumSize = new(100, 0);
			lblStatement.MinimumSize = new(100, 0);
			lblStatement.Name = "lblStatement";
			lblStatement.Size = new(100, 13);
			lblStatement.TabIndex = 2;
			lblStatement.Text = "Statement";
			// 
			// lblStatementAddress
			// 
			lblStatementAddress.AutoSize = true;
			lblStatementAddress.BackColor = System.Drawing.Color.Transparent;
			lblStatementAddress.Location = new(25, 121);
			lblStatementAddress.MaximumSize = new(80, 0);
			lblStatementAddress.MinimumSize = new(80, 0);
			lblStatementAddress.Name = "lblStatementAddress";
			lblStatementAddress.Size = new(80, 13);
			lblStatementAddress.TabIndex = 8;
			lblStatementAddress.Text = "Address";
			// 
			// txtStatementAddress
			// 
			txtStatementAddress.DataBindings.Add(new("Text", bindingSource, "StatementAddress", true));
			txtStatementAddress.Location = new(112, 117);
			txtStatementAddress.MaxLength = 255;
			txtStatementAddress.Name = "txtStatementAddress";
			txtStatementAddress.ReadOnly = true;
			txtStatementAddress.Size = new(200, 21);
			txtStatementAddress.TabIndex = 9;
			txtStatementAddress.Tag = "";
			txtStatementAddress.Text = "1";
			// 
			// lblStatementDelivery
			// 
			lblStatementDelivery.AutoSize = true;
			lblStatementDelivery.BackColor = System.Drawing.Color.Transparent;
			lblStatementDelivery.Location = new(25, 94);
			lblStatementDelivery.MaximumSize = new(80, 0);
			lblStatementDelivery.MinimumSize = new(80, 0);
			lblStatementDelivery.Name = "lblStatementDelivery";
			lblStatementDelivery.Size = new(80, 13);
			lblStatementDelivery.TabIndex = 6;
			lblStatementDelivery.Text = "Delivery";
			// 
			// cmbStatementDelivery
			// 
			cmbStatementDelivery.DataBindings.Add(new("Value", bindingSource, "StatementDelivery", true, DataSourceUpdateMode.OnPropertyChanged));
			cmbStatementDelivery.DropDownStyle = DropDownStyle.DropDownList;
			cmbStatementDelivery.Location = new(112, 90);
			cmbStatementDelivery.Name = "cmbStatementDelivery";
			cmbStatementDelivery.Size = new(160, 21);
			cmbStatementDelivery.TabIndex = 7;
			// 
			// lblStatementType
			// 
			lblStatementType.AutoSize = true;
			lblStatementType.BackColor = System.Drawing.Color.Transparent;
			lblStatementType.Location = new(25, 67);
			lblStatementType.MaximumSize = new(80, 0);
			lblStatementType.MinimumSize = new(80, 0);
			lblStatementType.Name = "lblStatementType";
			lblStatementType.Size = new(80, 13);
			lblStatementType.TabIndex = 3;
			lblStatementType.Text = "Type";
			// 
			// lblApplication
			// 
			lblApplication.AutoSize = true;
			lblApplication.BackColor = System.Drawing.Color.Transparent;
			lblApplication.Location = new(5, 10);
			lblApplication.MaximumSize = new(100, 0);
			lblApplication.MinimumSize = new(100, 0);
			lblApplication.Name = "lblApplication";
			lblApplication.Size = new(100, 13);
			lblApplication.TabIndex = 0;
			lblApplication.Text = "Application Method";
			// 
			// cmbApplication
			// 
			cmbApplication.DataBindings.Add(new("Value", bindingSource, "ApplicationMethod", true));
			cmbApplication.DropDownStyle = DropDownStyle.DropDownList;
			cmbApplication.Location = new(112, 7);
			cmbApplication.Name = "cmbApplication";
			cmbApplication.Size = new(160, 21);
			cmbApplication.TabIndex = 1;
			// 
			// ultraTPC6
			// 
			ultraTPC6.Controls.Add(lblCustomNumber5);
			ultraTPC6.Controls.Add(numCustomNumber5);
			ultraTPC6.Controls.Add(lblCustomNumber4);
			ultraTPC6.Controls.Add(numCustomNumber4);
			ultraTPC6.Controls.Add(lblCustomNumber3);
			ultraTPC6.Controls.Add(numCustomNumber3);
			ultraTPC6.Controls.Add(lblCustomNumber2);
			ultraTPC6.Controls.Add(numCustomNumber2);
			ultraTPC6.Controls.Add(lblCustomDate5);
			ultraTPC6.Controls.Add(lblCustomDate4);
			ultraTPC6.Controls.Add(datCustomDate5);
			ultraTPC6.Controls.Add(datCustomDate4);
			ultraTPC6.Controls.Add(lblCustomDate3);
			ultraTPC6.Controls.Add(lblCustomDate2);
			ultraTPC6.Controls.Add(lblCustomDate1);
			ultraTPC6.Controls.Add(lblCustomNumber1);
			ultraTPC6.Controls.Add(numCustomNumber1);
			ultraTPC6.Controls.Add(datCustomDate3);
			ultraTPC6.Controls.Add(datCustomDate2);
			ultraTPC6.Controls.Add(datCustomDate1);
			ultraTPC6.Controls.Add(lblCustomText5);
			ultraTPC6.Controls.Add(txtCustomText5);
			ultraTPC6.Controls.Add(lblCustomText4);
			ultraTPC6.Controls.Add(txtCustomText4);
			ultraTPC6.Controls.Add(lblCustomText3);
			ultraTPC6.Controls.Add(txtCustomText3);
			ultraTPC6.Controls.Add(lblCustomText2);
			ultraTPC6.Controls.Add(txtCustomText2);
			ultraTPC6.Controls.Add(lblCustomText1);
			ultraTPC6.Controls.Add(txtCustomText1);
			ultraTPC6.Location = new(-10000, -10000);
			ultraTPC6.Name = "ultraTPC6";
			ultraTPC6.Size = new(589, 347);
			// 
			// lblCustomNumber5
			// 
			lblCustomNumber5.AutoSize = true;
			lblCustomNumber5.BackColor = System.Drawing.Color.Transparent;
			lblCustomNumber5.Location = new(321, 118);
			lblCustomNumber5.Margin = new(3, 0, 5, 0);
			lblCustomNumber5.MaximumSize = new(100, 0);
			lblCustomNumber5.MinimumSize = new(100, 0);
			lblCustomNumber5.Name = "lblCustomNumber5";
			lblCustomNumber5.Size = new(100, 13);
			lblCustomNumber5.TabIndex = 18;
			lblCustomNumber5.Text = "Custom Number 5";
			// 
			// numCustomNumber5
			// 
			numCustomNumber5.DataBindings.Add(new("Value", bindingSource, "CustomNumber5", true));
			numCustomNumber5.Location = new(429, 114);
			numCustomNumber5.MaskDisplayMode = MaskMode.IncludeLiterals;
			numCustomNumber5.Name = "numCustomNumber5";
			numCustomNumber5.NumericType = NumericType.Double;
			numCustomNumber5.PromptChar = ' ';
			numCustomNumber5.Size = new(100, 21);
			numCustomNumber5.TabIndex = 19;
			// 
			// lblCustomNumber4
			// 
			lblCustomNumber4.AutoSize = true;
			lblCustomNumber4.BackColor = System.Drawing.Color.Transparent;
			lblCustomNumber4.Location = new(322, 91);
			lblCustomNumber4.Margin = new(3, 0, 5, 0);
			lblCustomNumber4.MaximumSize = new(100, 0);
			lblCustomNumber4.MinimumSize = new(100, 0);
			lblCustomNumber4.Name = "lblCustomNumber4";
			lblCustomNumber4.Size = new(100, 13);
			lblCustomNumber4.TabIndex = 16;
			lblCustomNumber4.Text = "Custom Number 4";
			// 
			// numCustomNumber4
			// 
			numCustomNumber4.DataBindings.Add(new("Value", bindingSource, "CustomNumber4", true));
			numCustomNumber4.Location = new(429, 87);
			numCustomNumber4.MaskDisplayMode = MaskMode.IncludeLiterals;
			numCustomNumber4.Name = "numCustomNumber4";
			numCustomNumber4.NumericType = NumericType.Double;
			numCustomNumber4.PromptChar = ' ';
			numCustomNumber4.Size = new(100, 21);
			numCustomNumber4.TabIndex = 17;
			// 
			// lblCustomNumber3
			// 
			lblCustomNumber3.AutoSize = true;
			lblCustomNumber3.BackColor = System.Drawing.Color.Transparent;
			lblCustomNumber3.Location = new(322, 64);
			lblCustomNumber3.Margin = new(3, 0, 5, 0);
			lblCustomNumber3.MaximumSize = new(100, 0);
			lblCustomNumber3.MinimumSize = new(100, 0);
			lblCustomNumber3.Name = "lblCustomNumber3";
			lblCustomNumber3.Size = new(100, 13);
			lblCustomNumber3.TabIndex = 14;
			lblCustomNumber3.Text = "Custom Number 3";
			// 
			// numCustomNumber3
			// 
			numCustomNumber3.DataBindings.Add(new("Value", bindingSource, "CustomNumber3", true));
			numCustomNumber3.Location = new(429, 60);
			numCustomNumber3.MaskDisplayMode = MaskMode.IncludeLiterals;
			numCustomNumber3.Name = "numCustomNumber3";
			numCustomNumber3.NumericType = NumericType.Double;
			numCustomNumber3.PromptChar = ' ';
			numCustomNumber3.Size = new(100, 21);
			numCustomNumber3.TabIndex = 15;
			// 
			// lblCustomNumber2
			// 
			lblCustomNumber2.AutoSize = true;
			lblCustomNumber2.BackColor = System.Drawing.Color.Transparent;
			lblCustomNumber2.Location = new(322, 37);
			lblCustomNumber2.Margin = new(3, 0, 5, 0);
			lblCustomNumber2.MaximumSize = new(100, 0);
			lblCustomNumber2.MinimumSize = new(100, 0);
			lblCustomNumber2.Name = "lblCustomNumber2";
			lblCustomNumber2.Size = new(100, 13);
			lblCustomNumber2.TabIndex = 12;
			lblCustomNumber2.Text = "Custom Number 2";
			// 
			// numCustomNumber2
			// 
			numCustomNumber2.DataBindings.Add(new("Value", bindingSource, "CustomNumber2", true));
			numCustomNumber2.Location = new(429, 33);
			numCustomNumber2.MaskDisplayMode = MaskMode.IncludeLiterals;
			numCustomNumber2.Name = "numCustomNumber2";
			numCustomNumber2.NumericType = NumericType.Double;
			numCustomNumber2.PromptChar = ' ';
			numCustomNumber2.Size = new(100, 21);
			numCustomNumber2.TabIndex = 13;
			// 
			// lblCustomDate5
			// 
			lblCustomDate5.AutoSize = true;
			lblCustomDate5.BackColor = System.Drawing.Color.Transparent;
			lblCustomDate5.Location = new(5, 256);
			lblCustomDate5.MaximumSize = new(100, 0);
			lblCustomDate5.Name = "lblCustomDate5";
			lblCustomDate5.Size = new(77, 13);
			lblCustomDate5.TabIndex = 28;
			lblCustomDate5.Text = "Custom Date 5";
			// 
			// lblCustomDate4
			// 
			lblCustomDate4.AutoSize = true;
			lblCustomDate4.BackColor = System.Drawing.Color.Transparent;
			lblCustomDate4.Location = new(5, 229);
			lblCustomDate4.MaximumSize = new(100, 0);
			lblCustomDate4.Name = "lblCustomDate4";
			lblCustomDate4.Size = new(77, 13);
			lblCustomDate4.TabIndex = 26;
			lblCustomDate4.Text = "Custom Date 4";
			// 
			// datCustomDate5
			// 
			datCustomDate5.DataBindings.Add(new("Value", bindingSource, "CustomDate5", true));
			datCustomDate5.DateTime = new(2007, 6, 21, 0, 0, 0, 0);
			datCustomDate5.Location = new(112, 252);
			datCustomDate5.Name = "datCustomDate5";
			datCustomDate5.Size = new(144, 21);
			datCustomDate5.TabIndex = 29;
			datCustomDate5.Value = new DateTime(2007, 6, 21, 0, 0, 0, 0);
			// 
			// datCustomDate4
			// 
			datCustomDate4.DataBindings.Add(new("Value", bindingSource, "CustomDate4", true));
			datCustomDate4.DateTime = new(2007, 6, 21, 0, 0, 0, 0);
			datCustomDate4.Location = new(112, 225);
			datCustomDate4.Name = "datCustomDate4";
			datCustomDate4.Size = new(144, 21);
			datCustomDate4.TabIndex = 27;
			datCustomDate4.Value = new DateTime(2007, 6, 21, 0, 0, 0, 0);
			// 
			// lblCustomDate3
			// 
			lblCustomDate3.AutoSize = true;
			lblCustomDate3.BackColor = System.Drawing.Color.Transparent;
			lblCustomDate3.Location = new(5, 202);
			lblCustomDate3.MaximumSize = new(100, 0);
			lblCustomDate3.Name = "lblCustomDate3";
			lblCustomDate3.Size = new(77, 13);
			lblCustomDate3.TabIndex = 24;
			lblCustomDate3.Text = "Custom Date 3";
			// 
			// lblCustomDate2
			// 
			lblCustomDate2.AutoSize = true;
			lblCustomDate2.BackColor = System.Drawing.Color.Transparent;
			lblCustomDate2.Location = new(5, 175);
			lblCustomDate2.MaximumSize = new(100, 0);
			lblCustomDate2.Name = "lblCustomDate2";
			lblCustomDate2.Size = new(77, 13);
			lblCustomDate2.TabIndex = 22;
			lblCustomDate2.Text = "Custom Date 2";
			// 
			// lblCustomDate1
			// 
			lblCustomDate1.AutoSize = true;
			lblCustomDate1.BackColor = System.Drawing.Color.Transparent;
			lblCustomDate1.Location = new(5, 148);
			lblCustomDate1.MaximumSize = new(100, 0);
			lblCustomDate1.Name = "lblCustomDate1";
			lblCustomDate1.Size = new(77, 13);
			lblCustomDate1.TabIndex = 20;
			lblCustomDate1.Text = "Custom Date 1";
			// 
			// lblCustomNumber1
			// 
			lblCustomNumber1.AutoSize = true;
			lblCustomNumber1.BackColor = System.Drawing.Color.Transparent;
			lblCustomNumber1.Location = new(322, 10);
			lblCustomNumber1.Margin = new(3, 0, 5, 0);
			lblCustomNumber1.MaximumSize = new(100, 0);
			lblCustomNumber1.MinimumSize = new(100, 0);
			lblCustomNumber1.Name = "lblCustomNumber1";
			lblCustomNumber1.Size = new(100, 13);
			lblCustomNumber1.TabIndex = 10;
			lblCustomNumber1.Text = "Custom Number 1";
			// 
			// numCustomNumber1
			// 
			numCustomNumber1.DataBindings.Add(new("Value", bindingSource, "CustomNumber1", true));
			numCustomNumber1.Location = new(429, 6);
			numCustomNumber1.MaskDisplayMode = MaskMode.IncludeLiterals;
			numCustomNumber1.Name = "numCustomNumber1";
			numCustomNumber1.NumericType = NumericType.Double;
			numCustomNumber1.PromptChar = ' ';
			numCustomNumber1.Size = new(100, 21);
			numCustomNumber1.TabIndex = 11;
			// 
			// datCustomDate3
			// 
			datCustomDate3.DataBindings.Add(new("Value", bindingSource, "CustomDate3", true));
			datCustomDate3.DateTime = new(2007, 6, 21, 0, 0, 0, 0);
			datCustomDate3.Location = new(112, 198);
			datCustomDate3.Name = "datCustomDate3";
			datCustomDate3.Size = new(144, 21);
			datCustomDate3.TabIndex = 25;
			datCustomDate3.Value = new DateTime(2007, 6, 21, 0, 0, 0, 0);
			// 
			// datCustomDate2
			// 
			datCustomDate2.DataBindings.Add(new("Value", bindingSource, "CustomDate2", true));
			datCustomDate2.DateTime = new(2007, 6, 21, 0, 0, 0, 0);
			datCustomDate2.Location = new(112, 171);
			datCustomDate2.Name = "datCustomDate2";
			datCustomDate2.Size = new(144, 21);
			datCustomDate2.TabIndex = 23;
			datCustomDate2.Value = new DateTime(2007, 6, 21, 0, 0, 0, 0);
			// 
			// datCustomDate1
			// 
			datCustomDate1.DataBindings.Add(new("Value", bindingSource, "CustomDate1", true));
			datCustomDate1.DateTime = new(2007, 6, 21, 0, 0, 0, 0);
			datCustomDate1.Location = new(112, 144);
			datCustomDate1.Margin = new(3, 6, 3, 3);
			datCustomDate1.Name = "datCustomDate1";
			datCustomDate1.Size = new(144, 21);
			datCustomDate1.TabIndex = 21;
			datCustomDate1.Value = new DateTime(2007, 6, 21, 0, 0, 0, 0);
			// 
			// lblCustomText5
			// 
			lblCustomText5.AutoSize = true;
			lblCustomText5.BackColor = System.Drawing.Color.Transparent;
			lblCustomText5.Location = new(5, 118);
			lblCustomText5.MaximumSize = new(100, 0);
			lblCustomText5.Name = "lblCustomText5";
			lblCustomText5.Size = new(75, 13);
			lblCustomText5.TabIndex = 8;
			lblCustomText5.Text = "Custom Text 5";
			// 
			// txtCustomText5
			// 
			txtCustomText5.DataBindings.Add(new("Text", bindingSource, "CustomText5", true));
			txtCustomText5.Location = new(112, 114);
			txtCustomText5.MaxLength = 30;
			txtCustomText5.Name = "txtCustomText5";
			txtCustomText5.Size = new(160, 21);
			txtCustomText5.TabIndex = 9;
			// 
			// lblCustomText4
			// 
			lblCustomText4.AutoSize = true;
			lblCustomText4.BackColor = System.Drawing.Color.Transparent;
			lblCustomText4.Location = new(5, 91);
			lblCustomText4.MaximumSize = new(100, 0);
			lblCustomText4.Name = "lblCustomText4";
			lblCustomText4.Size = new(75, 13);
			lblCustomText4.TabIndex = 6;
			lblCustomText4.Text = "Custom Text 4";
			// 
			// txtCustomText4
			// 
			txtCustomText4.DataBindings.Add(new("Text", bindingSource, "CustomText4", true));
			txtCustomText4.Location = new(112, 87);
			txtCustomText4.MaxLength = 30;
			txtCustomText4.Name = "txtCustomText4";
			txtCustomText4.Size = new(160, 21);
			txtCustomText4.TabIndex = 7;
			// 
			// lblCustomText3
			// 
			lblCustomText3.AutoSize = true;
			lblCustomText3.BackColor = System.Drawing.Color.Transparent;
			lblCustomText3.Location = new(5, 64);
			lblCustomText3.MaximumSize = new(100, 0);
			lblCustomText3.Name = "lblCustomText3";
			lblCustomText3.Size = new(75, 13);
			lblCustomText3.TabIndex = 4;
			lblCustomText3.Text = "Custom Text 3";
			// 
			// txtCustomText3
			// 
			txtCustomText3.DataBindings.Add(new("Text", bindingSource, "CustomText3", true));
			txtCustomText3.Location = new(112, 60);
			txtCustomText3.MaxLength = 30;
			txtCustomText3.Name = "txtCustomText3";
			txtCustomText3.Size = new(160, 21);
			txtCustomText3.TabIndex = 5;
			// 
			// lblCustomText2
			// 
			lblCustomText2.AutoSize = true;
			lblCustomText2.BackColor = System.Drawing.Color.Transparent;
			lblCustomText2.Location = new(5, 37);
			lblCustomText2.MaximumSize = new(100, 0);
			lblCustomText2.Name = "lblCustomText2";
			lblCustomText2.Size = new(75, 13);
			lblCustomText2.TabIndex = 2;
			lblCustomText2.Text = "Custom Text 2";
			// 
			// txtCustomText2
			// 
			txtCustomText2.DataBindings.Add(new("Text", bindingSource, "CustomText2", true));
			txtCustomText2.Location = new(112, 33);
			txtCustomText2.MaxLength = 30;
			txtCustomText2.Name = "txtCustomText2";
			txtCustomText2.Size = new(160, 21);
			txtCustomText2.TabIndex = 3;
			// 
			// lblCustomText1
			// 
			lblCustomText1.AutoSize = true;
			lblCustomText1.BackColor = System.Drawing.Color.Transparent;
			lblCustomText1.Location = new(5, 10);
			lblCustomText1.MaximumSize = new(100, 0);
			lblCustomText1.Name = "lblCustomText1";
			lblCustomText1.Size = new(75, 13);
			lblCustomText1.TabIndex = 0;
			lblCustomText1.Text = "Custom Text 1";
			// 
			// txtCustomText1
			// 
			txtCustomText1.DataBindings.Add(new("Text", bindingSource, "CustomText1", true));
			txtCustomText1.Location = new(112, 7);
			txtCustomText1.MaxLength = 30;
			txtCustomText1.Name = "txtCustomText1";
			txtCustomText1.Size = new(160, 21);
			txtCustomText1.TabIndex = 1;
			// 
			// ultraTPC7
			// 
			ultraTPC7.Controls.Add(txtNotes);
			ultraTPC7.Location = new(1, 23);
			ultraTPC7.Name = "ultraTPC7";
			ultraTPC7.Size = new(589, 347);
			// 
			// txtNotes
			// 
			txtNotes.AcceptsReturn = true;
			txtNotes.AcceptsTab = true;
			txtNotes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			txtNotes.DataBindings.Add(new("Text", bindingSource, "Notes", true));
			txtNotes.Location = new(3, 3);
			txtNotes.Multiline = true;
			txtNotes.Name = "txtNotes";
			txtNotes.Size = new(583, 341);
			txtNotes.TabIndex = 0;
			// 
			// ultraTC
			// 
			ultraTC.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			ultraTC.Controls.Add(ultraTabSharedControlsPage1);
			ultraTC.Controls.Add(ultraTPC1);
			ultraTC.Controls.Add(ultraTPC2);
			ultraTC.Controls.Add(ultraTPC6);
			ultraTC.Controls.Add(ultraTPC7);
			ultraTC.Controls.Add(ultraTPC5);
			ultraTC.Controls.Add(ultraTPC4);
			ultraTC.Location = new(4, 4);
			ultraTC.Name = "ultraTC";
			ultraTC.SharedControlsPage = ultraTabSharedControlsPage1;
			ultraTC.Size = new(593, 373);
			ultraTC.TabIndex = 0;
			UTB.Key = "GN";
			UTB.TabPage = ultraTPC1;
			UTB.Text = "General";
			UTB2.Key = "CM";
			UTB2.TabPage = ultraTPC2;
			UTB2.Text = "Communication";
			UTB3.Key = "AC";
			UTB3.TabPage = ultraTPC4;
			UTB3.Text = "Billing";
			UTB4.Key = "OP";
			UTB4.TabPage = ultraTPC5;
			UTB4.Text = "Options";
			UTB5.Key = "AD";
			UTB5.TabPage = ultraTPC6;
			UTB5.Text = "Additional";
			UTB6.Key = "NT";
			UTB6.TabPage = ultraTPC7;
			UTB6.Text = "Notes";
			ultraTC.Tabs.AddRange(new UltraTab[] { UTB, UTB2, UTB3, UTB4, UTB5, UTB6 });
			// 
			// ultraTabSharedControlsPage1
			// 
			ultraTabSharedControlsPage1.Location = new(-10000, -10000);
			ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			ultraTabSharedControlsPage1.Size = new(589, 347);
			// 
			// ctlCreateAccount4
			// 
			AutoScaleDimensions = new(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(ultraTC);
			Name = "ctlCreateAccount4";
			Size = new(600, 380);
			ultraTPC1.ResumeLayout(false);
			ultraTPC1.PerformLayout();
			((ISupportInitialize)txtJobTitle).EndInit();
			((ISupportInitialize)bindingSource).EndInit();
			((ISupportInitialize)cmbRole).EndInit();
			((ISupportInitialize)numBalanceDue).EndInit();
			((ISupportInitialize)numClosingBalance).EndInit();
			((ISupportInitialize)datAccountOpened).EndInit();
			((ISupportInitialize)txtName).EndInit();
			((ISupportInitialize)numCreditLimit).EndInit();
			((ISupportInitialize)numBalanceLCY).EndInit();
			((ISupportInitialize)cmbType).EndInit();
			((ISupportInitialize)numBalance).EndInit();
			((ISupportInitialize)datClosingDate).EndInit();
			((ISupportInitialize)txtCompany).EndInit();
			((ISupportInitialize)txtFullName).EndInit();
			((ISupportInitialize)datLastUpdated).EndInit();
			((ISupportInitialize)cmbStatus).EndInit();
			((ISupportInitialize)txtCode).EndInit();
			ultraTPC2.ResumeLayout(false);
			ultraTPC2.PerformLayout();
			((ISupportInitialize)txtRmsHomePage).EndInit();
			((ISupportInitialize)txtRmsMobile).EndInit();
			((ISupportInitialize)txtRmsEMail).EndInit();
			((ISupportInitialize)txtRmsFax).EndInit();
			((ISupportInitialize)txtRmsPhone).EndInit();
			((ISupportInitialize)txtRmsCountry).EndInit();
			((ISupportInitialize)txtRmsZip).EndInit();
			((ISupportInitialize)txtRmsState).EndInit();
			((ISupportInitialize)txtRmsCity).EndInit();
			((ISupportInitialize)txtRmsAddress2).EndInit();
			((ISupportInitialize)txtRmsAddress1).EndInit();
			((ISupportInitialize)txtHomePage).EndInit();
			((ISupportInitialize)txtMobile).EndInit();
			((ISupportInitialize)txtEMail).EndInit();
			((ISupportInitialize)txtFax).EndInit();
			((ISupportInitialize)txtPhone).EndInit();
			((ISupportInitialize)txtCountry).EndInit();
			((ISupportInitialize)txtZip).EndInit();
			((ISupportInitialize)txtState).EndInit();
			((ISupportInitialize)txtCity).EndInit();
			((ISupportInitialize)txtAddress2).EndInit();
			((ISupportInitialize)txtAddress1).EndInit();
			ultraTPC4.ResumeLayout(false);
			ultraTPC4.PerformLayout();
			((ISupportInitialize)numCustomerBalance).EndInit();
			((ISupportInitialize)cmbCreditLimitCheck).EndInit();
			((ISupportInitialize)numLastStatement).EndInit();
			((ISupportInitialize)txtBillingAccount).EndInit();
			ultraTPC5.ResumeLayout(false);
			ultraTPC5.PerformLayout();
			((ISupportInitialize)txtStatementAddress).EndInit();
			((ISupportInitialize)cmbStatementDelivery).EndInit();
			((ISupportInitialize)cmbApplication).EndInit();
			ultraTPC6.ResumeLayout(false);
			ultraTPC6.PerformLayout();
			((ISupportInitialize)numCustomNumber5).EndInit();
			((ISupportInitialize)numCustomNumber4).EndInit();
			((ISupportInitialize)numCustomNumber3).EndInit();
			((ISupportInitialize)numCustomNumber2).EndInit();
			((ISupportInitialize)datCustomDate5).EndInit();
			((ISupportInitialize)datCustomDate4).EndInit();
			((ISupportInitialize)numCustomNumber1).EndInit();
			((ISupportInitialize)datCustomDate3).EndInit();
			((ISupportInitialize)datCustomDate2).EndInit();
			((ISupportInitialize)datCustomDate1).EndInit();
			((ISupportInitialize)txtCustomText5).EndInit();
			((ISupportInitialize)txtCustomText4).EndInit();
			((ISupportInitialize)txtCustomText3).EndInit();
			((ISupportInitialize)txtCustomText2).EndInit();
			((ISupportInitialize)txtCustomText1).EndInit();
			ultraTPC7.ResumeLayout(false);
			ultraTPC7.PerformLayout();
			((ISupportInitialize)txtNotes).EndInit();
			((ISupportInitialize)ultraTC).EndInit();
			ultraTC.ResumeLayout(false);
			ResumeLayout(false);
		}

		/// <summary>
		/// Callbacks given to the phone, mobile and fax editors; each writes the edited number to
		/// the matching address property of the open record.
		/// </summary>
		private void SetPhone(string value) => this.account.AddressPhone = value;
		private void SetMobile(string value) => this.account.AddressMobile = value;
		private void SetFax(string value) => this.account.AddressFax = value;
		#endregion

	}
}
