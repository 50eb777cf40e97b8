/*
 * Edits one payment-terms record in a card form. The context constructor gets a list object from
 * ObjectFactory and starts with a blank record. InitRecord loads a new, copied or existing record
 * based on the action and ID, and InitFields copies its values into the editors. SaveRecord writes
 * the editor values back into the same record and calls Update. All three methods share the mor
 * field, and the due-date type is matched to the combo by item position rather than by item value.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


using MELDADEX.APP;
using MELDADEX.APP.BO;
using MELDADEX.APP.Forms;
using MELDADEX.APP.Resources;
using MELDADEX.RMS.Common;

using MELDADEX.RMS.AR.Forms;
using MELDADEX.RMS.AR.BO;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;

namespace MELDADEX.RMS.AR.Forms
{
    public class frmPaymentTermCard : frmBaseCardRec, IParentForm
    {
        /// <summary>
        /// Assigned to FormID by the context constructor.
        /// </summary>
        public const int FORM_ID = 941000139;

        private readonly ModuleContext moduleContext;
        private readonly MELDADEX.RMS.AR.BO.boPaymentTermsList moPaymentTermsList;
        /// <summary>
        /// The record being edited, replaced on every InitRecord call. It can become null when Copy
        /// or Edit returns nothing, and RecordID then reports 0.
        /// </summary>
        private MELDADEX.RMS.AR.BO.borPaymentTerms mor;

        protected override string GetManagerRightKey => MELDADEX.APP.Common.ManagerRights.Setup.Customer.AccountReceivable.PAYMENT_TERMS;

        /// <summary>
        /// The combo items are always added in this order, so Closing sits at index 0 and Invoice
        /// at index 1.
        /// </summary>
        public enum EnumDueAfterDate
        {
            Closing,
            Invoice
        }

        /// <summary>
        /// Builds only the controls and the combo items; moPaymentTermsList is never set on this
        /// path.
        /// </summary>
        public frmPaymentTermCard()
        {
            InitializeComponent();

            cmbDueAfterDate.Items.Add(new ValueListItem(EnumDueAfterDate.Closing, AppResource.LBL_CLOSING));
            cmbDueAfterDate.Items.Add(new ValueListItem(EnumDueAfterDate.Invoice, AppResource.LBL_INVOICE));
        }
        public void SynchRecord(int ID, int param)
        {
        }

        protected override int RecordID => this.mor?.ID ?? 0;

        public frmPaymentTermCard(ModuleContext context) : base(context)
        {
            this.InitializeComponent();
            moPaymentTermsList = MELDADEX.APP.BO.ObjectFactory.GetObject<MELDADEX.RMS.AR.BO.boPaymentTermsList>(context.Context);
            // Gives mor a blank record, so RecordID and SaveRecord have a record before the first
            // InitRecord call.
            mor = moPaymentTermsList.Init();

            this.FormID = FORM_ID;
            moduleContext = context;

            this.Icon = ImageResources2.Payment_Terms_4_16;

            // Runs after InitializeComponent so that the labels it sets already exist.
            this.LoadForm();
        }

        private void LoadForm()
        {
            //' Translate
            this.lblCode.Text = AppResource.FRM_SELECT_CODE + ":";
            this.lblName.Text = AppResource.FRM_SELECT_NAME + ":";
            this.chkInactive.Text = AppResource.CARD_COLUMN_INACTIVE + ":";

            this.lblDueAfterDate.Text = AppResource.LBL_PAYMENTTERMS_DUEAFTERDATE + ":";
            this.lblGracePeriod.Text = AppResource.LBL_PAYMENTTERMS_GRACEPERIOD + ":";
            this.lblMinPayment.Text = AppResource.LBL_PAYMENTTERMS_MINPAYMENT + ":";
        }
        /// <summary>
        /// For ActionNew with a nonzero ID, the stored record is copied as a template; for example,
        /// New with ID 12 calls Copy(12, ...) and the caption ends in the New text. With ID 0 a
        /// blank record comes from Init. Any other action loads record ID through Edit.
        /// </summary>
        protected override bool InitRecord(MELDADEX.APP.Forms.CardFormAction action, int ID)
        {
            if (action == MELDADEX.APP.Forms.CardFormAction.ActionNew)
                this.ActiveControl = txtCode;

            // Rebuilt on every call so the list always holds exactly these two items in the order
            // the index mapping relies on.
            cmbDueAfterDate.Items.Clear();
            cmbDueAfterDate.Items.Add(new ValueListItem(EnumDueAfterDate.Closing, "Closing"));
            cmbDueAfterDate.Items.Add(new ValueListItem(EnumDueAfterDate.Invoice, "Invoice"));
            if (action == MELDADEX.APP.Forms.CardFormAction.ActionNew)
            {
                if (ID != 0)
                    this.mor = this.moPaymentTermsList.Copy(ID, MELDADEX.RMS.AR.BO.borPaymentTermEditMode.EditMode_Change);
                else
                    this.mor = this.moPaymentTermsList.Init();

                this.Text = AppResource.LBL_PAYMENTTERMS_FORMCAPTION + " : " + AppResource.TXT_NEW;
            }
            else
            {
                this.mor = this.moPaymentTermsList.Edit(ID, MELDADEX.RMS.AR.BO.borPaymentTermEditMode.EditMode_Change);
                this.Text = AppResource.LBL_PAYMENTTERMS_FORMCAPTION + " : " + this.mor?.Name + " - " + this.mor?.Code;
            }

            // When the list object returns no record, InitRecord stops here and reports failure,
            // skipping field loading, base initialisation and binding.
            if (this.mor == null)
            {
                return false;
            }
            this.InitFields();
            base.InitRecord(action, ID);
            // Points the binding source at the newly loaded record.
            this.recSource.DataSource = this.mor;

            // Hidden again on every record load.
            this.ToolBar.Tools["Refresh"].SharedProps.Visible = false;
            return true;
        }

        private void InitFields()
        {
            this.txtCode.Text = mor.Code;
            this.txtName.Text = mor.Name;

            if (mor.Inactive)
            {
                this.chkInactive.Checked = true;
            }
            else
            {
                this.chkInactive.Checked = false;
            }

            // The due-date type is converted to its number and used directly as the combo index,
            // so a stored value of 1 selects Invoice.
            this.cmbDueAfterDate.SelectedIndex = Convert.ToInt16(mor.DateDueType);
            this.txtGracePeriod.Value = mor.GracePeriod;

            // The currency mask is set before the value so the amount is shown under that mask.
            this.txtMinPayment.MaskInput = FormHelper.GetCurrencyMask(0, true);

            this.txtMinPayment.Value = mor.MinimumPayment;
        }

        protected override bool SaveRecord(int action)
        {
            // Set editable field values back to the record in memory
            mor.Code = txtCode.Text;
            mor.Name = txtName.Text;

            if (chkInactive.Checked)
            {
                mor.Inactive = true;
            }
            else
            {
                mor.Inactive = false;
            }
            // Reverses the mapping in InitFields, so index 1 is saved as due-date type 1. With
            // nothing selected the index is -1, which the byte cast turns into 255 under unchecked
            // arithmetic.
            mor.DateDueType = (MELDADEX.AR.DB.PaymentTermsDateDue)(byte)Convert.ToInt16(cmbDueAfterDate.SelectedIndex);
            // The editor limits input to 0 through 9999, which fits in a short.
            mor.GracePeriod = Convert.ToInt16(txtGracePeriod.Value);
            mor.MinimumPayment = Convert.ToDecimal(txtMinPayment.Value);

            // Save record
            this.mor.Update();
            // True is returned once Update has returned.
            return true;
        }

        protected override void Dispose(bool disposing)
        {

            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);

        }

        #region Component Designer generated code

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components = null;

        private UltraLabel lblCode;
        private UltraNumericEditor txtMinPayment;
        private UltraNumericEditor txtGracePeriod;
        private UltraComboEditor cmbDueAfterDate;
        private UltraTextEditor txtName;
        private UltraTextEditor txtCode;
        private UltraLabel lblMinPayment;
        private UltraLabel lblGracePeriod;
        private UltraLabel lblDueAfterDate;
        private UltraCheckEditor chkInactive;
        private UltraLabel lblName;

        /// <summary>
        /// This method used to initialize the form design only.
        /// </summary>
        private void InitializeComponent()
        {
            lblCode = new UltraLabel();
            lblName = new UltraLabel();
            chkInactive = new UltraCheckEditor();
            lblDueAfterDate = new UltraLabel();
            lblGracePeriod = new UltraLabel();
            lblMinPayment = new UltraLabel();
            txtCode = new UltraTextEditor();
            txtName = new UltraTextEditor();
            cmbDueAfterDate = new UltraComboEditor();
            txtGracePeriod = new UltraNumericEditor();
            txtMinPayment = new UltraNumericEditor();
            pnlCard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInactive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDueAfterDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGracePeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinPayment)).BeginInit();
            this.SuspendLayout();

            //pnlCard
            this.pnlCard.Controls.Add(txtMinPayment);
            this.pnlCard.Controls.Add(txtGracePeriod);
            this.pnlCard.Controls.Add(cmbDueAfterDate);
            this.pnlCard.Controls.Add(txtName);
            this.pnlCard.Controls.Add(txtCode);
            this.pnlCard.Controls.Add(lblMinPayment);
            this.pnlCard.Controls.Add(lblGracePeriod);
            this.pnlCard.Controls.Add(lblDueAfterDate);
            this.pnlCard.Controls.Add(chkInactive);
            this.pnlCard.Controls.Add(lblName);
            this.pnlCard.Controls.Add(lblCode);
            this.pnlCard.Location = new System.Drawing.Point(8, 151);
            this.pnlCard.Size = new System.Drawing.Size(460, 192);

            //lblCode
            this.lblCode.Location = new Point(10, 12);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new Size(121, 23);
            this.lblCode.TabIndex = 0;
            this.lblCode.Text = "Code";

            //lblName
            this.lblName.Location = new Point(10, 46);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(121, 23);
            this.lblName.TabIndex = 1;
            this.lblName.Text = "Name";

            //chkInactive
            this.chkInactive.CheckAlign = ContentAlignment.MiddleRight;
            this.chkInactive.Location = new Point(10, 76);
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.Size = new Size(138, 20);
            this.chkInactive.TabIndex = 2;
            this.chkInactive.Text = "Inactive";

            //lblDueAfterDate
            this.lblDueAfterDate.Location = new Point(10, 103);
            this.lblDueAfterDate.Name = "lblDueAfterDate";
            this.lblDueAfterDate.Size = new Size(121, 21);
            this.lblDueAfterDate.TabIndex = 3;
            this.lblDueAfterDate.Text = "Due After Date";

            //lblGracePeriod
            this.lblGracePeriod.Location = new Point(10, 133);
            this.lblGracePeriod.Name = "lblGracePeriod";
            this.lblGracePeriod.Size = new Size(121, 23);
            this.lblGracePeriod.TabIndex = 4;
            this.lblGracePeriod.Text = "Grace Period";

            //lblMinPayment
            this.lblMinPayment.Location = new Point(10, 163);
            this.lblMinPayment.Name = "lblMinPayment";
            this.lblMinPayment.Size = new Size(121, 23);
            this.lblMinPayment.TabIndex = 5;
            this.lblMinPayment.Text = "Minimum Payment";

            //txtCode
            this.txtCode.Location = new Point(137, 16);
            this.txtCode.MaxLength = 20;
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new Size(95, 21);
            this.txtCode.TabIndex = 6;

            //txtName
            this.txtName.Location = new Point(137, 44);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(250, 21);
            this.txtName.TabIndex = 7;

            //cmbDueAfterDate
            this.cmbDueAfterDate.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbDueAfterDate.Location = new Point(137, 103);
            this.cmbDueAfterDate.Name = "cmbDueAfterDate";
            this.cmbDueAfterDate.Size = new Size(95, 21);
            this.cmbDueAfterDate.TabIndex = 8;

            this.txtGracePeriod.Location = new Point(137, 133);
            this.txtGracePeriod.MaxValue = 9999;
            this.txtGracePeriod.MinValue = 0;
            this.txtGracePeriod.Name = "txtGracePeriod";
            this.txtGracePeriod.PromptChar = ' ';
            this.txtGracePeriod.Size = new Size(95, 21);
            this.txtGracePeriod.TabIndex = 9;

            this.txtMinPayment.FormatString = "c";
            this.txtMinPayment.Location = new Point(137, 161);
            this.txtMinPayment.Name = "txtMinPayment";
            this.txtMinPayment.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtMinPayment.PromptChar = ' ';
            this.txtMinPayment.Size = new Size(95, 21);
            this.txtMinPayment.TabIndex = 10;

            //frmPaymentTerms
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new Size(476, 351);
            this.Name = "frmPaymentTermCard";

            this.Text = "Payment Term";

            this.pnlCard.ResumeLayout(false);
            this.pnlCard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInactive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDueAfterDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGracePeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinPayment)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
