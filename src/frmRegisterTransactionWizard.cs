/*
 * Runs a three-step modal wizard that registers an account journal transaction. Step 0 shows the
 * account transaction control, step 1 the payment profile and step 2 the entry application. The
 * constructor hands the journal business object to all three step controls and hides them; Open
 * must then receive the journal record, which it keeps, listens to and shows at step 0. Next and
 * Back ask NewStep for the target index, and ReSizeMyself validates the journal when moving
 * forward, swaps the visible control and lets EnableFormButtons record the new step and set the
 * buttons. Journal property changes re-evaluate Next and Finish, and Finish validates and closes
 * with OK.
 */
using MELDADEX.AR.BO;
using MELDADEX.AR.Common;
using MELDADEX.AR.DB;
using MELDADEX.APP.BO;
using MELDADEX.APP.Forms;
using System;
using System.ComponentModel;
using System.Windows.Forms;
namespace MELDADEX.RMS.AR.Forms
{
    /// <summary>
    /// RMS Register Transaction Wizard form
    /// </summary>
    public class frmRegisterTransactionWizard : frmBase
    {
        /// <summary>Form unique identifier</summary>  
        public const int FORM_ID = 101113033;

        private readonly ModuleContext zContext;                    // Module context
        /// <summary>
        /// Null until Open assigns it; the click handlers, ReSizeMyself and the button logic
        /// dereference it, so Open has to run before the user can act.
        /// </summary>
        private MELDADEX.RMS.AR.BO.borAccountJournal zJournal;           // Account journal

        /// <summary>
        /// Index of the visible step, 0 to 2, matching GetControlFromIndex; only EnableFormButtons
        /// changes it, so it moves only after a step switch has got past validation.
        /// </summary>
        private int zCurrentStep;                                   // current step
        private const int kStepCount = 3;                           // number of steps in wizard

        private Infragistics.Win.Misc.UltraButton cmdCancel;
        private Infragistics.Win.Misc.UltraButton cmdBack;
        private Infragistics.Win.Misc.UltraButton cmdNext;
        private Infragistics.Win.Misc.UltraButton cmdFinish;
        private Panel linebox;
        private Infragistics.Win.Misc.UltraButton cmdCustomer;
        private ctlAccountTransaction zAccountTran;
        private ctlPaymentProfile zPayProfile;
        private ctlEntryApplication zApplication;
        private Infragistics.Win.Misc.UltraButton cmdIndirect;
        private System.ComponentModel.IContainer components = null;


        #region Constructors 

        public frmRegisterTransactionWizard(ModuleContext context, MELDADEX.RMS.AR.BO.boAccountJournal BO) : base(context)
        {
            if (BO == null)
                throw new ArgumentNullException("journal");

            FormID = FORM_ID;

            this.zContext = context;
            this.InitializeComponent();
            this.SuspendLayout();

            // Initialize ctl sections
            zAccountTran.Init(context, BO);
            zPayProfile.Init(context, BO);
            zApplication.Init(context, BO);

            // hide all steps
            for (int i = 0; i < kStepCount; i++)
            {
                // All three step controls sit at the origin, and only the one for the current step
                // is later made visible and enabled.
                Control ctl = GetControlFromIndex(i);
                ctl.Location = new System.Drawing.Point(0, 0);
                ctl.Enabled = false;
                ctl.Visible = false;
            }

            this.ResumeLayout(false);
        }

        /// <summary>
        /// Called when the form is unloaded.
        /// </summary>
        protected override void FormUnloaded()
        {
            base.FormUnloaded();

            if ((zJournal != null))
            {
                // For an indirect record still in edit, the pending changes are discarded, since
                // only Finish commits them with EndEdit.
                if (zJournal.Indirect && zJournal.RecordInEdit)
                {
                    ((IEditableObject)zJournal).CancelEdit();
                }

                // All events must be unregistered before leaving the form!!
                zJournal.UnregisterEvents();
            }
        }

        #endregion


        #region Properties 

        public MELDADEX.RMS.AR.BO.borAccountJournal Journal
        {
            get { return zJournal; }
        }

        #endregion


        #region Methods 

        public bool Open(MELDADEX.RMS.AR.BO.borAccountJournal bor)
        {
            zJournal = bor;
            // Subscribing lets Journal_PropertyChanged keep the step controls and buttons in line
            // with edits to the record.
            zJournal.PropertyChanged += Journal_PropertyChanged;

            // Show account
            zAccountTran.Open(bor);
            zPayProfile.Open(bor);

            // Hide on indirect records
            cmdCustomer.Visible = !bor.Indirect;
            cmdIndirect.Visible = !bor.Indirect;

            // Direction None skips validation; with zCurrentStep still 0, the account control is
            // hidden and shown again and the buttons are set for step 0.
            ReSizeMyself(0, WizardStepDirection.None);
            return true;
        }

        #endregion


        #region Control Events 

        private void cmdNext_Click(System.Object sender, System.EventArgs e)
        {
            ReSizeMyself(NewStep(WizardStepDirection.Forward), WizardStepDirection.Forward);
        }

        private void cmdBack_Click(System.Object sender, System.EventArgs e)
        {
            ReSizeMyself(NewStep(WizardStepDirection.Back), WizardStepDirection.Back);
        }

        private void cmdFinish_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Validate may throw; the error is then reported and the dialog stays open without
                // committing or returning OK.
                zJournal.Validate();

                if (zJournal.Indirect)
                {
                    ((IEditableObject)zJournal).EndEdit();
                }

                // Setting DialogResult closes the modal dialog and tells the caller to take the
                // journal.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Dialog.HandleError(this, ex);
            }
        }
        #endregion


        #region Private 

        private void ReSizeMyself(int intNewStep, WizardStepDirection Direction)
        {
            try
            {
                // Validation runs only when moving forward, so Back never validates. A throw here
                // is caught below before any control is hidden, which leaves the wizard on its
                // current step.
                if (Direction == WizardStepDirection.Forward)
                {
                    switch (intNewStep)
                    {
                        case 2:
                            // Step 2 is reached either from step 1 after the payment profile, or
                            // straight from step 0 when no payment is required, so the check
                            // depends on where the move starts.
                            if (zCurrentStep == 1)
                                zJournal.ValidatePayment();
                            else
                                zJournal.ValidateJournal();
                            zApplication.Open(zJournal);
                            break;
                        case 1:
                            zJournal.ValidateJournal();
                            // The payment profile is recalculated each time step 1 is entered, so
                            // changes made on the account step are picked up.
                            zPayProfile.Calculate();
                            break;
                    }
                }

                Control ctl;
                ctl = GetControlFromIndex(zCurrentStep);
                ctl.Visible = false;
                ctl.Enabled = false;

                ctl = GetControlFromIndex(intNewStep);
                ctl.Enabled = true;
                ctl.Visible = true;
                ctl.Focus();

                GetWindowTitle(intNewStep);
                EnableFormButtons(intNewStep);
                SetDefaultButton();
            }
            catch (Exception ex)
            {
                Dialog.HandleError(this, ex);
            }
        }

        private void EnableFormButtons(int intNewStep)
        {
            // Step 2 is last, so Next is off and Finish is on without further checks; steps 0 and
            // 1 start with Next on and let EnableFinishButton decide.
            switch (intNewStep)
            {
                case 0:
                    this.cmdCustomer.Enabled = true;
                    this.cmdBack.Enabled = false;
                    this.cmdNext.Enabled = true;
                    this.cmdFinish.Enabled = false;
                    break;
                case 2:
                    this.cmdCustomer.Enabled = false;
                    this.cmdBack.Enabled = true;
                    this.cmdNext.Enabled = false;
                    this.cmdFinish.Enabled = true;
                    break;
                default:
                    this.cmdCustomer.Enabled = false;
                    this.cmdBack.Enabled = true;
                    this.cmdNext.Enabled = true;
                    this.cmdFinish.Enabled = false;
                    break;
            }
            zCurrentStep = intNewStep;

            if (this.cmdNext.Enabled)
            {
                // Evaluate whether finish should be enabled
                EnableFinishButton();
            }
        }

        /// <summary>
        /// Next stays on only when a later step is still needed, and Finish is on only when Next is
        /// off and Amount is not zero. Example: at step 0 with PaymentRequired and
        /// ApplicationRequired both false and Amount 50, Next turns off and Finish on; with Amount
        /// 0, both are off.
        /// </summary>
        private void EnableFinishButton()
        {
            if (zCurrentStep == 0)
            {
                // Only enabled when Last step not needed
                this.cmdNext.Enabled = zJournal.PaymentRequired || zJournal.ApplicationRequired;
            }
            else
            {
                this.cmdNext.Enabled = zJournal.ApplicationRequired;
            }

            this.cmdFinish.Enabled = (!cmdNext.Enabled && zJournal.Amount != 0);
        }

        private void SetDefaultButton()
        {
            // Enter triggers Next in preference to Finish; with neither enabled, no accept button
            // is set.
            if (cmdNext.Enabled)
            {
                this.AcceptButton = this.cmdNext;
            }
            else if (cmdFinish.Enabled)
            {
                this.AcceptButton = this.cmdFinish;
            }
            else
            {
                this.AcceptButton = null;
            }
        }

        /// <summary>
        /// Steps 1 and 2 append the localized step name to the base title; step 0 shows the base
        /// title alone.
        /// </summary>
        private void GetWindowTitle(int intNewStep)
        {
            string title = ResArText.Text("WZD_TRANSACTION_TITLE");

            switch (intNewStep)
            {
                case 1:
                    this.Text = string.Format("{0} - {1}", title, ResArText.Text("WZD_LEDGER_PAYMENT"));
                    break;
                case 2:
                    this.Text = string.Format("{0} - {1}", title, ResArText.Text("WZD_LEDGER_APPLICATION"));
                    break;
                default:
                    this.Text = title;
                    break;
            }
        }

        private int NewStep(WizardStepDirection Direction)
        {
            if (Direction == WizardStepDirection.None)
            {
                return zCurrentStep;
            }
            else if (Direction == WizardStepDirection.Forward)
            {
                // From step 0 the payment step is skipped when no payment is required, jumping
                // straight to 2; Back from 2 mirrors this and returns to 0.
                if (zCurrentStep == 0)
                {
                    bool blnIgnorePayProfile = (zCurrentStep == 0 && zJournal.PaymentRequired == false);
                    return blnIgnorePayProfile ? 2 : zCurrentStep + 1;
                }
                else
                {
                    return zCurrentStep + 1;
                }
            }
            else
            {
                bool blnIgnorePayProfile = (zCurrentStep == 2 && zJournal.PaymentRequired == false);
                return blnIgnorePayProfile ? 0 : zCurrentStep - 1;
            }
        }

        /// <summary>
        /// Any index other than 1 or 2, including 0, maps to the account transaction control.
        /// </summary>
        private Control GetControlFromIndex(int intControlIndex)
        {
            switch (intControlIndex)
            {
                case 1:
                {
                    return zPayProfile;
                }
                case 2:
                {
                    return zApplication;
                }
                default:
                {
                    return zAccountTran;
                }
            }
        }
        #endregion

        private void Journal_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            try
            {
                bool recalc = false;

                switch (e.PropertyName)
                {
                    case "PaymentProfile":
                    case "PostingDate":
                    case "ApplicationMethod":
                    case "Amount":
                    case "Balance":
                    // A null property name is treated as a change to every property, following the
                    // PropertyChangedEventArgs convention.
                    case null:
                    {
                        recalc = true;
                    }
                    break;
                }

                if (recalc)
                {
                    // Only the control on the visible step is refreshed.
                    if (this.zCurrentStep == 0)
                        this.zAccountTran.AccountChanged();

                    if (this.zCurrentStep == 1)
                        this.zPayProfile.BalanceChanged();

                    // At step 2 the buttons are fixed by EnableFormButtons, so only steps 0 and 1
                    // re-evaluate Next and Finish.
                    if (zCurrentStep < 2)
                    {
                        EnableFinishButton();
                        SetDefaultButton();
                    }
                }
            }
            catch (Exception ex)
            {
                Dialog.HandleError(this, ex);
            }
        }

        private void frmRegisterTransactionWizard_Shown(object sender, System.EventArgs e)
        {
            // The first step's control is activated once the form is first displayed.
            zAccountTran.Activate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code 

        /// <summary>
        /// The three step controls share the origin and a 600 by 380 size above the divider panel,
        /// so they occupy the same area; Cancel, Customer and Indirect close the dialog through
        /// their DialogResult and have no click handlers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void InitializeComponent()
        {
            this.cmdCancel = new Infragistics.Win.Misc.UltraButton();
            this.cmdBack = new Infragistics.Win.Misc.UltraButton();
            this.cmdNext = new Infragistics.Win.Misc.UltraButton();
            this.cmdFinish = new Infragistics.Win.Misc.UltraButton();
            this.linebox = new System.Windows.Forms.Panel();
            this.cmdCustomer = new Infragistics.Win.Misc.UltraButton();
            this.cmdIndirect = new Infragistics.Win.Misc.UltraButton();
            this.zApplication = new MELDADEX.RMS.AR.Forms.ctlEntryApplication();
            this.zPayProfile = new MELDADEX.RMS.AR.Forms.ctlPaymentProfile();
            this.zAccountTran = new MELDADEX.RMS.AR.Forms.ctlAccountTransaction();
            this.SuspendLayout();
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.cmdCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(282, 389);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 101;
            this.cmdCancel.Text = "&Cancel";
            // 
            // cmdBack
            // 
            this.cmdBack.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.cmdBack.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            this.cmdBack.Location = new System.Drawing.Point(363, 389);
            this.cmdBack.Name = "cmdBack";
            this.cmdBack.Size = new System.Drawing.Size(72, 23);
            this.cmdBack.TabIndex = 102;
            this.cmdBack.Text = "< &Back";
            this.cmdBack.Click += new System.EventHandler(this.cmdBack_Click);
            // 
            // cmdNext
            // 
            this.cmdNext.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.cmdNext.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            this.cmdNext.Location = new System.Drawing.Point(441, 389);
            this.cmdNext.Name = "cmdNext";
            this.cmdNext.Size = new System.Drawing.Size(75, 23);
            this.cmdNext.TabIndex = 103;
            this.cmdNext.Text = "&Next >";
            this.cmdNext.Click += new System.EventHandler(this.cmdNext_Click);
            // 
            // cmdFinish
            // 
            this.cmdFinish.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.cmdFinish.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            this.cmdFinish.Location = new System.Drawing.Point(522, 389);
            this.cmdFinish.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.cmdFinish.Name = "cmdFinish";
            this.cmdFinish.Size = new System.Drawing.Size(72, 23);
            this.cmdFinish.TabIndex = 104;
            this.cmdFinish.Text = "&Finish";
            this.cmdFinish.Click += new System.EventHandler(this.cmdFinish_Click);
            // 
            // linebox
            // 
            this.linebox.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                                                                   | System.Windows.Forms.AnchorStyles.Right)));
            this.linebox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.linebox.Location = new System.Drawing.Point(5, 381);
            this.linebox.Name = "linebox";
            this.linebox.Size = new System.Drawing.Size(593, 4);
            this.linebox.TabIndex = 15;
            // 
            // cmdCustomer
            // 
            this.cmdCustomer.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.cmdCustomer.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            this.cmdCustomer.DialogResult = System.Windows.Forms.DialogResult.Retry;
            this.cmdCustomer.Location = new System.Drawing.Point(6, 389);
            this.cmdCustomer.Name = "cmdCustomer";
            this.cmdCustomer.Size = new System.Drawing.Size(75, 23);
            this.cmdCustomer.TabIndex = 105;
            this.cmdCustomer.Text = "Cus&tomer";
            // 
            // cmdIndirect
            // 
            this.cmdIndirect.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.cmdIndirect.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            this.cmdIndirect.DialogResult = System.Windows.Forms.DialogResult.Ignore;
            this.cmdIndirect.Location = new System.Drawing.Point(87, 389);
            this.cmdIndirect.Name = "cmdIndirect";
            this.cmdIndirect.Size = new System.Drawing.Size(75, 23);
            this.cmdIndirect.TabIndex = 106;
            this.cmdIndirect.Text = "&Indirect";
            // 
            // ctlApplication
            // 
            this.zApplication.Location = new System.Drawing.Point(0, 0);
            this.zApplication.Name = "ctlApplication";
            this.zApplication.Size = new System.Drawing.Size(600, 380);
            this.zApplication.TabIndex = 18;
            // 
            // ctlPayProfile
            // 
            this.zPayProfile.Location = new System.Drawing.Point(0, 0);
            this.zPayProfile.Name = "ctlPayProfile";
            this.zPayProfile.Size = new System.Drawing.Size(600, 380);
            this.zPayProfile.TabIndex = 17;
            // 
            // ctlAccountTran
            // 
            this.zAccountTran.Location = new System.Drawing.Point(0, 0);
            this.zAccountTran.Name = "ctlAccountTran";
            this.zAccountTran.Size = new System.Drawing.Size(600, 380);
            this.zAccountTran.TabIndex = 16;
            // 
            // frmRegisterTransactionWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(603, 416);
            this.Controls.Add(this.cmdIndirect);
            this.Controls.Add(this.cmdCustomer);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdBack);
            this.Controls.Add(this.cmdNext);
            this.Controls.Add(this.cmdFinish);
            this.Controls.Add(this.linebox);
            this.Controls.Add(this.zApplication);
            this.Controls.Add(this.zPayProfile);
            this.Controls.Add(this.zAccountTran);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRegisterTransactionWizard";
            this.ShowInTaskbar = false;
            this.Text = "Register Transaction Wizard";
            this.Shown += new System.EventHandler(this.frmRegisterTransactionWizard_Shown);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
