/*
 * Shows a dialog that edits a boPosConfiguration object through bindingSource1: the tender type
 * and payment item on the General tab, and the Variable* values on the Variables tab. The context
 * constructor gets the object from ObjectFactory, builds the controls and wires the tender combo
 * events. Open must run before the form is shown: it loads the object and attaches it as the
 * binding data source. OK saves the object and closes the dialog. Cancel closes it without saving,
 * through the button's DialogResult.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.APP.Forms;
using MELDADEX.AR.Common;
using MELDADEX.RMS.AR.BO;
using MELDADEX.RMS.BO;
using MELDADEX.RMS.Common;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;

namespace MELDADEX.RMS.AR.Forms
{
    /// <summary>
    /// Point of sale configuration form.
    /// </summary>
    public class frmPosConfiguration : frmBase
    {
        /// <summary>Static form FORM_NAME variable</summary>
        public static string FORM_NAME { get { return ResArText.Text("FRM_CNFPOS"); } }
        /// <summary>Static form FORM_MENU variable</summary>
        public static string FORM_MENU { get { return ResArText.Text("FRM_CNFPOS_MENU"); } }
        /// <summary>Static form FORM_ID variable</summary>
        public const int FORM_ID = 101113092;

        private readonly ModuleContext _context;
        private readonly boPosConfiguration _source;
        /// <summary>
        /// Wraps bindingSource1, so it can only be created after InitializeComponent has created
        /// that source.
        /// </summary>
        private readonly BindingSrcExt _bindingSource;

        /// <summary>Required designer variable.</summary>
        private Container components = null;
        private UltraButton cmdOK;
        private UltraButton cmdCancel;
        private UltraTabControl ultraTC;
        private UltraTabSharedControlsPage ultraTCP0;
        private UltraTabPageControl ultraTCP3;
        private UltraTabPageControl ultraTCP4;
        private RrAdvCombo comTender;
        
        private Label lblTenderName;
        private Label lblTender;

        private BindingSource bindingSource1;
        private Label lblPaymentItemName;
        private Label lblPaymentItem;
        private UltraTextEditor txtPaymentItem;
        private Label lblVarAccount;
        /// <summary>
        /// Each numVar editor is bound to a matching Variable* property, and the designer limits
        /// its value to 0 through 10.
        /// </summary>
        private UltraNumericEditor numVarAccount;
        private Label lblVarAccountName;
        private UltraNumericEditor numVarAccountName;
        private Label lblVarBillingAccount;
        private UltraNumericEditor numVarBillingAccount;
        private Label lblVarBalance;
        private UltraNumericEditor numVarBalance;
        private Label lblVarBalanceDue;
        private UltraNumericEditor numVarBalanceDue;
        private Label lblVarCreditLimit;
        private UltraNumericEditor numVarCreditLimit;
        private Label lblVarAvailableCredit;
        private UltraNumericEditor numVarAvailableCredit;
        private Label lblVarCurrency;
        private UltraNumericEditor numVarCurrency;

        /// <summary>
        /// Default constructor
        /// </summary>
        public frmPosConfiguration()
        {
            // Builds only the controls. _context and _source stay null, so Open, OK and the lookup
            // handlers need the context constructor.
            InitializeComponent();
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public frmPosConfiguration(ModuleContext context) : base(context)
        {
            FormID = FORM_ID;

            _context = context;
            _source = ObjectFactory.GetObject<boPosConfiguration>(context.Context);
            InitializeComponent();

            _bindingSource = new BindingSrcExt(bindingSource1);

            KeyUp += frmKeyUp;

            // Binds the combo's selected value to TenderTypeCode. lblTenderName shows
            // TenderTypeName from the same source.
            this.comTender.AddBinding(this.bindingSource1, "TenderTypeCode");

            comTender.InitializeLayout += comTender_InitializeLayout;
            comTender.LoadList += comTender_LoadList;

            // Puts the lookup image on the payment item editor's single right-side button, the one
            // added in InitializeComponent.
            txtPaymentItem.ButtonsRight[0].Appearance.Image = ImgAppCore.Lookup;
            // Without write access, OK stays disabled and the dialog can only be closed without
            // saving.
            cmdOK.Enabled = _source.AccessOK(AccessTokenType.Write);
            Text = FORM_NAME;
        }

        /// <summary>
        /// Open form
        /// </summary>
        /// <returns>True once the configuration is loaded</returns>
        public bool Open()
        {
            _source.Load();
            // The data source is set after Load, so the bound controls read the loaded values.
            bindingSource1.DataSource = _source;

            return true;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            try
            {
                _source.Save();
                // Closes the dialog only after Save returns. If Save throws, the error is shown
                // and the form stays open with the user's edits.
                DialogResult = DialogResult.OK;
            }
            catch (Exception x)
            {
                Dialog.HandleError(this, x);
            }
        }


        #region Tender
        /// <summary>
        /// comTender_InitializeLayout
        /// </summary>
        private void comTender_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            RrAdvCombo cb = sender as RrAdvCombo;
            if (cb == null)
                return;

            // Acts only for the comTender control, so other combos raising the same event are
            // ignored.
            if (cb.Name != "comTender")
                return;

            GridFormat.LayoutLookup(e.Layout);
        }

        private void comTender_LoadList(object sender, EventArgs e)
        {
            RrAdvCombo cb = sender as RrAdvCombo;

            if (cb == null)
                return;

            if (cb.Name != "comTender")
                return;

            // Fills the list with the tenders from the core dictionary. The fill happens when the
            // combo raises LoadList.
            cb.DataSource = _source.CH.CoreDictionary.Tenders.Select();
        }

        private void txtPaymentItem_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            try
            {
                borItemBase res = _context.Core.Lookup.Item(LookupRule, (int)SaleLookupType.PaymentItem, txtPaymentItem.Text);
                // A null result leaves the current payment item unchanged, and so does a read-only
                // editor.
                if (res != null && !txtPaymentItem.ReadOnly)
                {
                    // Updates the business object, and the bound code and name controls show the
                    // new item through bindingSource1.
                    _source.SetPaymenItem(res);
                }
            }
            catch (Exception ex)
            {
                Dialog.HandleError(this, ex);
            }
        }

        private void frmKeyUp(object sender, KeyEventArgs e)
        {
            // Passes Escape handling to the shared form helper.
            FormHelper.HandleEscapeKey(this, e);
        }


        #endregion Tender
        #region Windows Code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which holds bindingSource1.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTCP3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.lblPaymentItemName = new System.Windows.Forms.Label();
            this.lblPaymentItem = new System.Windows.Forms.Label();
            this.txtPaymentItem = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.comTender = new MELDADEX.APP.Forms.RrAdvCombo();
            this.lblTenderName = new System.Windows.Forms.Label();
            this.lblTender = new System.Windows.Forms.Label();
            this.ultraTCP4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblVarCurrency = new System.Windows.Forms.Label();
            this.numVarCurrency = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblVarBillingAccount = new System.Windows.Forms.Label();
            this.numVarBillingAccount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblVarAvailableCredit = new System.Windows.Forms.Label();
            this.numVarAvailableCredit = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblVarCreditLimit = new System.Windows.Forms.Label();
            this.numVarCreditLimit = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblVarBalanceDue = new System.Windows.Forms.Label();
            this.numVarBalanceDue = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblVarBalance = new System.Windows.Forms.Label();
            this.numVarBalance = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblVarAccountName = new System.Windows.Forms.Label();
            this.numVarAccountName = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblVarAccount = new System.Windows.Forms.Label();
            this.numVarAccount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.cmdOK = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraTC = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTCP0 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTCP3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentItem)).BeginInit();
            this.ultraTCP4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numVarCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVarBillingAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVarAvailableCredit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVarCreditLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVarBalanceDue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVarBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVarAccountName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVarAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTC)).BeginInit();
            this.ultraTC.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTCP3
            // 
            this.ultraTCP3.Controls.Add(this.lblPaymentItemName);
            this.ultraTCP3.Controls.Add(this.lblPaymentItem);
            this.ultraTCP3.Controls.Add(this.txtPaymentItem);
            this.ultraTCP3.Controls.Add(this.comTender);
            this.ultraTCP3.Controls.Add(this.lblTenderName);
            this.ultraTCP3.Controls.Add(this.lblTender);
            this.ultraTCP3.Location = new System.Drawing.Point(1, 23);
            this.ultraTCP3.Name = "ultraTCP3";
            this.ultraTCP3.Size = new System.Drawing.Size(387, 224);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(MELDADEX.RMS.AR.BO.boPosConfiguration);
            // 
            // lblPaymentItem
            // 
            this.lblPaymentItem.AutoSize = true;
            this.lblPaymentItem.BackColor = System.Drawing.Color.Transparent;
            this.lblPaymentItem.Location = new System.Drawing.Point(5, 185);
            this.lblPaymentItem.MaximumSize = new System.Drawing.Size(170, 0);
            this.lblPaymentItem.Name = "lblPaymentItem";
            this.lblPaymentItem.Size = new System.Drawing.Size(71, 13);
            this.lblPaymentItem.TabIndex = 3;
            this.lblPaymentItem.Text = "Payment Item";
            this.lblPaymentItem.Visible = false;
            // 
            // lblPaymentItemName
            // 
            this.lblPaymentItemName.BackColor = System.Drawing.Color.Transparent;
            this.lblPaymentItemName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PaymenItemName", true));
            this.lblPaymentItemName.Location = new System.Drawing.Point(177, 205);
            this.lblPaymentItemName.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblPaymentItemName.Name = "lblPaymentItemName";
            this.lblPaymentItemName.Size = new System.Drawing.Size(203, 13);
            this.lblPaymentItemName.TabIndex = 5;
            this.lblPaymentItemName.Text = "1";
            this.lblPaymentItemName.Visible = false;
            // 
            // txtPaymentItem
            // 
            this.txtPaymentItem.ButtonsRight.Add(editorButton1);
            this.txtPaymentItem.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PaymenItemCode", true));
            this.txtPaymentItem.Location = new System.Drawing.Point(180, 181);
            this.txtPaymentItem.MaxLength = 20;
            this.txtPaymentItem.Name = "txtPaymentItem";
            this.txtPaymentItem.Size = new System.Drawing.Size(200, 21);
            this.txtPaymentItem.TabIndex = 4;
            this.txtPaymentItem.Text = "1";
            this.txtPaymentItem.Visible = false;
            this.txtPaymentItem.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtPaymentItem_EditorButtonClick);
            // 
            // comTender
            // 
            this.comTender.Location = new System.Drawing.Point(180, 7);
            this.comTender.Name = "comTender";
            this.comTender.Size = new System.Drawing.Size(100, 22);
            this.comTender.TabIndex = 1;
            // 
            // lblTenderName
            // 
            this.lblTenderName.BackColor = System.Drawing.Color.Transparent;
            this.lblTenderName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "TenderTypeName", true));
            this.lblTenderName.Location = new System.Drawing.Point(283, 10);
            this.lblTenderName.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblTenderName.Name = "lblTenderName";
            this.lblTenderName.Size = new System.Drawing.Size(97, 13);
            this.lblTenderName.TabIndex = 2;
            this.lblTenderName.Text = "1";
            // 
            // lblTender
            // 
            this.lblTender.AutoSize = true;
            this.lblTender.BackColor = System.Drawing.Color.Transparent;
            this.lblTender.Location = new System.Drawing.Point(5, 10);
            this.lblTender.MaximumSize = new System.Drawing.Size(170, 0);
            this.lblTender.Name = "lblTender";
            this.lblTender.Size = new System.Drawing.Size(68, 13);
            this.lblTender.TabIndex = 0;
            this.lblTender.Text = "Tender Type";
            // 
            // ultraTCP4
            // 
            this.ultraTCP4.Controls.Add(this.lblVarCurrency);
            this.ultraTCP4.Controls.Add(this.numVarCurrency);
            this.ultraTCP4.Controls.Add(this.lblVarBillingAccount);
            this.ultraTCP4.Controls.Add(this.numVarBillingAccount);
            this.ultraTCP4.Controls.Add(this.lblVarAvailableCredit);
            this.ultraTCP4.Controls.Add(this.numVarAvailableCredit);
            this.ultraTCP4.Controls.Add(this.lblVarCreditLimit);
            this.ultraTCP4.Controls.Add(this.numVarCreditLimit);
            this.ultraTCP4.Controls.Add(this.lblVarBalanceDue);
            this.ultraTCP4.Controls.Add(this.numVarBalanceDue);
            this.ultraTCP4.Controls.Add(this.lblVarBalance);
            this.ultraTCP4.Controls.Add(this.numVarBalance);
            this.ultraTCP4.Controls.Add(this.lblVarAccountName);
            this.ultraTCP4.Controls.Add(this.numVarAccountName);
            this.ultraTCP4.Controls.Add(this.lblVarAccount);
            this.ultraTCP4.Controls.Add(this.numVarAccount);
            this.ultraTCP4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTCP4.Name = "ultraTCP4";
            this.ultraTCP4.Size = new System.Drawing.Size(387, 224);
            // 
            // lblVarCurrency
            // 
            this.lblVarCurrency.AutoSize = true;
            this.lblVarCurrency.BackColor = System.Drawing.Color.Transparent;
            this.lblVarCurrency.Location = new System.Drawing.Point(5, 199);
            this.lblVarCurrency.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
            this.lblVarCurrency.MaximumSize = new System.Drawing.Size(170, 0);
            this.lblVarCurrency.Name = "lblVarCurrency";
            this.lblVarCurrency.Size = new System.Drawing.Size(49, 13);
            this.lblVarCurrency.TabIndex = 20;
            this.lblVarCurrency.Text = "Currency";
            this.lblVarCurrency.Visible = false;
            // 
            // numVarCurrency
            // 
            this.numVarCurrency.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "VariableCurrency", true));
            this.numVarCurrency.Location = new System.Drawing.Point(180, 196);
            this.numVarCurrency.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.numVarCurrency.MaxValue = 10;
            this.numVarCurrency.MinValue = 0;
            this.numVarCurrency.Name = "numVarCurrency";
            this.numVarCurrency.Size = new System.Drawing.Size(100, 21);
            this.numVarCurrency.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.numVarCurrency.TabIndex = 21;
            this.numVarCurrency.Visible = false;
            // 
            // lblVarBillingAccount
            // 
            this.lblVarBillingAccount.AutoSize = true;
            this.lblVarBillingAccount.BackColor = System.Drawing.Color.Transparent;
            this.lblVarBillingAccount.Location = new System.Drawing.Point(5, 64);
            this.lblVarBillingAccount.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
            this.lblVarBillingAccount.MaximumSize = new System.Drawing.Size(170, 0);
            this.lblVarBillingAccount.Name = "lblVarBillingAccount";
            this.lblVarBillingAccount.Size = new System.Drawing.Size(77, 13);
            this.lblVarBillingAccount.TabIndex = 4;
            this.lblVarBillingAccount.Text = "Billing Account";
            // 
            // numVarBillingAccount
            // 
            this.numVarBillingAccount.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "VariableBillingAccount", true));
            this.numVarBillingAccount.Location = new System.Drawing.Point(180, 61);
            this.numVarBillingAccount.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.numVarBillingAccount.MaxValue = 10;
            this.numVarBillingAccount.MinValue = 0;
            this.numVarBillingAccount.Name = "numVarBillingAccount";
            this.numVarBillingAccount.Size = new System.Drawing.Size(100, 21);
            this.numVarBillingAccount.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.numVarBillingAccount.TabIndex = 5;
            // 
            // lblVarAvailableCredit
            // 
            this.lblVarAvailableCredit.AutoSize = true;
            this.lblVarAvailableCredit.BackColor = System.Drawing.Color.Transparent;
            this.lblVarAvailableCredit.Location = new System.Drawing.Point(5, 172);
            this.lblVarAvailableCredit.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
            this.lblVarAvailableCredit.MaximumSize = new System.Drawing.Size(170, 0);
            this.lblVarAvailableCredit.Name = "lblVarAvailableCredit";
            this.lblVarAvailableCredit.Size = new System.Drawing.Size(80, 13);
            this.lblVarAvailableCredit.TabIndex = 16;
            this.lblVarAvailableCredit.Text = "Available Credit";
            // 
            // numVarAvailableCredit
            // 
            this.numVarAvailableCredit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "VariableAvailableCredit", true));
            this.numVarAvailableCredit.Location = new System.Drawing.Point(180, 169);
            this.numVarAvailableCredit.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.numVarAvailableCredit.MaxValue = 10;
            this.numVarAvailableCredit.MinValue = 0;
            this.numVarAvailableCredit.Name = "numVarAvailableCredit";
            this.numVarAvailableCredit.Size = new System.Drawing.Size(100, 21);
            this.numVarAvailableCredit.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.numVarAvailableCredit.TabIndex = 17;
            // 
            // lblVarCreditLimit
            // 
            this.lblVarCreditLimit.AutoSize = true;
            this.lblVarCreditLimit.BackColor = System.Drawing.Color.Transparent;
            this.lblVarCreditLimit.Location = new System.Drawing.Point(5, 145);
            this.lblVarCreditLimit.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
            this.lblVarCreditLimit.MaximumSize = new System.Drawing.Size(170, 0);
            this.lblVarCreditLimit.Name = "lblVarCreditLimit";
            this.lblVarCreditLimit.Size = new System.Drawing.Size(58, 13);
            this.lblVarCreditLimit.TabIndex = 14;
            this.lblVarCreditLimit.Text = "Credit Limit";
            // 
            // numVarCreditLimit
            // 
            this.numVarCreditLimit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "VariableCreditLimit", true));
            this.numVarCreditLimit.Location = new System.Drawing.Point(180, 142);
            this.numVarCreditLimit.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.numVarCreditLimit.MaxValue = 10;
            this.numVarCreditLimit.MinValue = 0;
            this.numVarCreditLimit.Name = "numVarCreditLimit";
            this.numVarCreditLimit.Size = new System.Drawing.Size(100, 21);
            this.numVarCreditLimit.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.numVarCreditLimit.TabIndex = 15;
            // 
            // lblVarBalanceDue
            // 
            this.lblVarBalanceDue.AutoSize = true;
            this.lblVarBalanceDue.BackColor = System.Drawing.Color.Transparent;
            this.lblVarBalanceDue.Location = new System.Drawing.Point(5, 118);
            this.lblVarBalanceDue.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
            this.lblVarBalanceDue.MaximumSize = new System.Drawing.Size(170, 0);
            this.lblVarBalanceDue.Name = "lblVarBalanceDue";
            this.lblVarBalanceDue.Size = new System.Drawing.Size(69, 13);
            this.lblVarBalanceDue.TabIndex = 12;
            this.lblVarBalanceDue.Text = "Balance Due";
            // 
            // numVarBalanceDue
            // 
            this.numVarBalanceDue.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "VariableBalanceDue", true));
            this.numVarBalanceDue.Location = new System.Drawing.Point(180, 115);
            this.numVarBalanceDue.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.numVarBalanceDue.MaxValue = 10;
            this.numVarBalanceDue.MinValue = 0;
            this.numVarBalanceDue.Name = "numVarBalanceDue";
            this.numVarBalanceDue.Size = new System.Drawing.Size(100, 21);
            this.numVarBalanceDue.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.numVarBalanceDue.TabIndex = 13;
            // 
            // lblVarBalance
            // 
            this.lblVarBalance.AutoSize = true;
            this.lblVarBalance.BackColor = System.Drawing.Color.Transparent;
            this.lblVarBalance.Location = new System.Drawing.Point(5, 91);
            this.lblVarBalance.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
            this.lblVarBalance.MaximumSize = new System.Drawing.Size(170, 0);
            this.lblVarBalance.Name = "lblVarBalance";
            this.lblVarBalance.Size = new System.Drawing.Size(46, 13);
            this.lblVarBalance.TabIndex = 10;
            this.lblVarBalance.Text = "Balance";
            // 
            // numVarBalance
            // 
            this.numVarBalance.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "VariableBalance", true));
            this.numVarBalance.Location = new System.Drawing.Point(180, 88);
            this.numVarBalance.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.numVarBalance.MaxValue = 10;
            this.numVarBalance.MinValue = 0;
            this.numVarBalance.Name = "numVarBalance";
            this.numVarBalance.Size = new System.Drawing.Size(100, 21);
            this.numVarBalance.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.numVarBalance.TabIndex = 11;
            // 
            // lblVarAccountName
            // 
            this.lblVarAccountName.AutoSize = true;
            this.lblVarAccountName.BackColor = System.Drawing.Color.Transparent;
            this.lblVarAccountName.Location = new System.Drawing.Point(5, 37);
            this.lblVarAccountName.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
            this.lblVarAccountName.MaximumSize = new System.Drawing.Size(170, 0);
            this.lblVarAccountName.Name = "lblVarAccountName";
            this.lblVarAccountName.Size = new System.Drawing.Size(78, 13);
            this.lblVarAccountName.TabIndex = 2;
            this.lblVarAccountName.Text = "Account Name";
            // 
            // numVarAccountName
            // 
            this.numVarAccountName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "VariableAccountName", true));
            this.numVarAccountName.Location = new System.Drawing.Point(180, 34);
            this.numVarAccountName.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.numVarAccountName.MaxValue = 10;
            this.numVarAccountName.MinValue = 0;
            this.numVarAccountName.Name = "numVarAccountName";
            this.numVarAccountName.Size = new System.Drawing.Size(100, 21);
            this.numVarAccountName.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.numVarAccountName.TabIndex = 3;
            // 
            // lblVarAccount
            // 
            this.lblVarAccount.AutoSize = true;
            this.lblVarAccount.BackColor = System.Drawing.Color.Transparent;
            this.lblVarAccount.Location = new System.Drawing.Point(5, 10);
            this.lblVarAccount.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
            this.lblVarAccount.MaximumSize = new System.Drawing.Size(170, 0);
            this.lblVarAccount.Name = "lblVarAccount";
            this.lblVarAccount.Size = new System.Drawing.Size(47, 13);
            this.lblVarAccount.TabIndex = 0;
            this.lblVarAccount.Text = "Account";
            // 
            // numVarAccount
            // 
            this.numVarAccount.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "VariableAccount", true));
            this.numVarAccount.Location = new System.Drawing.Point(180, 7);
            this.numVarAccount.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.numVarAccount.MaxValue = 10;
            this.numVarAccount.MinValue = 0;
            this.numVarAccount.Name = "numVarAccount";
            this.numVarAccount.Size = new System.Drawing.Size(100, 21);
            this.numVarAccount.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.numVarAccount.TabIndex = 1;
            // 
            // cmdOK
            // 
            this.cmdOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.cmdOK.Location = new System.Drawing.Point(238, 256);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 1;
            this.cmdOK.Text = "OK";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(319, 256);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(72, 23);
            this.cmdCancel.TabIndex = 0;
            this.cmdCancel.Text = "Cancel";
            // 
            // ultraTC
            // 
            this.ultraTC.Controls.Add(this.ultraTCP0);
            this.ultraTC.Controls.Add(this.ultraTCP3);
            this.ultraTC.Controls.Add(this.ultraTCP4);
            this.ultraTC.Location = new System.Drawing.Point(3, 3);
            this.ultraTC.Name = "ultraTC";
            this.ultraTC.SharedControlsPage = this.ultraTCP0;
            this.ultraTC.Size = new System.Drawing.Size(391, 250);
            this.ultraTC.TabIndex = 2;
            ultraTab1.Key = "G";
            ultraTab1.TabPage = this.ultraTCP3;
            ultraTab1.Text = "General";
            ultraTab2.Key = "V";
            ultraTab2.TabPage = this.ultraTCP4;
            ultraTab2.Text = "Variables";
            this.ultraTC.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTCP0
            // 
            this.ultraTCP0.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTCP0.Name = "ultraTCP0";
            this.ultraTCP0.Size = new System.Drawing.Size(387, 224);
            // 
            // frmPosConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(396, 283);
            this.Controls.Add(this.ultraTC);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPosConfiguration";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "POS Configuration";
            this.ultraTCP3.ResumeLayout(false);
            this.ultraTCP3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentItem)).EndInit();
            this.ultraTCP4.ResumeLayout(false);
            this.ultraTCP4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numVarCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVarBillingAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVarAvailableCredit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVarCreditLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVarBalanceDue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVarBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVarAccountName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVarAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTC)).EndInit();
            this.ultraTC.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
