/*
 * Dialog that collects a customer, a type and an amount for a test POS posting. Clicking the
 * customer editor button opens the core customer lookup, which stores the picked ID and shows the
 * account number; the text box itself is read only. OK sets DialogResult only when validation
 * passes, so the caller's ShowDialog returns OK only then. Cancel closes the form through its own
 * DialogResult. The properties expose the picked ID, the selected combo index as the type, and the
 * amount as a decimal.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using MELDADEX.APP.Common;
using MELDADEX.APP.Forms;
using Infragistics.Win;
using MELDADEX.APP.Core;
using MELDADEX.APP.Resources;
using MELDADEX.AR.BO;
using MELDADEX.AR.Common;
using MELDADEX.RMS.AR.BO;
using MELDADEX.RMS.BO;
using MELDADEX.RMS.Common;
using MELDADEX.RMS.DB;
using Infragistics.Win.UltraWinEditors;

namespace MELDADEX.RMS.AR.Forms
{
    public partial class frmPOSTester : frmBase
    {
        #region - Private Declarations -

        private readonly ModuleContext moduleContext;
        public const int FORM_ID = 101113099;
        private IContainer components = null;

        /// <summary>
        /// Zero means no customer has been picked. It changes only in EditorButtonEventClick, so
        /// the designer's default text never sets it.
        /// </summary>
        private int customerID = 0;

        /// <summary>
        /// Leaves moduleContext unset and makes no type selection.
        /// </summary>
        public frmPOSTester()
        {
            this.InitializeComponent();
            this.SetCaptions();
        }

        public frmPOSTester(ModuleContext context)
            : base(context)
        {
            this.moduleContext = context;
            this.InitializeComponent();
            // Index 0 is the "Transaction" item, so DocumentType starts at 0.
            this.cmbType.SelectedIndex = 0;
            this.SetCaptions();

            // Set after InitializeComponent so the currency mask replaces whatever the designer
            // set.
            this.numAmount.MaskInput = FormHelper.GetCurrencyMask(0, true);
        }

        private void SetCaptions()
        {
            this.lblBillingAccount.Text = AppResource.COL_CUSTOMERID + ":";
            this.lblLedgerType.Text = AppResource.SUPPLIER_COLUMN_TYPE + ":";
            this.lblAmount.Text = AppResource.COL_AMOUNT + ":";

            this.cmdOK.Text = AppResource.CMD_OK;
            this.cmdCancel.Text = AppResource.CMD_CANCEL;
        }

        #endregion

        #region - Action handlers -

        private void EditorButtonEventClick(object sender, EditorButtonEventArgs e)
        {
            borCustomerBase lcCust;

            // A null result leaves the previously picked customer and text unchanged.
            lcCust = this.moduleContext.Core.Lookup.Customer(this.moduleContext.LookupRule, null);

            if (lcCust != null)
            {
                this.customerID = lcCust.ID;
                this.txtCustomer.Text = lcCust.AccountNumber;
            }

        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Customer and amount are required only for type 0. For example, a Payment with
                // customer 0 and amount 0 passes. A thrown ValidationException goes to
                // Dialog.HandleError, and the form stays open because DialogResult is never set.
                if (this.CustomerID == 0 && this.cmbType.SelectedIndex == 0)
                {
                    throw new ValidationException(AppResource.VAL_SPECIFY_CUSTOMER);
                }

                if (this.Amount == 0 && this.cmbType.SelectedIndex == 0)
                {
                    throw new ValidationException(AppResource.VAL_SPECIFY_AMOUNT);
                }

                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Dialog.HandleError(ex);
            }
        }

        #endregion

        #region - Properties -

        public int CustomerID
        {
            get { return this.customerID; }
        }

        public int DocumentType
        {
            get
            {
                // The index equals the item's DataValue here: 0 is Transaction and 1 is Payment.
                return this.cmbType.SelectedIndex;
            }
        }

        public decimal Amount
        {
            get
            {
                // numAmount holds a double, and Convert.ToDecimal turns it into a decimal. For
                // example, the designer default 10D becomes 10m, and a null Value becomes 0.
                return Convert.ToDecimal(this.numAmount.Value);
            }
        }
        #endregion

        #region - Dispose -

        protected override void Dispose(bool disposing)
        {
            // Disposes the component container, if any, before the base form is disposed.
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion
    }
}
