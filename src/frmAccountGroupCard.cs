/*
 * Shows and edits one account group record: its code, name, inactive flag, credit limit, five
 * lookup codes and two fixed choices. The ModuleContext constructor gets the group collection from
 * ObjectFactory and binds each lookup combo to a code property through recSource. Two shared
 * handlers serve every combo and tell them apart by the control's Name. InitRecord creates, copies
 * or loads the record, fills the editors and binds the object. SaveRecord writes the editors back
 * into that same accountGroup object and calls Update, so it depends on a successful InitRecord
 * having set that field first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.APP.Forms;
using MELDADEX.APP.Resources;
using MELDADEX.RMS.AR.BO;
using MELDADEX.RMS.BO;

namespace MELDADEX.RMS.AR.Forms
{
    /// <summary>
    /// A form object to view/edit Account Group
    /// </summary>
    public class frmAccountGroupCard : frmBaseCardRec, IParentForm
    {
        // form id
        public const int FORM_ID = 941000139;

        #region Members

        /// <summary>
        /// Designer container; Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Set only by the ModuleContext constructor and stays null when the parameterless
        /// constructor is used.
        /// </summary>
        private readonly ModuleContext moduleContext;
        /// <summary>
        /// Supplies new, copied and edited records, the lookup lists through CH.Dictionary, and the
        /// Context passed to each lookup layout; assigned only in the ModuleContext constructor.
        /// </summary>
        private readonly boAccountGroupList accountGroups;
        /// <summary>
        /// Record currently shown, replaced on every InitRecord; while it is null, RecordID reports
        /// 0.
        /// </summary>
        private borAccountGroup accountGroup;

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uchkInactive;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxtCode;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxtName;
        private Infragistics.Win.Misc.UltraLabel uLabCreditLimit;
        private Infragistics.Win.Misc.UltraLabel uLabAccManager;
        private Infragistics.Win.Misc.UltraLabel ulblPaymentTerms;
        private Infragistics.Win.Misc.UltraLabel ulblFinCharge;
        private Infragistics.Win.Misc.UltraLabel ulblName;
        private Infragistics.Win.Misc.UltraLabel ulblCode;
        private RrAdvCombo uComAccManager;
        private RrAdvCombo uComFinCharge;
        private RrAdvCombo uComPayTerms;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneCreditLimit;
        private RrAdvCombo ucoStatementType;
        private RrAdvCombo ucoNumberSeries;
        #endregion

        #region Constructors
        /// <summary>
        /// [Constructor] Default constructor
        /// </summary>
        public frmAccountGroupCard()
        {
            // initialize the component
            InitializeComponent();

            // Link the business object to the controls
            uComFinCharge.AddBinding(recSource, "GroupCode");
            // These are the same two handlers the other constructor attaches; both dispatch on the
            // combo's Name.
            uComFinCharge.InitializeLayout += LookupLayout;
            uComFinCharge.LoadList += LookupLoadList;

            uComPayTerms.AddBinding(recSource, "GroupCode");
            uComPayTerms.InitializeLayout += LookupLayout;
            uComPayTerms.LoadList += LookupLoadList;

            uComAccManager.AddBinding(recSource, "GroupCode");
            uComAccManager.InitializeLayout += LookupLayout;
            uComAccManager.LoadList += LookupLoadList;

            ucoNumberSeries.AddBinding(recSource, "NumberSeriesCode");
            ucoNumberSeries.InitializeLayout += LookupLayout;
            ucoNumberSeries.LoadList += LookupLoadList;

            ucoStatementType.AddBinding(recSource, "GroupCode");
            ucoStatementType.InitializeLayout += LookupLayout;
            ucoStatementType.LoadList += LookupLoadList;
        }

        /// <summary>
        /// [Constructor] A form to work with ModuleContext.
        /// </summary>
        ///
        /// <param name="context">A Module Context object to work with</param>
        public frmAccountGroupCard(ModuleContext context)
            : base(context)
        {
            // set id
            FormID = FORM_ID;

            // context variable
            moduleContext = context;

            // create business collection
            accountGroups = ObjectFactory.GetObject<boAccountGroupList>(context.Context);

            // initialize the component
            InitializeComponent();

            // Copy Button
            btnRecCopy.SharedProps.Enabled = true;

            // Link the business object to the controls
            uComAccManager.AddBinding(recSource, "ManagerCode");
            // The handlers match on the designer Name ("comManager", "comFinCharge" and so on),
            // not on the field, so renaming a control in the designer silently drops its layout
            // and list.
            uComAccManager.InitializeLayout += LookupLayout;
            uComAccManager.LoadList += LookupLoadList;

            uComFinCharge.AddBinding(recSource, "FinChargeCode");
            uComFinCharge.InitializeLayout += LookupLayout;
            uComFinCharge.LoadList += LookupLoadList;

            uComPayTerms.AddBinding(recSource, "PayTermsCode");
            uComPayTerms.InitializeLayout += LookupLayout;
            uComPayTerms.LoadList += LookupLoadList;

            ucoNumberSeries.AddBinding(recSource, "NumberSeriesCode");
            ucoNumberSeries.InitializeLayout += LookupLayout;
            ucoNumberSeries.LoadList += LookupLoadList;

            // The five combos get their values through recSource, which InitRecord points at the
            // loaded accountGroup.
            ucoStatementType.AddBinding(recSource, "StatementTypeCode");
            ucoStatementType.InitializeLayout += LookupLayout;
            ucoStatementType.LoadList += LookupLoadList;

            // set text
            Text = AppResource.FRM_NAME_ACCOUNT_GROUP;

            // language setting
            LanguageSetting();
        }

        /// <summary>
        /// To set all languages
        /// </summary>
        private void LanguageSetting()
        {
            // label
            ulblCode.Text       = AppResource.FRM_SELECT_CODE + @":";
            // The label and checkbox captions in this block get a colon appended, while the four
            // labels below use the resource text unchanged.
            ulblName.Text       = AppResource.FRM_SELECT_NAME + @":";
            uchkInactive.Text   = AppResource.CARD_COLUMN_INACTIVE + @":";
            ulblFinCharge.Text  = AppResource.FORMCAPTION_FINANCECHARGE + @":";
            ulblPaymentTerms.Text = AppResource.FRM_PAY_TERMS + @":";
            uLabAccManager.Text = AppResource.FRM_NAME_ACCOUNT_MANAGER + @":";
            uLabCreditLimit.Text = AppResource.COL_CREDIT_LIMIT + @":";

            lblNumberSeries.Text = AppResource.LBL_NUMBERSERIES;
            lblStatementType.Text = AppResource.COL_STATEMENT_TYPE;
            lblApplicationMethod.Text = AppResource.LBL_APPLICATIONMETHOD;
            lblCreiditCheck.Text = AppResource.LBL_CREDITlIMITCHECK;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Manager right key of this form
        /// </summary>
        protected override string GetManagerRightKey
        {
            // Returned to the base card form as the rights key for account groups.
            get { return ManagerRights.Setup.Customer.AccountReceivable.ACCOUNT_GROUPS; }
        }

        /// <summary>
        /// Business Object's Record ID
        /// </summary>
        protected override int RecordID
        {
            // 0 means no record is loaded yet; SynchRecord passes this value back into InitRecord.
            get { return accountGroup == null ? 0 : accountGroup.ID; }
        }

        #endregion

        #region Events

        /// <summary>
        /// To manage each lookup's layout
        /// </summary>
        ///
        /// <param name="sender">Sender</param>
        /// <param name="e">InitializeLayoutEventArgs object</param>
        private void LookupLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Senders that are not RrAdvCombo are ignored, so the handler can be attached only to
            // lookup combos.
            var rrAdvCombo = sender as RrAdvCombo;

            if (rrAdvCombo == null)
            {
                return;
            }

            // Each known combo is laid out by the static LayoutLookup of the matching list-edit
            // form, using the collection's Context; any other name leaves the layout untouched.
            switch (rrAdvCombo.Name)
            {
                case "comManager":
                    frmAccountManagerListEdit.LayoutLookup(e.Layout, accountGroups.Context);
                    break;
                case "comPayTerms":
                    frmPaymentTermsListEdit.LayoutLookup(e.Layout, accountGroups.Context);
                    break;
                case "comFinCharge":
                    frmFinanceChargeListEdit.LayoutLookup(e.Layout, accountGroups.Context);
                    break;
                case "comNumberSeries":
                    frmNumberSeriesListEdit.LayoutLookup(e.Layout, accountGroups.Context);
                    break;
                case "comStatementType":
                    frmStatementTypeListEdit.LayoutLookup(e.Layout, accountGroups.Context);
                    break;
            }
        }

        /// <summary>
        /// Fills a combo's DataSource when it asks for its list, by calling Select on the matching
        /// dictionary of the collection; names without a case leave DataSource unchanged.
        /// </summary>
        private void LookupLoadList(object sender, EventArgs e)
        {
            var rrAdvCombo = sender as RrAdvCombo;

            if (rrAdvCombo == null)
            {
                return;
            }

            switch (rrAdvCombo.Name)
            {
                case "comManager":
                    rrAdvCombo.DataSource = accountGroups.CH.Dictionary.AccountManagers.Select();
                    break;
                case "comPayTerms":
                    rrAdvCombo.DataSource = accountGroups.CH.Dictionary.PaymentTerms.Select();
                    break;
                case "comFinCharge":
                    rrAdvCombo.DataSource = accountGroups.CH.Dictionary.FinanceCharges.Select();
                    break;
                case "comNumberSeries":
                    rrAdvCombo.DataSource = accountGroups.CH.Dictionary.NumberSeries.Select();
                    break;
                case "comStatementType":
                    rrAdvCombo.DataSource = accountGroups.CH.Dictionary.StatementTypes.Select();
                    break;
                case "comGroup":
                    rrAdvCombo.DataSource = accountGroups.CH.Dictionary.AccountGroups.Select();
                    break;
            }
        }

        internal void HandleCardEvent(AccountNavigator navigator)
        {
        }

        #endregion

        #region Record Methods

        /// <summary>
        /// A method called by records syncher
        /// </summary>
        ///
        /// <param name="ID">Record ID</param>
        ///
        /// <param name="param">Param field</param>
        ///
        public void SynchRecord(int ID, int param)
        {
            // Ignores both arguments and reloads the current record with the form's current
            // Action, so the edit path rebuilds the object in Recreated mode.
            InitRecord(Action, RecordID);
        }

        /// <summary>
        /// A method used to initialize record
        /// </summary>
        ///
        /// <param name="action">CardFormAction object(enum)</param>
        ///
        /// <param name="ID">ID field</param>
        ///
        /// <returns>Returns True/False</returns>
        protected override bool InitRecord(CardFormAction action, int ID)
        {
            // Only a fallback caption; both branches below replace it once a record is obtained.
            Text = "Account Group";

            // Cleared first so repeated calls, such as through SynchRecord, do not duplicate
            // items. Item order matters: SelectedIndex is converted to and from the enum by
            // position, so Account, Customer and Both must sit at indexes 0, 1 and 2, matching
            // their numeric values.
            cmbCreiditCheck.Items.Clear();
            cmbCreiditCheck.Items.Add(new Infragistics.Win.ValueListItem(MELDADEX.AR.AddIn.AccountCreditLimitCheck.Account, AppResource.FRM_NAME_ACCOUNT));
            cmbCreiditCheck.Items.Add(new Infragistics.Win.ValueListItem(MELDADEX.AR.AddIn.AccountCreditLimitCheck.Customer, AppResource.LBL_CUSTOMER));
            cmbCreiditCheck.Items.Add(new Infragistics.Win.ValueListItem(MELDADEX.AR.AddIn.AccountCreditLimitCheck.Both, AppResource.LBL_BOTH));

            cmbApplicationMethod.Items.Clear();
            // Same positional rule: Manual at index 0 and OlderThenThePayment at index 1.
            cmbApplicationMethod.Items.Add(new Infragistics.Win.ValueListItem(MELDADEX.AR.AddIn.AccountApplicationMethod.Manual, AppResource.LBL_MANUAL));
            cmbApplicationMethod.Items.Add(new Infragistics.Win.ValueListItem(MELDADEX.AR.AddIn.AccountApplicationMethod.OlderThenThePayment, AppResource.LBL_APPLYTOOLDEST));

            if (action == CardFormAction.Insert)
            {
                // A new record starts with the focus on the code box.
                ActiveControl = utxtCode;

                // A nonzero ID on insert copies that existing group, which is what the Copy button
                // enabled in the constructor relies on; ID 0 starts an empty record from Init.
                if (ID != 0)
                {
                    accountGroup = accountGroups.Copy(ID, borAccountTypeEditMode.Recreated);
                }
                else
                {
                    accountGroup = accountGroups.Init();
                }

                Text = AppResource.FRM_NAME_ACCOUNT_GROUP + @" : " + AppResource.TXT_NEW;
            }
            else
            {
                // Every action other than Insert loads the existing record; a null result ends
                // with false before the caption is built from Name and Code.
                accountGroup = accountGroups.Edit(ID, borAccountTypeEditMode.Recreated);

                if (accountGroup == null)
                {
                    return false;
                }

                Text = AppResource.FRM_NAME_ACCOUNT_GROUP + @" : " + accountGroup.Name + @" - " + accountGroup.Code;
            }

            // Catches a null from Copy or Init on the insert path.
            if (accountGroup == null)
            {
                return false;
            }

            utxtCode.Text = accountGroup.Code;
            utxtName.Text = accountGroup.Name;
            uneCreditLimit.MaskInput = FormHelper.GetCurrencyMask(0, true);
            // The credit limit is set through Text here and again through Value below.
            uneCreditLimit.Text = accountGroup.CreditLimit.ToString();

            // Inactive
            if (accountGroup.Inactive)
            {
                uchkInactive.Checked = true;
            }
            else
            {
                uchkInactive.Checked = false;
            }

            uneCreditLimit.Value = accountGroup.CreditLimit;
            // The enum's numeric value is used directly as the list index; for example, a stored
            // CreditLimitCheck of 2 selects index 2, the third item added above.
            cmbApplicationMethod.SelectedIndex = Convert.ToInt16(accountGroup.ApplicationMethod);
            cmbCreiditCheck.SelectedIndex = Convert.ToInt16(accountGroup.CreditLimitCheck);

            // restore combos (because of sync -> the boAccount was recreated)
            uComFinCharge.Refresh();
            
            // Show and bind the record
            base.InitRecord(action, ID);
            // Binding is done after base.InitRecord, so the lookup combos read their codes from
            // the newly obtained object.
            recSource.DataSource = accountGroup;

            // Hide the Refresh button
            ToolBar.Tools["Refresh"].SharedProps.Visible = false;

            // Returning true tells the base form that a record is loaded and shown.
            return true;
        }

        /// <summary>
        /// A method called to save a record
        /// </summary>
        ///
        /// <param name="action">Form action</param>
        ///
        /// <returns>Return True/False</returns>
        protected override bool SaveRecord(int action)
        {
            // Set the business object
            accountGroup.Code = utxtCode.Text;
            // Only the editors without a binding are copied here; the lookup codes reach
            // accountGroup through the recSource bindings.
            accountGroup.Name = utxtName.Text;

            if (uchkInactive.Checked)
            {
                accountGroup.Inactive = true;
            }
            else
            {
                accountGroup.Inactive = false;
            }

            // The numeric editor holds a Double, converted to decimal here; a null Value converts
            // to 0.
            accountGroup.CreditLimit = Convert.ToDecimal(uneCreditLimit.Value);
            // The list position is cast through byte to the enum, so index 1 becomes value 1; this
            // mirrors the conversion in InitRecord.
            accountGroup.ApplicationMethod = (MELDADEX.AR.AddIn.AccountApplicationMethod)(byte)cmbApplicationMethod.SelectedIndex;
            accountGroup.CreditLimitCheck = (MELDADEX.AR.AddIn.AccountCreditLimitCheck)(byte)cmbCreiditCheck.SelectedIndex;

            // The result is true whenever Update returns without throwing.
            accountGroup.Update();
            return true;
        }

        #endregion

        #region Dispose

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        ///
        /// <param name="disposing">True if hard disposal</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on explicit disposal; finalizer-driven calls
            // go straight to the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        ///
        /// Required method for Designer support:
        /// do not modify the contents of this method with the code editor.
        ///
        /// </summary>
        ///

        #region InitializeComponent

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccountGroupCard));
            this.ulblCode = new Infragistics.Win.Misc.UltraLabel();
            this.ulblName = new Infragistics.Win.Misc.UltraLabel();
            this.ulblFinCharge = new Infragistics.Win.Misc.UltraLabel();
            this.ulblPaymentTerms = new Infragistics.Win.Misc.UltraLabel();
            this.uLabAccManager = new Infragistics.Win.Misc.UltraLabel();
            this.uLabCreditLimit = new Infragistics.Win.Misc.UltraLabel();
            this.utxtCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxtName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uchkInactive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uComFinCharge = new MELDADEX.APP.Forms.RrAdvCombo();
            this.uComPayTerms = new MELDADEX.APP.Forms.RrAdvCombo();
            this.uComAccManager = new MELDADEX.APP.Forms.RrAdvCombo();
            this.uneCreditLimit = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ucoNumberSeries = new MELDADEX.APP.Forms.RrAdvCombo();
            this.ucoStatementType = new MELDADEX.APP.Forms.RrAdvCombo();
            this.cmbCreiditCheck = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbApplicationMethod = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblNumberSeries = new Infragistics.Win.Misc.UltraLabel();
            this.lblStatementType = new Infragistics.Win.Misc.UltraLabel();
            this.lblCreiditCheck = new Infragistics.Win.Misc.UltraLabel();
            this.lblApplicationMethod = new Infragistics.Win.Misc.UltraLabel();
            this.pnlCard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxtCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uchkInactive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneCreditLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCreiditCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbApplicationMethod)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCard
            // 
            this.pnlCard.Controls.Add(this.lblApplicationMethod);
            this.pnlCard.Controls.Add(this.lblCreiditCheck);
            this.pnlCard.Controls.Add(this.lblStatementType);
            this.pnlCard.Controls.Add(this.lblNumberSeries);
            this.pnlCard.Controls.Add(this.cmbApplicationMethod);
            this.pnlCard.Controls.Add(this.cmbCreiditCheck);
            this.pnlCard.Controls.Add(this.ucoStatementType);
            this.pnlCard.Controls.Add(this.ucoNumberSeries);
            this.pnlCard.Controls.Add(this.uneCreditLimit);
            this.pnlCard.Controls.Add(this.uComAccManager);
            this.pnlCard.Controls.Add(this.uComPayTerms);
            this.pnlCard.Controls.Add(this.uComFinCharge);
            this.pnlCard.Controls.Add(this.uchkInactive);
            this.pnlCard.Controls.Add(this.utxtName);
            this.pnlCard.Controls.Add(this.utxtCode);
            this.pnlCard.Controls.Add(this.uLabCreditLimit);
            this.pnlCard.Controls.Add(this.uLabAccManager);
            this.pnlCard.Controls.Add(this.ulblPaymentTerms);
            this.pnlCard.Controls.Add(this.ulblFinCharge);
            this.pnlCard.Controls.Add(this.ulblName);
            this.pnlCard.Controls.Add(this.ulblCode);
            this.pnlCard.Location = new System.Drawing.Point(8, 151);
            this.pnlCard.Size = new System.Drawing.Size(462, 329);
            // 
            // ulblCode
            // 
            this.ulblCode.Location = new System.Drawing.Point(10, 12);
            this.ulblCode.Name = "lblCode";
            this.ulblCode.Size = new System.Drawing.Size(113, 23);
            this.ulblCode.TabIndex = 0;
            this.ulblCode.Text = "Code";
            // 
            // ulblName
            // 
            this.ulblName.Location = new System.Drawing.Point(10, 40);
            this.ulblName.Name = "lblName";
            this.ulblName.Size = new System.Drawing.Size(113, 23);
            this.ulblName.TabIndex = 1;
            this.ulblName.Text = "Name";
            // 
            // ulblFinCharge
            // 
            this.ulblFinCharge.Location = new System.Drawing.Point(10, 96);
            this.ulblFinCharge.Name = "lblFinCharge";
            this.ulblFinCharge.Size = new System.Drawing.Size(113, 23);
            this.ulblFinCharge.TabIndex = 3;
            this.ulblFinCharge.Text = "Finance Charge";
            // 
            // ulblPaymentTerms
            // 
            this.ulblPaymentTerms.Location = new System.Drawing.Point(10, 124);
            this.ulblPaymentTerms.Name = "lblPaymentTerms";
            this.ulblPaymentTerms.Size = new System.Drawing.Size(113, 23);
            this.ulblPaymentTerms.TabIndex = 4;
            this.ulblPaymentTerms.Text = "Payment Terms";
            // 
            // uLabAccManager
            // 
            this.uLabAccManager.Location = new System.Drawing.Point(10, 152);
            this.uLabAccManager.Name = "lblAccountManager";
            this.uLabAccManager.Size = new System.Drawing.Size(113, 23);
            this.uLabAccManager.TabIndex = 5;
            this.uLabAccManager.Text = "Account Manager";
            // 
            // uLabCreditLimit
            // 
            this.uLabCreditLimit.Location = new System.Drawing.Point(10, 209);
            this.uLabCreditLimit.Name = "lblCreditLimit";
            this.uLabCreditLimit.Size = new System.Drawing.Size(113, 23);
            this.uLabCreditLimit.TabIndex = 6;
            this.uLabCreditLimit.Text = "Credit Limit";
            // 
            // utxtCode
            // 
            this.utxtCode.Location = new System.Drawing.Point(145, 9);
            this.utxtCode.MaxLength = 20;
            this.utxtCode.Name = "txtCode";
            this.utxtCode.Size = new System.Drawing.Size(100, 21);
            this.utxtCode.TabIndex = 0;
            // 
            // utxtName
            // 
            this.utxtName.Location = new System.Drawing.Point(145, 37);
            this.utxtName.MaxLength = 50;
            this.utxtName.Name = "txtName";
            this.utxtName.Size = new System.Drawing.Size(264, 21);
            this.utxtName.TabIndex = 1;
            // 
            // uchkInactive
            // 
            this.uchkInactive.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uchkInactive.Location = new System.Drawing.Point(10, 65);
            this.uchkInactive.Name = "chkInactive";
            this.uchkInactive.Size = new System.Drawing.Size(147, 20);
            this.uchkInactive.TabIndex = 2;
            this.uchkInactive.Text = "Inactive";
            // 
            // uComFinCharge
            // 
            this.uComFinCharge.Location = new System.Drawing.Point(145, 94);
            this.uComFinCharge.Name = "comFinCharge";
            this.uComFinCharge.Size = new System.Drawing.Size(264, 21);
            this.uComFinCharge.TabIndex = 3;
            // 
            // uComPayTerms
            // 
            this.uComPayTerms.Location = new System.Drawing.Point(145, 122);
            this.uComPayTerms.Name = "comPayTerms";
            this.uComPayTerms.Size = new System.Drawing.Size(264, 21);
            this.uComPayTerms.TabIndex = 4;
            // 
            // uComAccManager
            // 
            this.uComAccManager.Location = new System.Drawing.Point(145, 151);
            this.uComAccManager.Name = "comManager";
            this.uComAccManager.Size = new System.Drawing.Size(264, 21);
            this.uComAccManager.TabIndex = 5;
            // 
            // uneCreditLimit
            // 
            this.uneCreditLimit.FormatString = "c";
            this.uneCreditLimit.Location = new System.Drawing.Point(146, 207);
            this.uneCreditLimit.Name = "txtCreditLimit";
            this.uneCreditLimit.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneCreditLimit.PromptChar = ' ';
            this.uneCreditLimit.Size = new System.Drawing.Size(100, 21);
            this.uneCreditLimit.TabIndex = 7;
            // 
            // ucoNumberSeries
            // 
            this.ucoNumberSeries.Location = new System.Drawing.Point(146, 180);
            this.ucoNumberSeries.Name = "comNumberSeries";
            this.ucoNumberSeries.Size = new System.Drawing.Size(263, 21);
            this.ucoNumberSeries.TabIndex = 6;
            // 
            // ucoStatementType
            // 
            this.ucoStatementType.Location = new System.Drawing.Point(146, 235);
            this.ucoStatementType.Name = "comStatementType";
            this.ucoStatementType.Size = new System.Drawing.Size(263, 21);
            this.ucoStatementType.TabIndex = 8;
            // 
            // cmbCreiditCheck
            // 
            this.cmbCreiditCheck.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbCreiditCheck.Location = new System.Drawing.Point(146, 263);
            this.cmbCreiditCheck.Name = "cmbCreiditCheck";
            this.cmbCreiditCheck.Size = new System.Drawing.Size(144, 21);
            this.cmbCreiditCheck.TabIndex = 9;
            // 
            // cmbApplicationMethod
            // 
            this.cmbApplicationMethod.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbApplicationMethod.Location = new System.Drawing.Point(146, 297);
            this.cmbApplicationMethod.Name = "cmbApplicationMethod";
            this.cmbApplicationMethod.Size = new System.Drawing.Size(144, 21);
            this.cmbApplicationMethod.TabIndex = 10;
            // 
            // lblNumberSeries
            // 
            this.lblNumberSeries.Location = new System.Drawing.Point(10, 180);
            this.lblNumberSeries.Name = "lblNumberSeries";
            this.lblNumberSeries.Size = new System.Drawing.Size(113, 23);
            this.lblNumberSeries.TabIndex = 22;
            this.lblNumberSeries.Text = "Number Series";
            // 
            // lblStatementType
            // 
            this.lblStatementType.Location = new System.Drawing.Point(10, 237);
            this.lblStatementType.Name = "lblStatementType";
            this.lblStatementType.Size = new System.Drawing.Size(113, 23);
            this.lblStatementType.TabIndex = 23;
            this.lblStatementType.Text = "Statement Type";
            // 
            // lblCreiditCheck
            // 
            this.lblCreiditCheck.Location = new System.Drawing.Point(10, 263);
            this.lblCreiditCheck.Name = "lblCreiditCheck";
            this.lblCreiditCheck.Size = new System.Drawing.Size(130, 20);
            this.lblCreiditCheck.TabIndex = 24;
            this.lblCreiditCheck.Text = "CreditLimit Check";
            // 
            // lblApplicationMethod
            // 
            this.lblApplicationMethod.Location = new System.Drawing.Point(10, 297);
            this.lblApplicationMethod.Name = "lblApplicationMethod";
            this.lblApplicationMethod.Size = new System.Drawing.Size(113, 23);
            this.lblApplicationMethod.TabIndex = 25;
            this.lblApplicationMethod.Text = "Application Method";
            // 
            // frmAccountGroupCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(478, 488);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAccountGroupCard";
            this.Text = "Account Group";
            this.pnlCard.ResumeLayout(false);
            this.pnlCard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxtCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uchkInactive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneCreditLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCreiditCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbApplicationMethod)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// Designer-created controls; LanguageSetting sets the labels' captions and InitRecord
        /// fills the two drop-down lists.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel lblCreiditCheck;
        private Infragistics.Win.Misc.UltraLabel lblStatementType;
        private Infragistics.Win.Misc.UltraLabel lblNumberSeries;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbApplicationMethod;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCreiditCheck;
        private Infragistics.Win.Misc.UltraLabel lblApplicationMethod;
        #endregion
    }
}
