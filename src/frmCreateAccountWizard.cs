/*
 * A dialog that walks the user through creating or assigning an account across five page controls.
 * The pages share one position and only the current page is visible and enabled. Every page shares
 * one boAccountCreate object, created in the context constructor. Open loads that object and shows
 * page 0. Back and Next ask getDestination for a target step based on the mode chosen on page 0.
 * wizard() then runs that step's checks, loads the target page, swaps visibility and updates the
 * title and buttons. Finish either saves the account edited on the last page or links it through
 * the business object, then sets DialogResult to OK.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using MELDADEX.APP.BO;
using MELDADEX.APP.Forms;
using MELDADEX.AR.Common;
using MELDADEX.AR.AddIn;
using MELDADEX.RMS.AR.BO;
using MELDADEX.APP.Core;

namespace MELDADEX.RMS.AR.Forms
{
    public class frmCreateAccountWizard : frmBase
    {
        /// <summary>
        /// Assigned to FormID in the ModuleContext constructor only.
        /// </summary>
        public const int FORM_ID = 101113031;

        private readonly ModuleContext                    m_context;
        /// <summary>
        /// One instance shared by all five pages through their Init calls, so data entered on one
        /// page is seen by the others.
        /// </summary>
        private readonly boAccountCreate                  m_bo;

        /// <summary>
        /// Step index 0 to 4 of the visible page. It is written only by buttonLogic, so it changes
        /// only when a transition runs to its end.
        /// </summary>
        private int                                       m_currentStep;
        /// <summary>
        /// Page count; the constructor loop uses it to reach steps 0 to 4 through getControl.
        /// </summary>
        private const int                                 m_steps       = 5;

        /// <summary>
        /// Joined with ID_UI_TIT to build the resource key of the base dialog title.
        /// </summary>
        private const string                              ID_UI_PRF     = "WZD_ACCOUNT_";
        private const string                              ID_UI_TIT     = "TITLE";

        private UltraButton cmdIndirect;

        #region Windows Form Designer generated code
        private UltraButton cmdCancel;
        private UltraButton cmdBack;
        private UltraButton cmdNext;
        private UltraButton cmdFinish;
        private System.Windows.Forms.Panel lineBox;
        private ctlCreateAccount1 ctlCreateAccount1;
        private ctlCreateAccount2 ctlCreateAccount2;
        private ctlCreateAccount3 ctlCreateAccount3;
        private ctlCreateAccount4 ctlCreateAccount4;
        private ctlCreateAccount5 ctlCreateAccount5;
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// Only builds the controls. m_bo and m_context stay null and the pages are not
        /// initialized, so Open, HasChanges and GetAccountRec need the ModuleContext constructor.
        /// </summary>
        public frmCreateAccountWizard() : base()
        {
            this.InitializeComponent();
        }

        public frmCreateAccountWizard(ModuleContext context) : base(context)
        {
            this.FormID = FORM_ID;

            m_context = context;
            // The pages are created by InitializeComponent, so their Init calls below must come
            // after it.
            m_bo      = ObjectFactory.GetObject<boAccountCreate>(context.Context);

            this.InitializeComponent();

            this.SuspendLayout();

            // Of the five pages, only ctlCreateAccount4 and ctlCreateAccount5 receive the lookup
            // rule.
            _lookupRule = context.LookupRule;

            ctlCreateAccount1.Init(context, m_bo);
            ctlCreateAccount1.FieldChanged += new FieldChangedEventHandler(this.ctlCreateAccount1_FieldChanged);

            ctlCreateAccount2.Init(context, m_bo);

            ctlCreateAccount3.Init(context, m_bo);

            ctlCreateAccount4.Init(context, m_bo, _lookupRule);

            ctlCreateAccount5.Init(context, m_bo, _lookupRule);

            // Hides and disables every page so that wizard() can show exactly one of them.
            for (int i = 0 ; i < m_steps ; i++)
            {
                Control page = getControl(i);

                page.Location = new System.Drawing.Point(0,0);
                page.Enabled  = false;
                page.Visible  = false;
            }

            this.ResumeLayout(false);

            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmAccountWizard_KeyUp);
        }

        #region Public methods
        public bool HasChanges
        {
            get { return m_bo.HasChanges; }
        }

        /// <summary>
        /// The indirect button closes the dialog with DialogResult.Ignore. It is shown only when
        /// requested. Passing step 0 with Current runs none of the Next checks. It just shows page
        /// 0 and sets the buttons. Returns true in every case.
        /// </summary>
        public bool Open(int customerid, bool indirect)
        {
            cmdIndirect.Visible = indirect;

            m_bo.Init(customerid);

            ctlCreateAccount1.Open();

            wizard(0, MELDADEX.APP.Forms.WizardStepDirection.Current);

            return true;
        }

        /// <summary>
        /// Same flow as the customer-id overload, but it loads an existing record and always hides
        /// the indirect button.
        /// </summary>
        public bool Open(recAccountCreate rec)
        {
            cmdIndirect.Visible = false;

            m_bo.Init(rec);

            ctlCreateAccount1.Open();

            wizard(0, MELDADEX.APP.Forms.WizardStepDirection.Current);

            return true;
        }

        public IAccountRecord GetAccountRec()
        {
            return m_bo.GetRecord();
        }
        #endregion

        #region Event handlers
        private void cmdNext_Click(object sender, EventArgs e)
        {
            // If a check inside wizard() fails, the error is reported and the current page stays
            // shown.
            wizard(getDestination(WizardStepDirection.Next), WizardStepDirection.Next);
        }

        private void cmdBack_Click(object sender, EventArgs e)
        {
            wizard(getDestination(WizardStepDirection.Back), WizardStepDirection.Back);
        }

        private void cmdFinish_Click(object sender, EventArgs e)
        {
            try
            {
                // In this mode, step 4 loaded the account from m_bo.AccountID, so the edited
                // account is saved directly. The other modes link it through the business object
                // instead. If either call throws, DialogResult stays unset and the dialog remains
                // open.
                bool bEdit = (ctlCreateAccount1.Mode == AccountCreateMode.CreateCustomerWithAccount);

                if (bEdit)
                    ctlCreateAccount4.Account.Update();
                else
                    m_bo.Link(ctlCreateAccount4.Account);

                // Modaler Dialog OK
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Dialog.HandleError(this, ex);
            }
        }
        #endregion

        #region Wizard methods
        /// <summary>
        /// Only Next runs step-specific checks and loads the target page. Back and Current just
        /// swap visibility, so pages keep their earlier contents. Any exception, including
        /// CancelException, is caught before the visibility swap, so the current page and
        /// m_currentStep stay unchanged.
        /// </summary>
        private void wizard(int destination, WizardStepDirection direction)
        {
            Control currentPage     = getControl(m_currentStep);
            Control destinationPage = getControl(destination);

            try
            {
                if (direction == WizardStepDirection.Next)
                {
                    switch (destination)
                    {
                        case 1:

                            // The update right is checked only for an existing account, one with a
                            // nonzero AccountID.
                            bool denyUpdate = m_bo.AccountID != 0 && ! m_bo.CH.AccessOK("10.80.04");

                            if (denyUpdate)
                                m_bo.Context.Access.Deny(arArAccount.Get("10.80.04"));

                            // The append right is checked only for non-anonymous access.
                            bool denyAppend = ! m_bo.Context.Access.IsAnonymous && ! m_bo.CH.AccessOK("10.80.03");

                            if (denyAppend)
                                m_bo.Context.Access.Deny(arArAccount.Get("10.80.03"));

                            ctlCreateAccount2.Open(m_bo.Contact, m_bo.CH.Settings.Account.UseRmsNumber);
                            break;

                        case 2:

                            // A failed validation on page 1 cancels the move through the catch
                            // below, leaving page 1 visible.
                            if (ctlCreateAccount2.Check() == false)
                                throw new CancelException();

                            // Page 2 lists records using the filters entered on page 1.
                            ctlCreateAccount3.Open(ctlCreateAccount2.GetFilters());
                            break;

                        case 3:

                            // Repeats the step-1 rights checks and adds the modify right before
                            // page 3 (ctlCreateAccount5) opens.
                            bool denyUpdate2 = m_bo.AccountID != 0 && ! m_bo.CH.AccessOK("10.80.04");

                            if (denyUpdate2)
                                m_bo.Context.Access.Deny(arArAccount.Get("10.80.04"));

                            bool denyAppend2 = ! m_bo.Context.Access.IsAnonymous && ! m_bo.CH.AccessOK("10.80.03");

                            if (denyAppend2)
                                m_bo.Context.Access.Deny(arArAccount.Get("10.80.03"));

                            bool denyModify  = ! m_bo.Context.Access.IsAnonymous && ! m_bo.CH.AccessOK("10.03");

                            if (denyModify)
                                m_bo.Context.Access.Deny(arArAccount.Get("10.03"));

                            ctlCreateAccount5.Open();
                            break;

                        case 4:
                            
                            // Loads page 4 according to the chosen mode. AssignAccount edits the
                            // record selected on step 2. CreateCustomerWithAccount edits the
                            // current AccountID. CreateAccount starts a new account filled from
                            // page 3. Any other mode leaves page 4 unopened.
                            switch (ctlCreateAccount1.Mode)
                            {
                                case AccountCreateMode.AssignAccount:
                                    ctlCreateAccount4.Open(m_bo.EditAccount(ctlCreateAccount3.GetSelected()));
                                    break;

                                case AccountCreateMode.CreateCustomerWithAccount:
                                    ctlCreateAccount4.Open(m_bo.EditAccount(m_bo.AccountID));
                                    break;

                                case AccountCreateMode.CreateAccount:
                                    
                                    borAccountEdit edit = m_bo.InitAccount();

                                    // A billing account of 0 leaves the value set by InitAccount
                                    // unchanged.
                                    if (ctlCreateAccount5.BillingAccount != 0)
                                        edit.BillingAccount = ctlCreateAccount5.BillingAccount;

                                    edit.GroupID = ctlCreateAccount5.AccountGroup;

                                    ctlCreateAccount4.Open(edit);
                                    break;
                            }
                            break;

                        default:
                            break;
                    }
                }

                // The current page is hidden before the target is shown. When both are the same
                // page, as on Open, it ends up visible.
                currentPage.Visible = false;
                currentPage.Enabled = false;

                destinationPage.Enabled = true;
                destinationPage.Visible = true;
                destinationPage.Focus();
                                
                initTitle(destination);

                // buttonLogic also records the new step, and setDefaultButton reads the button
                // states it just set.
                buttonLogic(destination);

                setDefaultButton();
            }
            catch (Exception e)
            {
                Dialog.HandleError(this, e);
            }
        }

        /// <summary>
        /// Step 0 enables Next only after a mode has been chosen. Step 2 enables Next only when
        /// page 2 has records. Step 4 offers only Finish. Steps 1 and 3 allow both Back and Next.
        /// </summary>
        private void buttonLogic(int destination)
        {
            switch (destination)
            {
                case 0:
                    cmdBack.Enabled   = false;
                    cmdNext.Enabled   = (ctlCreateAccount1.Mode != AccountCreateMode.None);
                    cmdFinish.Enabled = false;
                    break;

                case 2:
                    cmdBack.Enabled   = true;
                    cmdNext.Enabled   = (ctlCreateAccount3.RecordCount > 0);
                    cmdFinish.Enabled = false;
                    break;

                case 4:
                    cmdBack.Enabled   = true;
                    cmdNext.Enabled   = false;
                    cmdFinish.Enabled = true;
                    break;

                default:
                    cmdBack.Enabled   = true;
                    cmdNext.Enabled   = true;
                    cmdFinish.Enabled = false;
                    break;
            }

            m_currentStep = destination;
        }

        /// <summary>
        /// Enter goes to Next when it is enabled, otherwise to Finish.
        /// </summary>
        private void setDefaultButton()
        {
            if (cmdNext.Enabled)
                this.AcceptButton = cmdNext;
            else
            {
                if (cmdFinish.Enabled)
                    this.AcceptButton = cmdFinish;
                else
                    this.AcceptButton = null; // Damit ENTER nicht von den Buttons der ctlWizardbase gefangen wird
            }
        }

        /// <summary>
        /// Steps 1 to 4 append a step subtitle to the base title. For example, step 3
        /// (ctlCreateAccount5) gives "base - WZD_ACCOUNT_TITLE3 text". Step 0 shows the base title
        /// alone.
        /// </summary>
        private void initTitle(int step)
        {
            // Titel des Dialogs setzen
            string title = ResArText.Text(ID_UI_PRF + ID_UI_TIT);

            switch (step)
            {
                case 1:
                    this.Text = string.Format("{0} - {1}", title, ResArText.Text("WZD_ACCOUNT_TITLE1"));
                    break;

                case 2:
                    this.Text = string.Format("{0} - {1}", title, ResArText.Text("WZD_ACCOUNT_TITLE2"));
                    break;

                case 3:
                    this.Text = string.Format("{0} - {1}", title, ResArText.Text("WZD_ACCOUNT_TITLE3"));
                    break;

                case 4:
                    this.Text = string.Format("{0} - {1}", title, ResArText.Text("WZD_ACCOUNT_TITLE4"));
                    break;

                default:
                    this.Text = title;
                    break;
            }
        }

        /// <summary>
        /// Routes through the steps by mode. AssignAccount goes 0→1→2→4, skipping 3. CreateAccount
        /// goes 0→3→4. CreateCustomerWithAccount goes 0→4. Any other mode moves one step at a time.
        /// Back mirrors these jumps. For example, CreateAccount on step 3 goes back to 0.
        /// </summary>
        private int getDestination(WizardStepDirection direction)
        {
            int iReturn;

            if (direction == WizardStepDirection.Current)
            {
                iReturn = m_currentStep;
            }
            else if (direction == WizardStepDirection.Next)
            {
                switch (ctlCreateAccount1.Mode)
                {
                    case AccountCreateMode.AssignAccount:
                        if (m_currentStep == 2)
                            iReturn = 4;
                        else
                            iReturn = m_currentStep + 1;
                        break;
                    case AccountCreateMode.CreateAccount:
                        if (m_currentStep == 0)
                            iReturn = 3;
                        else
                            iReturn = m_currentStep + 1;
                        break;
                    case AccountCreateMode.CreateCustomerWithAccount:
                        if (m_currentStep == 0)
                            iReturn = 4;
                        else
                            iReturn = m_currentStep + 1;
                        break;
                    default:
                        iReturn = m_currentStep + 1;
                        break;
                }
            }
            else
            {
                switch (ctlCreateAccount1.Mode)
                {
                    case AccountCreateMode.AssignAccount:
                        if (m_currentStep == 4)
                            iReturn = 2;
                        else
                            iReturn = m_currentStep - 1;
                        break;
                    case AccountCreateMode.CreateAccount:
                        if (m_currentStep == 3)
                            iReturn = 0;
                        else
                            iReturn = m_currentStep - 1;
                        break;
                    case AccountCreateMode.CreateCustomerWithAccount:
                        if (m_currentStep == 4)
                            iReturn = 0;
                        else
                            iReturn = m_currentStep - 1;
                        break;
                    default:
                        iReturn = m_currentStep - 1;
                        break;
                }
            }

            return iReturn;
        }

        /// <summary>
        /// Step numbers do not follow control names: step 3 is ctlCreateAccount5 and step 4 is
        /// ctlCreateAccount4. Any other value, including one out of range, yields page 0.
        /// </summary>
        private Control getControl(int step)
        {
            switch (step)
            {
                case 1:
                    return ctlCreateAccount2;

                case 2:
                    return ctlCreateAccount3;

                case 3:
                    return ctlCreateAccount5;

                case 4:
                    return ctlCreateAccount4;

                default:
                    return ctlCreateAccount1;
            }
        }
        #endregion

        #region Private methods
        private void ctlCreateAccount1_FieldChanged(object sender, FieldChangedEventArgs e)
        {
            try
            {
            }
            catch (Exception E)
            {
                Dialog.HandleError(this, E);
            }
        }
        #endregion

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so the form sees key events from child
        /// controls. On step 4 they are passed to FormHelper.HandleEscapeKey together with page
        /// ctlCreateAccount4.
        /// </summary>
        private void frmAccountWizard_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (m_currentStep)
            {
                case 4:
                    FormHelper.HandleEscapeKey(ctlCreateAccount4, e);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Disposes the designer container first, then the base form.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			
			if (disposing && components != null) 
			{
				components.Dispose();
			}

			base.Dispose( disposing );
            
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Back, Next and Finish start disabled until Open calls buttonLogic. Cancel and Indirect
		/// close the dialog through their DialogResult values, Cancel and Ignore, without a click
		/// handler.
		/// </summary>
		private void InitializeComponent()
        {
            this.cmdCancel = new Infragistics.Win.Misc.UltraButton();
            this.cmdBack = new Infragistics.Win.Misc.UltraButton();
            this.cmdNext = new Infragistics.Win.Misc.UltraButton();
            this.cmdFinish = new Infragistics.Win.Misc.UltraButton();
            this.lineBox = new System.Windows.Forms.Panel();
            this.ctlCreateAccount4 = new MELDADEX.RMS.AR.Forms.ctlCreateAccount4();
            this.ctlCreateAccount3 = new MELDADEX.RMS.AR.Forms.ctlCreateAccount3();
            this.ctlCreateAccount2 = new MELDADEX.RMS.AR.Forms.ctlCreateAccount2();
            this.ctlCreateAccount1 = new MELDADEX.RMS.AR.Forms.ctlCreateAccount1();
            this.ctlCreateAccount5 = new MELDADEX.RMS.AR.Forms.ctlCreateAccount5();
            this.cmdIndirect = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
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
            this.cmdBack.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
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
            this.cmdNext.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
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
            this.cmdFinish.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.cmdFinish.Enabled = false;
            this.cmdFinish.Location = new System.Drawing.Point(521, 389);
            this.cmdFinish.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.cmdFinish.Name = "cmdFinish";
            this.cmdFinish.Size = new System.Drawing.Size(72, 23);
            this.cmdFinish.TabIndex = 104;
            this.cmdFinish.Text = "&Finish";
            this.cmdFinish.Click += new System.EventHandler(this.cmdFinish_Click);
            // 
            // lineBox
            // 
            this.lineBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lineBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lineBox.Location = new System.Drawing.Point(5, 381);
            this.lineBox.Name = "linebox";
            this.lineBox.Size = new System.Drawing.Size(592, 4);
            this.lineBox.TabIndex = 15;
            // 
            // ctlCreateAccount4
            // 
            this.ctlCreateAccount4.Location = new System.Drawing.Point(0, 0);
            this.ctlCreateAccount4.Name = "ctlAccount4";
            this.ctlCreateAccount4.Size = new System.Drawing.Size(600, 380);
            this.ctlCreateAccount4.TabIndex = 0;
            // 
            // ctlCreateAccount3
            // 
            this.ctlCreateAccount3.Location = new System.Drawing.Point(0, 0);
            this.ctlCreateAccount3.Name = "ctlAccount3";
            this.ctlCreateAccount3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ctlCreateAccount3.Size = new System.Drawing.Size(600, 380);
            this.ctlCreateAccount3.TabIndex = 0;
            // 
            // ctlCreateAccount2
            // 
            this.ctlCreateAccount2.Location = new System.Drawing.Point(0, 0);
            this.ctlCreateAccount2.Name = "ctlAccount2";
            this.ctlCreateAccount2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ctlCreateAccount2.Size = new System.Drawing.Size(600, 380);
            this.ctlCreateAccount2.TabIndex = 0;
            // 
            // ctlCreateAccount1
            // 
            this.ctlCreateAccount1.Location = new System.Drawing.Point(0, 0);
            this.ctlCreateAccount1.Name = "ctlAccount1";
            this.ctlCreateAccount1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ctlCreateAccount1.Size = new System.Drawing.Size(600, 380);
            this.ctlCreateAccount1.TabIndex = 0;
            // 
            // ctlCreateAccount5
            // 
            this.ctlCreateAccount5.Location = new System.Drawing.Point(0, 0);
            this.ctlCreateAccount5.Name = "ctlAccount5";
            this.ctlCreateAccount5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ctlCreateAccount5.Size = new System.Drawing.Size(600, 380);
            this.ctlCreateAccount5.TabIndex = 0;
            // 
            // cmdIndirect
            // 
            this.cmdIndirect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdIndirect.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.cmdIndirect.DialogResult = System.Windows.Forms.DialogResult.Ignore;
            this.cmdIndirect.Location = new System.Drawing.Point(5, 389);
            this.cmdIndirect.Name = "cmdIndirect";
            this.cmdIndirect.Size = new System.Drawing.Size(75, 23);
            this.cmdIndirect.TabIndex = 105;
            this.cmdIndirect.Text = "&Indirect";
            // 
            // frmCreateAccountWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(602, 416);
            this.Controls.Add(this.cmdIndirect);
            this.Controls.Add(this.ctlCreateAccount4);
            this.Controls.Add(this.ctlCreateAccount3);
            this.Controls.Add(this.ctlCreateAccount2);
            this.Controls.Add(this.ctlCreateAccount1);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdBack);
            this.Controls.Add(this.cmdNext);
            this.Controls.Add(this.cmdFinish);
            this.Controls.Add(this.lineBox);
            this.Controls.Add(this.ctlCreateAccount5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCreateAccountWizard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Create Account Wizard";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
