/*
 * Declares the controls and constants behind an account card window built on the base card-record
 * form, and gives those controls their localized captions. Construction runs in a fixed order: the
 * designer layout creates the controls, captions are written into them, and then the application
 * session is fetched from the shared service provider. Captions come from the application's
 * resource strings; labels end in a colon and buttons in an ellipsis. Tab captions are assigned by
 * position, so the caption code depends on the tab order set in the layout.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using MELDADEX.APP.Common;
using MELDADEX.APP.Common.ManagerRights;
using MELDADEX.APP.Core.Shared;
using MELDADEX.APP.DB;
using MELDADEX.APP.Forms;
using MELDADEX.APP.Resources;
using MELDADEX.AR.Common;
using MELDADEX.RMS.AR.BO;
using Infragistics.Win.UltraWinToolbars;
using MELDADEX.RMS.Common;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using MELDADEX.RMS.BO;
using MELDADEX.AR.BO;

namespace MELDADEX.RMS.AR.Forms
{
    public partial class frmAccountCard : frmBaseCardRec, IParentForm
    {
        /// <summary>
        /// Fixed numeric identifier for this form, exposed as a public constant so other code can
        /// refer to the form without creating an instance.
        /// </summary>
        public const int FORM_ID = 101113011;

        /// <summary>
        /// These four references are readonly, so C# lets them be assigned only in a field
        /// initializer or a constructor of this class.
        /// </summary>
        private readonly ModuleContext moduleContext;
        private readonly boAccount accountBo;
        private readonly boConfiguration configurationBo;
        private readonly BindingSrcExt bindingSource;

        /// <summary>
        /// Overrides the base card form's rights key property so that this form reports the
        /// customer account rights key.
        /// </summary>
        protected override string GetManagerRightKey => ManagerRights.Customer.ACCOUNT;


        /// <summary>
        /// Account navigation state for the card, held per form instance.
        /// </summary>
        private AccountNavigator accountNavigator;

        /// <summary>
        /// Toolbar tools kept as fields so the form can reach its account popup menu and its
        /// ledger, register and customer buttons after the layout has built them.
        /// </summary>
        private PopupMenuTool accountMenuTool;
        private ButtonTool ledgerButtonTool;
        private ButtonTool registerButtonTool;
        private ButtonTool customerButtonTool;
        private ApplicationSession applicationSession;

        /// <summary>
        /// Common text prefix for account form keys, kept in one constant so every use spells it
        /// the same way.
        /// </summary>
        private const string AccountFormPrefix = "FRM_ACCOUNT_";

        /// <summary>
        /// The attribute hides this delegate from the debugger's variable windows; the delegate
        /// takes the loaded account edit object.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Action<borAccountEdit> accountLoadedHandler;

        /// <summary>
        /// Also hidden from debugger variable windows, so the connection text is not shown while
        /// inspecting the form.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string connectionString;

        /// <summary>
        /// Container for designer-created components; it starts as null.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Tab control whose first six tabs, at positions 0 to 5, get their captions in
        /// LoadCaptions; a page added or moved in the layout shifts which caption lands on which
        /// tab.
        /// </summary>
        private UltraTabControl tabControl;
        private UltraTabSharedControlsPage sharedControlsPage;
        private UltraTabPageControl communicationTabPage;
        private Label emailLabel;
        private UltraTextEditor txtEMail;
        private UltraTextEditor txtFax;
        private UltraTextEditor txtPhone;
        private Label countryLabel;
        private Label zipLabel;
        private UltraTextEditor txtZip;
        private Label stateLabel;
        private UltraTextEditor txtState;
        private Label cityLabel;
        private UltraTextEditor txtCity;
        private Label address1Label;
        private UltraTextEditor txtAddress1;
        private UltraTabPageControl additionalTabPage;
        /// <summary>
        /// Five numbered sets of custom numeric, date and text fields, each editor paired with its
        /// own label.
        /// </summary>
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
        private UltraTabPageControl notesTabPage;
        private UltraTextEditor txtNotes;
        private UltraTabPageControl optionsTabPage;
        private UltraTabPageControl billingTabPage;
        private UltraTabPageControl unusedTabPage;
        private UltraTabPageControl generalTabPage;
        /// <summary>
        /// RrAdvCombo pickers sit beside name labels such as lblManagerName and lblGroupName, which
        /// receive no text in LoadCaptions.
        /// </summary>
        private RrAdvCombo comManager;
        private Label lblManagerName;
        private Label accountManagerLabel;
        private Label balanceDueLabel;
        private UltraNumericEditor numBalanceDue;
        private RrAdvCombo comCurrency;
        private RrAdvCombo comGroup;
        private Label closingBalanceLabel;
        private UltraNumericEditor numClosingBalance;
        private Label dateOpenedLabel;
        private UltraDateTimeEditor datAccountOpened;
        private Label selectNameLabel;
        private UltraTextEditor txtName;
        private Label creditLimitLabel;
        private UltraNumericEditor numCreditLimit;
        private Label balanceLcyLabel;
        private UltraNumericEditor numBalanceLCY;
        private Label typeLabel;
        private UltraComboEditor cmbType;
        private Label tenderCurrencyLabel;
        private Label balanceLabel;
        private UltraNumericEditor numBalance;
        private Label closingDateLabel;
        private UltraDateTimeEditor datClosingDate;
        private Label lblGroupName;
        private Label accountGroupLabel;
        private Label companyLabel;
        private UltraTextEditor txtCompany;
        private UltraTextEditor txtFullName;
        private Label previousLastUpdateLabel;
        private UltraDateTimeEditor datLastUpdated;
        private Label statusLabel;
        private UltraComboEditor cmbStatus;
        private Label numberLabel;
        private UltraTextEditor txtCode;
        private RrAdvCombo comFinCharge;
        private RrAdvCombo comPayTerms;
        private Label lblFinChargeName;
        private Label financeChargeLabel;
        private Label lblPayTermsName;
        private Label paymentTermsLabel;
        private Label lblBillingAccountName;
        private Label lastStatementLabel;
        private UltraNumericEditor numLastStatement;
        private Label roleLabel;
        private UltraComboEditor cmbRole;
        private Label statementTypeLabel;
        private Label applicationMethodLabel;
        private UltraComboEditor cmbApplication;
        private Label jobTitleLabel;
        private UltraTextEditor txtJobTitle;
        private UltraTextEditor txtMobile;
        private Label homePageLabel;
        private UltraTextEditor txtHomePage;
        private Label billingAccountLabel;
        private UltraTextEditor txtBillingAccount;
        private Label deliveryLabel;
        private UltraComboEditor cmbStatementDelivery;
        private Label statementEmailLabel;
        private UltraTextEditor txtStatementAddress;
        private UltraButton fullNameButton;
        private UltraButton faxButton;
        private UltraButton mobileButton;
        private UltraButton phoneButton;
        private Label creditLimitCheckLabel;
        private UltraComboEditor cmbCreditLimitCheck;
        private Label customerBalanceLabel;
        private UltraNumericEditor numCustomerBalance;
        private RrAdvCombo comStatementType;
        private Label lblStatementTypeName;
        private UltraTextEditor txtAddress2;
        private UltraComboEditor cmbCountry;
        private UltraLabel address2Label;
        /// <summary>
        /// Group box around the statement type, delivery and email controls; its caption reuses the
        /// plain statement resource string.
        /// </summary>
        private UltraGroupBox statementGroupBox;
        
        public frmAccountCard()
        {
            // Must run first: LoadCaptions writes into controls that only exist after the designer
            // layout creates them, and calling it earlier would throw a null reference exception.
            InitializeComponent();
            LoadCaptions();
            // The explicit cast throws InvalidCastException if the provider returns an object of
            // another type; a null result passes through the cast and leaves the field null.
            applicationSession = (ApplicationSession)ServiceProvider.Instance.GetObject(typeof(ApplicationSession));
        }

        /// <summary>
        /// Sets every tab, label, button and group caption from AppResource, so the displayed text
        /// follows the current resource culture rather than any text stored in the layout.
        /// </summary>
        private void LoadCaptions()
        {
            // Tabs are addressed by index, not by page field: index 0 is General, then
            // Communication, Billing, Options, Additional and Notes.
            tabControl.Tabs[0].Text = AppResource.LBL_GENERAL;
            tabControl.Tabs[1].Text = AppResource.TAB_COMMINICATION;
            tabControl.Tabs[2].Text = AppResource.TAB_BILLING;
            tabControl.Tabs[3].Text = AppResource.GRPBOX_OPTIONS;
            tabControl.Tabs[4].Text = AppResource.CUST_TAB_ADDITIONAL;
            tabControl.Tabs[5].Text = AppResource.CUST_LBL_NOTES;
            // Labels get a colon suffix; for example, a resource text X is shown as "X:".
            numberLabel.Text = AppResource.LBL_NUMBER + @":";
            typeLabel.Text = AppResource.LBL_TYPE + @":";
            // Buttons get "..." appended instead of a colon, so "X" becomes "X..."; the same rule
            // applies to the phone, mobile and fax buttons below.
            fullNameButton.Text = AppResource.CMD_FULL_NAME + @"...";
            jobTitleLabel.Text = AppResource.CMD_JOB_TITLE + @":";
            companyLabel.Text = AppResource.COL_COMPANY + @":";
            selectNameLabel.Text = AppResource.FRM_SELECT_NAME + @":";
            roleLabel.Text = AppResource.LBL_ROLE + @":";
            accountGroupLabel.Text = AppResource.FRM_NAME_ACCOUNT_GROUP + @":";
            accountManagerLabel.Text = AppResource.FRM_NAME_ACCOUNT_MANAGER + @":";
            statusLabel.Text = AppResource.LBL_STATUS + @":";
            tenderCurrencyLabel.Text = AppResource.LBL_TENDER_CURRENCY + @":";
            balanceLabel.Text = AppResource.COL_BALANCE + @":";
            balanceDueLabel.Text = AppResource.LBL_BAL_DUE + @":";
            creditLimitLabel.Text = AppResource.COL_CREDIT_LIMIT + @":";
            balanceLcyLabel.Text = AppResource.LBL_BALANCELCY + @":";
            closingDateLabel.Text = AppResource.COL_CLOSING_DATE + @":";
            closingBalanceLabel.Text = AppResource.COL_CLOSING_BAL + @":";
            dateOpenedLabel.Text = AppResource.LBL_DATE_OPENED + @":";
            previousLastUpdateLabel.Text = AppResource.LOTMATRIX_PREV_LASTUPDATE + @":";
            // Both address lines share one resource string and differ only in the appended number:
            // COL_ADDR with " 1:" becomes "X 1:", and with " 2:" becomes "X 2:".
            address1Label.Text = AppResource.COL_ADDR + @" 1:";
            address2Label.Text = AppResource.COL_ADDR + @" 2:";
            // City, state and zip labels reuse resource strings from the supplier screens, so
            // changing those strings changes these captions as well.
            cityLabel.Text = AppResource.SUPPLIER_CITY + @":";
            stateLabel.Text = AppResource.SUPPLIER_STATE + @":";
            zipLabel.Text = AppResource.SUPPLIER_ZIP + @":";
            countryLabel.Text = AppResource.COL_COUNTRY + @":";
            phoneButton.Text = AppResource.SUPPLIER_COLUMN_PHNO + @"...";
            mobileButton.Text = AppResource.LBL_MOBILE_NUMBER + @"...";
            faxButton.Text = AppResource.SUPPLIER_COLUMN_FAXNO + @"...";
            emailLabel.Text = AppResource.LBL_EMAIL + @":";
            homePageLabel.Text = AppResource.LBL_HOME_PAGE + @":";
            billingAccountLabel.Text = AppResource.COL_BILLING_ACC + @":";
            creditLimitCheckLabel.Text = AppResource.LBL_CREDIT_LIMIT_CHECK + @":";
            paymentTermsLabel.Text = AppResource.LBL_PAYMENTTERMS_FORMCAPTION + @":";
            financeChargeLabel.Text = AppResource.FORMCAPTION_FINANCECHARGE + @":";
            lastStatementLabel.Text = AppResource.LBL_LAST_STATEMENT + @":";
            customerBalanceLabel.Text = AppResource.LBL_CUST_BAL + @":";
            applicationMethodLabel.Text = AppResource.LBL_APPLICATION_METHOD + @":";
            // The statement group box caption also ends in a colon, even though it titles a box
            // rather than labelling a single field.
            statementGroupBox.Text = AppResource.LBL_STATEMENT + @":";
            // LBL_TYPE is reused here and in the general tab's type label, so both captions change
            // together if that resource string is edited.
            statementTypeLabel.Text = AppResource.LBL_TYPE + @":";
            deliveryLabel.Text = AppResource.LBL_DELIVERY + @":";
            // The statement email label reuses LBL_EMAIL from the communication tab, so both email
            // labels show the same text.
            statementEmailLabel.Text = AppResource.LBL_EMAIL + @":";
        }
    }
}
