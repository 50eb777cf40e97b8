/*
 * Runs a two-step wizard that registers a payment or adjustment against an account journal. Step 0
 * is the payment control and step 1 is the application control. The constructor initializes both
 * controls with the business object and hides them. Open must then supply the journal, subscribe
 * to its changes and show step 0, because navigation and button logic read that journal. Next,
 * Back and Finish move through ShowStep, which hides the current control, shows the target and
 * recomputes the buttons and the Enter key. Finish validates the journal before returning OK.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win.Misc;

using MELDADEX.APP.BO;
using MELDADEX.APP.Forms;
using MELDADEX.AR.Common;
using MELDADEX.RMS.AR.BO;

namespace MELDADEX.RMS.AR.Forms
{
    /// <summary>
    /// Wizard used to register a payment or adjustment
    /// </summary>
    public class frmRegisterPaymentWizard : frmBase
    {
        // ==================================================================
        // Constants
        // ==================================================================

        /// <summary>
        /// Form identifier
        /// </summary>
        public const Int32 FORM_ID = 101113032;
        /// <summary>
        /// Last step
        /// </summary>
        private const Int32 LAST_STEP = 2;

        // ==================================================================
        // Member Variables
        // ==================================================================

        private readonly ModuleContext _context;
        /// <summary>
        /// Set only by Open, so Journal returns null until Open has been called.
        /// </summary>
        private borAccountJournal _bor;

        /// <summary>
        /// Index of the visible step, 0 or 1, written by EnableNavigationButtons after each step
        /// change and read by GetStepIndex and the property-change handler.
        /// </summary>
        private Int32 _iCurrent;

        private IContainer components = null;
        private UltraButton cmdCancel;
        private UltraButton cmdBack;
        private UltraButton cmdNext;
        private UltraButton cmdFinish;
        private System.Windows.Forms.Panel linebox;
        private UltraButton cmdCustomer;
        private ctlAccountPayment ctlAccountPayment;
        private ctlEntryApplication ctlApplication;

        // ==================================================================
        // Constructors
        // ==================================================================

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="context">Context</param>
        /// <param name="BO">Reference to the business object</param>
        public frmRegisterPaymentWizard(
            ModuleContext context,
            boAccountJournal BO)
            : base(context)
        {
            if (BO == null)
            {
                throw new ArgumentNullException("journal");
            }

            this.FormID = FORM_ID;
            _context = context;

            this.InitializeComponent();

            this.SuspendLayout();

            this.ctlAccountPayment.Init(context, BO);
            this.ctlApplication.Init(context, BO);

            // LAST_STEP is 2, so indexes 0 and 1 are covered: both step controls sit at the
            // origin, disabled and hidden, until ShowStep reveals one.
            for (Int32 i = 0; i < LAST_STEP; i++)
            {
                Control ctl = GetWizardStep(i);
                ctl.Location = new System.Drawing.Point(
                    0, 0);
                ctl.Enabled = false;
                ctl.Visible = false;
            }

            this.ResumeLayout(false);
        }

        /// <summary>
        /// Release any memory associated with this form before
        /// the application exits.
        /// </summary>
        protected override void FormUnloaded()
        {
            base.FormUnloaded();

            // Only a journal set by Open exists here, so UnregisterEvents is called only when Open
            // has run.
            if (_bor != null)
            {
                _bor.UnregisterEvents();
            }
        }

        // ==================================================================
        // Properties
        // ==================================================================

        /// <summary>
        /// The account journal being registered
        /// </summary>
        public borAccountJournal Journal
        {
            get
            {
                return _bor;
            }
        }

        // ==================================================================
        // Public Methods
        // ==================================================================

        /// <summary>
        /// Open the wizard with an account journal.
        /// </summary>
        /// <param name="bor">The journal</param>
        /// <returns>True if successful</returns>
        public Boolean Open(borAccountJournal bor)
        {
            // Stored before ShowStep runs, because EnableNavigationButtons and EnableFinish read
            // the journal.
            _bor = bor;
            _bor.PropertyChanged += _bor_PropertyChanged;
            ctlAccountPayment.Open(bor);

            // Initial keeps the index at 0, so ShowStep skips the step-1 checks and hides then
            // reshows the payment control.
            ShowStep(0, WizardStepDirection.Initial);

            return true;
        }

        // ==================================================================
        // Event Handlers
        // ==================================================================

        private void cmdNext_Click(
            Object sender,
            EventArgs eventArgs)
        {
            this.ShowStep(
                GetStepIndex(WizardStepDirection.Next),
                WizardStepDirection.Next);
        }

        private void cmdBack_Click(
            Object sender,
            EventArgs eventArgs)
        {
            this.ShowStep(
                this.GetStepIndex(
                    WizardStepDirection.Previous),
                    WizardStepDirection.Previous);
        }

        private void cmdFinish_Click(
            Object sender,
            EventArgs eventArgs)
        {
            try
            {
                // If Validate throws, the error is reported and DialogResult stays unset, so the
                // wizard remains open for correction.
                _bor.Validate();
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Dialog.HandleError(this, ex);
            }
        }

        private void ShowStep(
            Int32 iIndex,
            WizardStepDirection direction)
        {
            Control ctl;

            try
            {
                Boolean bNext = direction == WizardStepDirection.Next;

                //
                // If going to the next step, enforce
                // outstanding conditions of this step
                //

                if (bNext)
                {
                    // Only moving forward into step 1 has checks. If ValidateJournal throws, the
                    // catch below reports it before any control is hidden, so the wizard stays on
                    // step 0. The application control is opened with the journal only after
                    // validation passes.
                    switch (iIndex)
                    {
                        case 1:
                            {
                                _bor.ValidateJournal();
                                this.ctlApplication.Open(_bor);
                                break;
                            }
                    }
                }

                //
                // Go to the new page
                //

                ctl = this.GetWizardStep(
                    this._iCurrent);
                // The current step is hidden before the target is shown; on the Initial call both
                // are step 0.
                ctl.Visible = false;
                ctl.Enabled = false;

                ctl = this.GetWizardStep(iIndex);
                ctl.Enabled = true;
                ctl.Visible = true;
                ctl.Focus();

                this.TitleText(iIndex);

                // Buttons are set first, because ConfirmButton picks the Enter key's button from
                // the enabled states left here.
                this.EnableNavigationButtons(iIndex);

                this.ConfirmButton();
            }
            catch (Exception ex)
            {
                Dialog.HandleError(this, ex);
            }
        }

        private void EnableNavigationButtons(
            Int32 i)
        {
            switch (i)
            {
                // On the payment step the Customer button is enabled only when the journal has an
                // RmsContact; that button closes the form with DialogResult.Retry.
                case 0:
                    this.cmdCustomer.Enabled = this._bor.RmsContact != null;
                    this.cmdBack.Enabled = false;
                    this.cmdNext.Enabled = true;
                    this.cmdFinish.Enabled = false;
                    break;
                case 1:
                    this.cmdCustomer.Enabled = false;
                    this.cmdBack.Enabled = true;
                    this.cmdNext.Enabled = false;
                    this.cmdFinish.Enabled = true;
                    break;
                // GetWizardStep maps every index other than 1 to the payment control, so this case
                // shows that control with Back and Next on.
                default:
                    this.cmdCustomer.Enabled = false;
                    this.cmdBack.Enabled = true;
                    this.cmdNext.Enabled = true;
                    this.cmdFinish.Enabled = false;
                    break;
            }
            this._iCurrent = i;

            // Only when Next is enabled does EnableFinish choose between Next and Finish; on step
            // 1 Next is off and Finish stays on.
            if (this.cmdNext.Enabled)
            {
                this.EnableFinish();
            }
        }

        private void EnableFinish()
        {
            // Next stays on only when the journal needs the application step; otherwise Finish is
            // offered only for a non-zero Amount. For example, with ApplicationRequired false and
            // Amount 0, both Next and Finish are disabled.
            this.cmdNext.Enabled = _bor.ApplicationRequired;
            this.cmdFinish.Enabled =
                (this.cmdNext.Enabled == true) ?
                false :
                _bor.Amount != decimal.Zero;
        }

        private void ConfirmButton()
        {
            Boolean bCanFinish;
            Boolean bCanNext = this.cmdNext.Enabled;

            // Next takes priority over Finish as the button Enter presses; with neither enabled,
            // Enter presses no button.
            if (bCanNext == true)
            {
                this.AcceptButton = this.cmdNext;
                return;
            }

            bCanFinish = this.cmdFinish.Enabled;

            if (bCanFinish == true)
            {
                this.AcceptButton = this.cmdFinish;
                return;
            }

            this.AcceptButton = null;
        }

        private void TitleText(
            Int32 i)
        {
            String sTitle = ResArText.Text("WZD_PAYMENT_TITLE");

            // Step 1 appends " - " and the ledger application text to the base title; every other
            // index shows the base title alone.
            switch (i)
            {
                case 1:
                    sTitle = String.Format(
                        "{0} - {1}",
                        sTitle,
                        ResArText.Text("WZD_LEDGER_APPLICATION"));
                    break;
            }

            this.Text = sTitle;
        }

        private Int32 GetStepIndex(
            WizardStepDirection direction)
        {
            // Initial leaves the index unchanged, Next adds one and any other direction subtracts
            // one. The range 0 to 1 follows from Back being off on step 0 and Next being off on
            // step 1.
            Int32 iIndex = this._iCurrent;
            if (direction == WizardStepDirection.Next)
            {
                iIndex = this._iCurrent + 1;
            }
            else if (direction != WizardStepDirection.Initial)
            {
                iIndex = this._iCurrent - 1;
            }
            return iIndex;
        }

        private Control GetWizardStep(
            Int32 i)
        {
            // Index 1 gives the application control and every other index the payment control.
            Control ctl = this.ctlAccountPayment;
            if (i == 1)
            {
                ctl = this.ctlApplication;
            }
            return ctl;
        }

        /// <summary>
        /// Fires when any properties change
        /// helps enable finish button
        /// if applications are no required
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _bor_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                bool changed = false;

                // A null property name is counted as a change, since PropertyChanged uses null to
                // mean that all properties changed.
                switch (e.PropertyName)
                {
                    case (nameof(borAccountJournal.PostingDate)):
                    case (nameof(borAccountJournal.ApplicationMethod)):
                    case (nameof(borAccountJournal.Amount)):
                    case (nameof(borAccountJournal.Balance)):
                    case (null):
                        changed = true;
                        break;
                }

                // Recomputing happens only while the payment step is shown; on step 1 the button
                // states set by EnableNavigationButtons are left as they are.
                if (changed && this._iCurrent == 0)
                {
                    this.ctlAccountPayment.AccountChanged();
                    this.EnableFinish();
                    this.ConfirmButton();
                }
            }
            catch (Exception ex)
            {
                Dialog.HandleError(this, ex);
            }
        }

        private void frmRegisterPaymentWizard_Shown(object sender, EventArgs e)
        {
            // Shown fires once, when the form is first displayed, so the payment control is
            // activated at that point.
            this.ctlAccountPayment.Activate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both step controls get the same origin and size, so the visibility set by ShowStep alone
        /// decides which one appears above the separator line and buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmdCancel = new UltraButton();
            this.cmdBack = new UltraButton();
            this.cmdNext = new UltraButton();
            this.cmdFinish = new UltraButton();
            this.linebox = new System.Windows.Forms.Panel();
            this.cmdCustomer = new UltraButton();
            this.ctlApplication = new ctlEntryApplication();
            this.ctlAccountPayment = new ctlAccountPayment();
            this.SuspendLayout();

            //
            // cmdCancel
            //

            this.cmdCancel.Anchor =
                ((AnchorStyles.Bottom |
                AnchorStyles.Right));
            this.cmdCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.cmdCancel.DialogResult = DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(
                281,
                389);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 101;
            this.cmdCancel.Text = "&Cancel";

            //
            // cmdBack
            //

            this.cmdBack.Anchor =
                ((AnchorStyles.Bottom |
                AnchorStyles.Right));
            this.cmdBack.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.cmdBack.Location = new System.Drawing.Point(
                362,
                389);
            this.cmdBack.Name = "cmdBack";
            this.cmdBack.Size = new System.Drawing.Size(72, 23);
            this.cmdBack.TabIndex = 102;
            this.cmdBack.Text = "< &Back";
            this.cmdBack.Click += new System.EventHandler(this.cmdBack_Click);

            //
            // cmdNext
            //

            this.cmdNext.Anchor =
                ((AnchorStyles.Bottom |
                AnchorStyles.Right));
            this.cmdNext.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.cmdNext.Location = new System.Drawing.Point(
                440,
                389);
            this.cmdNext.Name = "cmdNext";
            this.cmdNext.Size = new System.Drawing.Size(75, 23);
            this.cmdNext.TabIndex = 103;
            this.cmdNext.Text = "&Next >";
            this.cmdNext.Click += new System.EventHandler(this.cmdNext_Click);

            //
            // cmdFinish
            //

            this.cmdFinish.Anchor =
                ((AnchorStyles.Bottom |
                AnchorStyles.Right));
            this.cmdFinish.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.cmdFinish.Location = new System.Drawing.Point(
                521,
                389);
            this.cmdFinish.Margin = new Padding(3, 3, 0, 3);
            this.cmdFinish.Name = "cmdFinish";
            this.cmdFinish.Size = new System.Drawing.Size(72, 23);
            this.cmdFinish.TabIndex = 104;
            this.cmdFinish.Text = "&Finish";
            this.cmdFinish.Click += new System.EventHandler(this.cmdFinish_Click);

            //
            // linebox
            //

            this.linebox.Anchor =
                ((AnchorStyles.Bottom |
                (AnchorStyles.Left |
                AnchorStyles.Right)));
            this.linebox.BorderStyle = BorderStyle.Fixed3D;
            this.linebox.Location = new System.Drawing.Point(
                5,
                381);
            this.linebox.Name = "linebox";
            this.linebox.Size = new System.Drawing.Size(592, 4);
            this.linebox.TabIndex = 15;

            //
            // cmdCustomer
            //

            this.cmdCustomer.Anchor =
                (AnchorStyles.Bottom |
                AnchorStyles.Right);
            this.cmdCustomer.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.cmdCustomer.DialogResult = System.Windows.Forms.DialogResult.Retry;
            this.cmdCustomer.Location = new System.Drawing.Point(
                5,
                389);
            this.cmdCustomer.Name = "cmdCustomer";
            this.cmdCustomer.Size = new System.Drawing.Size(75, 23);
            this.cmdCustomer.TabIndex = 105;
            this.cmdCustomer.Text = "Cus&tomer";

            //
            // ctlApplication
            //
            this.ctlApplication.Location = new System.Drawing.Point(0, 0);
            this.ctlApplication.Name = "ctlApplication";
            this.ctlApplication.Size = new System.Drawing.Size(600, 380);
            this.ctlApplication.TabIndex = 0;

            //
            // ctlAccountPayment
            //
            this.ctlAccountPayment.Location = new System.Drawing.Point(0, 0);
            this.ctlAccountPayment.Name = "ctlAccountPaym";
            this.ctlAccountPayment.Size = new System.Drawing.Size(600, 380);
            this.ctlAccountPayment.TabIndex = 0;

            //
            // frmRegisterPaymentWizard
            //

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(602, 416);
            this.Controls.Add(this.ctlAccountPayment);
            this.Controls.Add(this.cmdCustomer);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdBack);
            this.Controls.Add(this.cmdNext);
            this.Controls.Add(this.cmdFinish);
            this.Controls.Add(this.linebox);
            this.Controls.Add(this.ctlApplication);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRegisterPaymentWizard";
            this.ShowInTaskbar = false;
            this.Text = "Register Payment Wizard";
            this.Shown += new EventHandler(frmRegisterPaymentWizard_Shown);
            this.ResumeLayout(false);
        }
    }
}
