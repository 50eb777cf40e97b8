/*
 * Edits a single finance charge record: code, name, inactive flag, apply-on-finance-charges flag,
 * minimum charge and annual interest rate. The context constructor gets a list object from the
 * factory and starts with a blank record from it. The InitRecord override then replaces that
 * record with a new, copied or existing one and calls FillControls to copy its fields into the
 * editors. SaveRecord copies the editor values back onto the same record and calls Update on it,
 * so _borFinanceCharge is the state shared by the load and save paths.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using MELDADEX.APP.Resources;
using MELDADEX.APP.Common;
using MELDADEX.APP.BO;
using MELDADEX.APP.DB;
using MELDADEX.APP.Forms;
using MELDADEX.RMS.BO;
using MELDADEX.RMS.AR.BO;

namespace MELDADEX.RMS.AR.Forms
{
    /// <summary>
    /// Summary description for frmFinanceChargeCard.
    /// </summary>
    public class frmFinanceChargeCard : frmBaseCardRec, IParentForm
    {
        #region [+] Variables

        /// <summary>
        /// Assigned to FormID in the context constructor.
        /// </summary>
        public const Int32 FORM_ID = 941000139;

        private ModuleContext _Context;

        /// <summary>
        /// Source of every record this form holds, through Init, Copy and Edit.
        /// </summary>
        private boFinanceChargeList _boFinanceChargeList;
        /// <summary>
        /// The record currently shown; FillControls reads it, SaveRecord writes it, and it is bound
        /// to recSource.
        /// </summary>
        private borFinanceCharge _borFinanceCharge;

        #endregion [/]
        private UltraCheckEditor chkApplyCharges;
        private UltraLabel lblMinFinCharges;
        private UltraLabel lblAnnualIntRate;
        private UltraCheckEditor chkInactive;
        private UltraLabel lblName;
        private UltraLabel lblCode;
        private UltraNumericEditor txtAnnualIntRate;
        private UltraNumericEditor txtMinFinCharges;
        private UltraTextEditor txtName;
        private UltraTextEditor txtCode;
        private UltraLabel lblPercent;
        /// <summary>
        /// Rights key returned to the base card form for this setup screen.
        /// </summary>
        protected override String GetManagerRightKey { get { return ManagerRights.Setup.Customer.AccountReceivable.FINANCE_CHARGES; } }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region [+] Methods

        #region GeneratedCode

        /// <summary>
        /// Builds only the controls; the list and record stay null, so RecordID reports 0.
        /// </summary>
        public frmFinanceChargeCard()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #endregion GeneratedCode

        #region IParentForm Members

        /// <summary>
        /// Empty body: a synch request leaves this form unchanged.
        /// </summary>
        public void SynchRecord(int ID, int param) { }

        /// <summary>
        /// Reports 0 while no record is loaded.
        /// </summary>
        protected override int RecordID { get { return (_borFinanceCharge == null ? 0 : _borFinanceCharge.ID); } }

        #endregion IParentForm Members
        /// <summary>
        /// InitializeComponent must run before InitAppResource, which writes captions onto the
        /// labels it creates, and Init gives the form a non-null record before any InitRecord call.
        /// </summary>
        public frmFinanceChargeCard(ModuleContext context) : base(context)
        {
            components = null;
            InitializeComponent();
            _boFinanceChargeList = ObjectFactory.GetObject<boFinanceChargeList>(context.Context);
            _borFinanceCharge = _boFinanceChargeList.Init();

            FormID = FORM_ID;
            _Context = context;
            InitAppResource();
            Icon = ImageResources2.Finance_Charges_5_16;
        }

        #region Private
        private void InitAppResource()
        {
            lblCode.Text = AppResource.FRM_SELECT_CODE + ":";
            lblName.Text = AppResource.FRM_SELECT_NAME + ":";
            lblMinFinCharges.Text = AppResource.LBL_FINANCECHARGE_MINFINCHARGES + ":";
            lblAnnualIntRate.Text = AppResource.LBL_FINANCECHARGE_ANNUALINTRATE + ":";
            chkInactive.Text = AppResource.CARD_COLUMN_INACTIVE + ":";
            chkApplyCharges.Text = AppResource.LBL_FINANCECHARGE_FINCHARGES + ":";
        }

        private void FillControls()
        {
            txtCode.Text = _borFinanceCharge.Code;
            txtName.Text = _borFinanceCharge.Name;

            if (_borFinanceCharge.Inactive)
                chkInactive.Checked = true;
            else
                chkInactive.Checked = false;

            if (_borFinanceCharge.ApplyToFinCharge)
                chkApplyCharges.Checked = true;
            else
                chkApplyCharges.Checked = false;

            // The mask is set before the value is assigned.
            txtMinFinCharges.MaskInput = FormHelper.GetCurrencyMask(0, true);
            txtMinFinCharges.Value = _borFinanceCharge.MinimumCharge;

            txtAnnualIntRate.MaskInput = FormHelper.GetWindowSetting_PercentMask();
            txtAnnualIntRate.Value = _borFinanceCharge.AnnualInterestRate;
        }

        #endregion Private

        #region Wizard

        protected override bool SaveRecord(Int32 action)
        {
            _borFinanceCharge.Code = txtCode.Text;
            _borFinanceCharge.Name = txtName.Text;

            if (chkInactive.Checked)
                _borFinanceCharge.Inactive = true;
            else
                _borFinanceCharge.Inactive = false;

            if (chkApplyCharges.Checked)
                _borFinanceCharge.ApplyToFinCharge = true;
            else
                _borFinanceCharge.ApplyToFinCharge = false;

            // A null editor value becomes 0 through Convert.ToDecimal, so an empty minimum charge
            // is saved as zero.
            _borFinanceCharge.MinimumCharge = Convert.ToDecimal(txtMinFinCharges.Value);
            // The rate is stored as a double, while the minimum charge above is stored as a
            // decimal.
            _borFinanceCharge.AnnualInterestRate = Convert.ToDouble(txtAnnualIntRate.Value);

            // Exceptions from Update are not caught here and propagate to the caller.
            _borFinanceCharge.Update();

            return true;
        }

        protected override bool InitRecord(CardFormAction action, Int32 ID)
        {
            // New covers both a blank record and a copy; the ID decides which.
            Boolean isNew = (action == CardFormAction.New);
            if (isNew)
            {
                ActiveControl = txtCode;
                // Example: New with ID 42 copies record 42, while New with ID 0 calls Init for a
                // blank record.
                bool copyRecord = (ID != 0);
                if (copyRecord)
                    //copying existing record
                    _borFinanceCharge = _boFinanceChargeList.Copy(ID, borFinanceChargeEditMode.Edit);
                else
                    //creating new record
                    _borFinanceCharge = _boFinanceChargeList.Init();

                Text = AppResource.FORMCAPTION_FINANCECHARGE + " : " + AppResource.TXT_NEW;
            }
            else
            {
                _borFinanceCharge = _boFinanceChargeList.Edit(ID, borFinanceChargeEditMode.Edit);
                // Returns before the caption is built, because the caption reads Name and Code
                // from the record.
                if (_borFinanceCharge == null)
                    return false;
                Text = AppResource.FORMCAPTION_FINANCECHARGE + " : " + _borFinanceCharge.Name + " - " + _borFinanceCharge.Code;
            }

            // Catches a null result from Copy or Init, which the branch above does not check.
            if (_borFinanceCharge == null)
            {
                return false;
            }

            // Controls are filled before base.InitRecord runs and before the record is bound to
            // recSource.
            FillControls();

            base.InitRecord(action, ID);
            recSource.DataSource = _borFinanceCharge;

            // The Refresh tool is hidden after every successful load, whether the record is new,
            // copied or existing.
            ToolBar.Tools["Refresh"].SharedProps.Visible = false;
            return true;
        }

        #endregion Wizard

        #endregion [/]

        #region [+] Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, never during
            // finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion [/]

        #region [+] Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCode = new Infragistics.Win.Misc.UltraLabel();
            this.lblName = new Infragistics.Win.Misc.UltraLabel();
            this.chkInactive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblMinFinCharges = new Infragistics.Win.Misc.UltraLabel();
            this.lblAnnualIntRate = new Infragistics.Win.Misc.UltraLabel();
            this.chkApplyCharges = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtMinFinCharges = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtAnnualIntRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblPercent = new Infragistics.Win.Misc.UltraLabel();
            this.pnlCard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInactive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkApplyCharges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinFinCharges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnnualIntRate)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCard
            // 
            this.pnlCard.Controls.Add(this.lblPercent);
            this.pnlCard.Controls.Add(this.txtAnnualIntRate);
            this.pnlCard.Controls.Add(this.txtMinFinCharges);
            this.pnlCard.Controls.Add(this.txtName);
            this.pnlCard.Controls.Add(this.txtCode);
            this.pnlCard.Controls.Add(this.chkApplyCharges);
            this.pnlCard.Controls.Add(this.lblAnnualIntRate);
            this.pnlCard.Controls.Add(this.lblMinFinCharges);
            this.pnlCard.Controls.Add(this.chkInactive);
            this.pnlCard.Controls.Add(this.lblName);
            this.pnlCard.Controls.Add(this.lblCode);
            this.pnlCard.Location = new System.Drawing.Point(8, 151);
            this.pnlCard.Size = new System.Drawing.Size(462, 197);
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(20, 22);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(153, 23);
            this.lblCode.TabIndex = 0;
            this.lblCode.Text = "Code";
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(20, 52);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(153, 23);
            this.lblName.TabIndex = 1;
            this.lblName.Text = "Name";
            // 
            // chkInactive
            // 
            this.chkInactive.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkInactive.Location = new System.Drawing.Point(20, 80);
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.Size = new System.Drawing.Size(188, 20);
            this.chkInactive.TabIndex = 2;
            this.chkInactive.Text = "Inactive";
            // 
            // lblMinFinCharges
            // 
            this.lblMinFinCharges.Location = new System.Drawing.Point(20, 142);
            this.lblMinFinCharges.Name = "lblMinFinCharges";
            this.lblMinFinCharges.Size = new System.Drawing.Size(153, 23);
            this.lblMinFinCharges.TabIndex = 3;
            this.lblMinFinCharges.Text = "Min. Finance Charges";
            // 
            // lblAnnualIntRate
            // 
            this.lblAnnualIntRate.Location = new System.Drawing.Point(20, 172);
            this.lblAnnualIntRate.Name = "lblAnnualIntRate";
            this.lblAnnualIntRate.Size = new System.Drawing.Size(153, 23);
            this.lblAnnualIntRate.TabIndex = 4;
            this.lblAnnualIntRate.Text = "Annual Interest Rate";
            // 
            // chkApplyCharges
            // 
            this.chkApplyCharges.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkApplyCharges.Location = new System.Drawing.Point(20, 108);
            this.chkApplyCharges.Name = "chkApplyCharges";
            this.chkApplyCharges.Size = new System.Drawing.Size(188, 20);
            this.chkApplyCharges.TabIndex = 3;
            this.chkApplyCharges.Text = "Apply Charges on Fin. Charges";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(197, 24);
            this.txtCode.MaxLength = 20;
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(95, 21);
            this.txtCode.TabIndex = 0;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(197, 53);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(250, 21);
            this.txtName.TabIndex = 1;
            // 
            // txtMinFinCharges
            // 
            this.txtMinFinCharges.FormatString = "c";
            this.txtMinFinCharges.Location = new System.Drawing.Point(197, 138);
            this.txtMinFinCharges.Name = "txtMinFinCharges";
            this.txtMinFinCharges.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtMinFinCharges.PromptChar = ' ';
            this.txtMinFinCharges.Size = new System.Drawing.Size(95, 21);
            this.txtMinFinCharges.TabIndex = 4;
            // 
            // txtAnnualIntRate
            // 
            this.txtAnnualIntRate.Location = new System.Drawing.Point(197, 167);
            this.txtAnnualIntRate.Name = "txtAnnualIntRate";
            this.txtAnnualIntRate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtAnnualIntRate.PromptChar = ' ';
            this.txtAnnualIntRate.Size = new System.Drawing.Size(95, 21);
            this.txtAnnualIntRate.TabIndex = 5;
            // 
            // lblPercent
            // 
            this.lblPercent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPercent.Location = new System.Drawing.Point(292, 170);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Size = new System.Drawing.Size(18, 15);
            this.lblPercent.TabIndex = 6;
            this.lblPercent.Text = "%";
            this.lblPercent.Visible = false;
            // 
            // frmFinanceChargeCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(478, 356);
            this.Name = "frmFinanceChargeCard";
            this.Text = "Finance Charge";
            this.pnlCard.ResumeLayout(false);
            this.pnlCard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInactive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkApplyCharges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinFinCharges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnnualIntRate)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion [/]
    }
}
