/*
 * Runs a two-step dialog that loads an account journal from a shared manager, shows it on a ledger
 * screen, can move on to an application screen, and posts it on Finish. The caller first uses one
 * of Open, Apply, Unapply or Undo, each of which sets the journal, subscribes to its change
 * events, loads it into the ledger control and shows step 0. Next and Back work out a target step
 * from currentStep, and stepScreen swaps the visible control and then resets the title, buttons
 * and default button. Journal changes made while on the first step refresh the ledger and decide
 * again whether Next or Finish is available.
 */
using MELDADEX.APP.BO;
using MELDADEX.APP.Forms;
using MELDADEX.APP.Resources;
using MELDADEX.RMS.AR.BO;
using System;
using System.Windows.Forms;
using System.ComponentModel;
using MELDADEX.AR.Common;

namespace MELDADEX.RMS.AR.Forms
{
    public class frmRegisterLedgerWizard : frmBase
    {
        /// <summary>
        /// Assigned to FormID by the context constructor.
        /// </summary>
        public const int FORM_ID = 101113030;

        /// <summary>
        /// Screen indices: stepScreen(int) maps 1 to ctlApplication and every other value to
        /// ctlLedger.
        /// </summary>
        private const int stepAccount = 0;
        private const int stepApplication = 1;

        private readonly ModuleContext moduleContext;
        private readonly boAccountJournal journalManager;
        /// <summary>
        /// Null until an opening method runs; the button handlers and updateNextButton dereference
        /// it.
        /// </summary>
        private borAccountJournal journal;
        /// <summary>
        /// Changed only in stepButtons, so while stepScreen runs it still holds the old step, which
        /// is how the old control is found and hidden.
        /// </summary>
        private int currentStep;
        /// <summary>
        /// Stays 0 unless Finish posts the journal.
        /// </summary>
        private int recordID = 0;
        private const int StepCount = 2;
        private IContainer components = null;
        private Infragistics.Win.Misc.UltraButton cmdCancel;
        private Infragistics.Win.Misc.UltraButton cmdBack;
        private Infragistics.Win.Misc.UltraButton cmdNext;
        private Infragistics.Win.Misc.UltraButton cmdFinish;
        private Panel linebox;
        private ctlAccountLedger ctlLedger;
        private ctlEntryApplication ctlApplication;


        /// <summary>
        /// Leaves journalManager unset and skips the Init calls on the step controls, so the
        /// opening methods need the context constructor.
        /// </summary>
        public frmRegisterLedgerWizard()
        {
            InitializeComponent();
            InitResources();
        }

        public frmRegisterLedgerWizard(ModuleContext context) : base(context)
        {
            FormID = FORM_ID;
            moduleContext = context;
            // The same manager goes to both step controls so they share its state with the form.
            journalManager = ObjectFactory.GetObject<boAccountJournal>(context.Context);

            InitializeComponent();

            SuspendLayout();

            ctlLedger.Init(context, journalManager);
            ctlApplication.Init(context, journalManager);

            // Both screens sit at the origin on top of each other; only visibility decides which
            // one is seen.
            for (int i = 0; i < StepCount ; i++)
                stepScreen(i).Location = new System.Drawing.Point(0, 0);
            // Starts with both screens hidden and disabled; the first stepScreen call shows one.
            foreach (Control ctl in new Control[] { ctlLedger, ctlApplication })
            {
                ctl.Enabled = false;
                ctl.Visible = false;
            }

            ResumeLayout(false);

            // Runs after InitializeComponent so resource texts replace the designer's literal
            // texts.
            InitResources();
        }

        private void InitResources()
        {
            Text = AppResource.FRM_REGISTER_LEDGER_WIZ;

            cmdCancel.Text = AppResource.CMD_CANCEL;
            cmdBack.Text = AppResource.CMD_BACK;
            cmdNext.Text = AppResource.CMD_NEXT;
            cmdFinish.Text = AppResource.CMD_FINISH;
        }

        public int RecordID
        {
            get { return recordID; }
        }

        /// <summary>
        /// Creates a new journal for the given customer and always returns true.
        /// </summary>
        public bool Open(int ID)
        {
            journal = journalManager.Init();
            journal.CustomerID =ID;
            // Subscribing before ctlLedger.Open lets changes raised while the control loads reach
            // the handler.
            journal.PropertyChanged +=AccountJournal_PropertyChanged;

            ctlLedger.Open(journal);

            // Current is not Next, so no validation runs; with currentStep 0 the ledger is hidden
            // and then shown again.
            stepScreen(stepAccount, WizardStepDirection.Current);

            return true;
        }

        /// <summary>
        /// Returns false without showing anything when the manager returns no journal.
        /// </summary>
        public bool Apply(int ID)
        {
            journal = journalManager.Apply(ID);

            if (journal == null)
                return false;

            journal.PropertyChanged += AccountJournal_PropertyChanged;

            ctlLedger.Open(journal);

            stepScreen(stepAccount, WizardStepDirection.Current);

            return true;
        }

        public bool Unapply(int ID)
        {
            journal = journalManager.Unapply(ID);

            if (journal == null)
                return false;

            journal.PropertyChanged += AccountJournal_PropertyChanged;

            ctlLedger.Open(journal);

            stepScreen(stepAccount, WizardStepDirection.Current);

            return true;
        }

        public bool Undo(int ID)
        {
            journal = journalManager.Undo(ID);

            if (journal == null)
                return false;

            journal.PropertyChanged += AccountJournal_PropertyChanged;

            ctlLedger.Open(journal);

            stepScreen(stepAccount, WizardStepDirection.Current);

            return true;
        }

        // Moves to the next screen.
        private void cmdNext_Click(object sender, EventArgs e)
        {
            // From step 0 this targets step 1.
            stepScreen(nextStep(WizardStepDirection.Next), WizardStepDirection.Next);
        }

        // Moves back to the previous screen.
        private void cmdBack_Click(object sender, EventArgs e)
        {
            // From step 1 this targets step 0.
            stepScreen(nextStep(WizardStepDirection.Back), WizardStepDirection.Back);
        }

        private void cmdFinish_Click(object sender, EventArgs e)
        {
            try
            {
                // An exception from Validate, the prompt or Post goes to Dialog.HandleError, and
                // the dialog stays open with DialogResult unchanged.
                journal.Validate();

                // Undo asks for confirmation with No as the default button; any answer other than
                // Yes returns without posting.
                if (journal.Mode == borAccountJournalMode.Undo
                 && MessageBox.Show(ResArText.Text("MSG_LEDGER_UNDO"), AppResource.STORE_OPR_MANAGER,
                             MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    return;

                journal.Post();

                // Read after Post so RecordID carries the ID the posted journal holds.
                recordID = journal.ID;

                // Setting DialogResult on a modal form closes it.
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception x) { Dialog.HandleError(this, x); }
        }

        // This method is used to process Back or Next buttons.
        private void stepScreen(int screen, WizardStepDirection stepDirection)
        {
            Control next_step;

            try
            {
                // The journal is validated and loaded into the application screen only when moving
                // forward onto it; if ValidateJournal throws, the catch runs before any screen
                // changes.
                if (stepDirection == WizardStepDirection.Next && screen == stepApplication)
                {
                    journal.ValidateJournal();
                    ctlApplication.Open(journal);
                }

                // Disable and Hide the screen being replaced.
                Control last_step = stepScreen(currentStep);
                last_step.Visible = false;
                last_step.Enabled = false;

                // Enable and Display the screen to step to.
                next_step = stepScreen(screen);
                next_step.Enabled = true;
                next_step.Visible = true;
                // Focus goes to the new screen so keyboard input continues there.
                next_step.Focus();

                // Display Form's Title
                stepTitles(screen);

                // Process buttons.
                stepButtons(screen);

                // Process DefaultButton
                buttonsDefault();
            }
            catch (Exception x) { Dialog.HandleError(this, x); }
        }

        // This method sets the Back, Next and Finish buttons for the screen.
        private void stepButtons(int screen)
        {
            switch (screen)
            {
                case stepAccount:

                    cmdBack.Enabled = false;
                    cmdNext.Enabled = true;
                    cmdFinish.Enabled = false;

                    break;
                case stepApplication:

                    cmdBack.Enabled = true;
                    cmdNext.Enabled = false;
                    cmdFinish.Enabled = true;

                    break;
                default:

                    cmdBack.Enabled = true;
                    cmdNext.Enabled = true;
                    cmdFinish.Enabled = false;

                    break;
            }

            // Updated only after the new screen is shown, since stepScreen read the old value
            // first.
            currentStep = screen;

            // On step 0, Next starts enabled, so updateNextButton decides; on step 1, Next is off
            // and Finish stays on whatever the amount.
            if (cmdNext.Enabled)
                updateNextButton();
        }

        private void updateNextButton()
        {
            // Example: ApplicationRequired true with HoldReasonID 0 gives Next on and Finish off;
            // ApplicationRequired false with Amount 125 gives Next off and Finish on; with Amount
            // 0 both are off.
            cmdNext.Enabled = journal.ApplicationRequired && journal.HoldReasonID == 0;
            cmdFinish.Enabled = !cmdNext.Enabled && journal.Amount != 0;
        }

        private void buttonsDefault()
        {
            // Next takes priority, so Enter advances rather than finishes when both are enabled.
            if (cmdNext.Enabled)
            {
                AcceptButton = cmdNext;
                return;
            }

            if (cmdFinish.Enabled)
            {
                AcceptButton = cmdFinish;
                return;
            }

            // With neither button enabled, Enter triggers nothing.
            AcceptButton = null;
        }

        // This method is used to set form's title
        private void stepTitles(int screen)
        {
            switch (screen)
            {
                case stepApplication:
                    this.Text = string.Format("{0} - {1}", AppResource.FRM_REGISTER_LEDGER_WIZ, AppResource.TOOL_APPLICATION);
                    break;
                default:
                    this.Text = AppResource.FRM_REGISTER_LEDGER_WIZ;
                    break;
            }
        }

        /// <summary>
        /// Back is the fall-through case; results are not clamped, and the disabled Back and Next
        /// buttons at the two ends keep them within 0 and 1.
        /// </summary>
        private int nextStep(WizardStepDirection stepDirection)
        {
            switch (stepDirection)
            {
                case WizardStepDirection.Current:
                    return currentStep;
                case WizardStepDirection.Next:
                    return currentStep + 1;
            }

            return currentStep - 1;
        }

        private Control stepScreen(int screen)
        {
            switch (screen)
            {
                case stepApplication:
                    return ctlApplication;
            }

            return ctlLedger;
        }
        private void AccountJournal_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            try
            {                
                var changed = false;

                // A null property name counts as a change, as it can signal that every property
                // changed.
                switch (e.PropertyName)
                {
                    case nameof(borAccountJournal.PostingDate):
                    case nameof(borAccountJournal.ApplicationMethod):
                    case nameof(borAccountJournal.Amount):
                    case nameof(borAccountJournal.Balance):
                    case null:
                        changed = true;
                        break;
                }

                // Changes made while on the application step leave the ledger and buttons
                // untouched.
                var accountChanged = changed && currentStep == stepAccount;

                if (accountChanged)
                {
                    ctlLedger.AccountChanged();  

                    updateNextButton();
                    buttonsDefault();
                }
            }
            catch (Exception x) { Dialog.HandleError(this, x); }
        }

        /// <summary>
        /// Deferred to Shown so the ledger control is activated once the form is on screen.
        /// </summary>
        private void frmRegisterLedgerWizard_Shown(object sender, EventArgs e)
        {
            ctlLedger.Activate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegisterLedgerWizard));
            this.cmdCancel = new Infragistics.Win.Misc.UltraButton();
            this.cmdBack = new Infragistics.Win.Misc.UltraButton();
            this.cmdNext = new Infragistics.Win.Misc.UltraButton();
            this.cmdFinish = new Infragistics.Win.Misc.UltraButton();
            this.linebox = new System.Windows.Forms.Panel();
            this.ctlLedger = new global::MELDADEX.RMS.AR.Forms.ctlAccountLedger();
            this.ctlApplication = new global::MELDADEX.RMS.AR.Forms.ctlEntryApplication();
            this.SuspendLayout();
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(281, 389);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 101;
            this.cmdCancel.Text = "&Cancel";
            // 
            // cmdBack
            // 
            this.cmdBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdBack.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            this.cmdBack.Enabled = false;
            this.cmdBack.Location = new System.Drawing.Point(362, 389);
            this.cmdBack.Name = "cmdBack";
            this.cmdBack.Size = new System.Drawing.Size(72, 23);
            this.cmdBack.TabIndex = 102;
            this.cmdBack.Text = "< &Back";
            this.cmdBack.Click += new System.EventHandler(this.cmdBack_Click);
            // 
            // cmdNext
            // 
            this.cmdNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdNext.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            this.cmdNext.Enabled = false;
            this.cmdNext.Location = new System.Drawing.Point(440, 389);
            this.cmdNext.Name = "cmdNext";
            this.cmdNext.Size = new System.Drawing.Size(75, 23);
            this.cmdNext.TabIndex = 103;
            this.cmdNext.Text = "&Next >";
            this.cmdNext.Click += new System.EventHandler(this.cmdNext_Click);
            // 
            // cmdFinish
            // 
            this.cmdFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdFinish.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            this.cmdFinish.Enabled = false;
            this.cmdFinish.Location = new System.Drawing.Point(521, 389);
            this.cmdFinish.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.cmdFinish.Name = "cmdFinish";
            this.cmdFinish.Size = new System.Drawing.Size(72, 23);
            this.cmdFinish.TabIndex = 104;
            this.cmdFinish.Text = "&Finish";
            this.cmdFinish.Click += new System.EventHandler(this.cmdFinish_Click);
            // 
            // linebox
            // 
            this.linebox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.linebox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.linebox.Location = new System.Drawing.Point(5, 381);
            this.linebox.Name = "linebox";
            this.linebox.Size = new System.Drawing.Size(592, 4);
            this.linebox.TabIndex = 15;
            // 
            // ctlLedger
            // 
            this.ctlLedger.Location = new System.Drawing.Point(0, 0);
            this.ctlLedger.Name = "ctlLedger";
            this.ctlLedger.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ctlLedger.Size = new System.Drawing.Size(600, 380);
            this.ctlLedger.TabIndex = 0;
            // 
            // ctlApplication
            // 
            this.ctlApplication.Location = new System.Drawing.Point(0, 0);
            this.ctlApplication.Name = "ctlApplication";
            this.ctlApplication.Size = new System.Drawing.Size(600, 380);
            this.ctlApplication.TabIndex = 0;
            // 
            // frmRegisterLedgerWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(602, 416);
            this.Controls.Add(this.ctlLedger);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdBack);
            this.Controls.Add(this.cmdNext);
            this.Controls.Add(this.cmdFinish);
            this.Controls.Add(this.linebox);
            this.Controls.Add(this.ctlApplication);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRegisterLedgerWizard";
            this.ShowInTaskbar = false;
            this.Text = "Register Ledger Wizard";
            this.Shown += new System.EventHandler(this.frmRegisterLedgerWizard_Shown);
            this.ResumeLayout(false);

        }
    }
}
