/*
 * Runs a three-step dialog that closes a billing cycle: step 0 is ctlMain, step 1 is ctlFilter,
 * and step 2 is ctlProgress. Back, Next and Finish all go through ActivateStep, which hides the
 * panel at mviCurrentStep, shows the target panel, retitles the form and resets the buttons.
 * Finish asks for confirmation, moves to the progress panel and starts bgwClosing, whose DoWork
 * calls Post on the business object. On completion the form closes with OK when a result is
 * returned, or goes back to step 0. The context constructor must run and Open must be called
 * before the form is shown.
 */
#region NameSpaces

using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using MELDADEX.APP.BO;
using MELDADEX.APP.Core.Shared;
using MELDADEX.APP.Core.Shared.Contracts;
using MELDADEX.APP.Forms;
using MELDADEX.APP.Resources;
using MELDADEX.AR.Common;
using MELDADEX.RMS.AR.BO;

#endregion

namespace MELDADEX.RMS.AR.Forms
{
    public partial class wzdCloseBillingCycle : frmBase
    {
        #region Local Constants

        public const int FORM_ID = 101113040;
        private const string wzdCLOSECYCLE_KEYWORD = "WZD_CLOSECYCLE";

        #endregion

        #region Static	Properties

        public static string FORM_NAME => ResArText.Text(wzdCLOSECYCLE_KEYWORD);

        #endregion

        #region Local	Variables

        private readonly IModuleContext     mvrContext;
        private readonly paCloseBillingCycle mvrCloseCycle;
        /// <summary>
        /// Index of the visible panel, from 0 to 2; only EnableControlButtons writes it, so
        /// ActivateStep still reads the previous step while it switches panels.
        /// </summary>
        private int                         mviCurrentStep;
        /// <summary>
        /// Set on the worker thread at the start of DoWork and cleared in RunWorkerCompleted; while
        /// it is true, Cancel asks before requesting cancellation instead of closing.
        /// </summary>
        private bool                        mvbIsClosing;
        private const int                   mvcStepCount = 3;

        #endregion

        /// <summary>
        /// Only builds the layout and text; the context and business object stay unset, so only the
        /// other constructor prepares the wizard for Open.
        /// </summary>
        public wzdCloseBillingCycle()
        {
            InitializeComponent();
            SetText();
        }

        private void SetText()
        {
            cmdCancel.Text = AppResource.CMD_CANCEL;
            cmdBack.Text = AppResource.CMD_BACK;
            cmdNext.Text = AppResource.CMD_NEXT;
            cmdFinish.Text = AppResource.BTN_FINISH;
            Text = AppResource.FIN_CLOSE_BILLING;

        }

        public wzdCloseBillingCycle(IModuleContext context) : base(context)
        {
            FormID = FORM_ID;

            mvrContext = context;
            mvrCloseCycle = ObjectFactory.GetObject<paCloseBillingCycle>(context.Context);

            InitializeComponent();
            // Layout stays suspended while the filters are built and the panels are hidden, and
            // resumes once at the end.
            SuspendLayout();

            ctlMain.Init(context, mvrCloseCycle);

            // For this database type the close query is limited to the session's store.
            if (AppSettings.Database.DatabaseType == DatabaseType.SingleStoreEodSups)
                mvrCloseCycle.Query.Parameter = string.Format("StoreID:{0}", ApplicationSession.Configuration.StoreID);

            ctlFilter.Init(rhAccount.TableName);
            ctlFilter.AdvFilter.Init(context);
            // The advanced filter works on the business object's table, keyed by its Number
            // column.
            ctlFilter.AdvFilter.Open(mvrCloseCycle.Table, "Number");

            ctlFilter.StdFilter.Init(context);
            ctlFilter.StdFilter.AddNoFilter();
            // The standard filter offers no filter, a GroupID filter and the advanced filter, in
            // that order.
            ctlFilter.StdFilter.AddTableFilter(mvrCloseCycle.Table["GroupID"]);
            ctlFilter.StdFilter.AddAdvancedFilter(mvrCloseCycle.Table, "Number");
            ctlFilter.StdFilter.Open();

            // Starts with every panel hidden and disabled so ActivateStep can show exactly one.
            for (var i = 0; i < mvcStepCount; i++)
            {
                var lrcBox = GetWizardPanel(i);
                lrcBox.Enabled = false;
                lrcBox.Visible = false;
            }

            ResumeLayout(false);
            // Replaces the designer's literal captions with resource text.
            SetText();
        }

        #region Public Methods

        /// <summary>
        /// Prepares the business object, listens for its property changes so the Next and Finish
        /// buttons can follow FilterType, then shows step 0; it returns true in every case.
        /// </summary>
        public bool Open()
        {
            mvrCloseCycle.Init();

            mvrCloseCycle.PropertyChanged += BoPropertyChanged;

            ctlMain.Open();

            ActivateStep(0, WizardStepDirection.None);

            return true;
        }

        #endregion

        #region Local Methods
        private void CmdCancel_Click(object sender, EventArgs e)
        {
            if (!mvbIsClosing)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }

            var llCancel =
                    MessageBox.Show(AppResource.MSG_ASK_CANCEL,
                                    AppResource.STORE_OPR_MANAGER,
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.Yes;

            if (!llCancel)
                return;

            // Cancel is disabled so the request is made only once; returning to step 0 after the
            // worker stops turns it back on through EnableControlButtons.
            ctlProgress.Message(AppResource.MSG_CANCELLING);
            cmdCancel.Enabled = false;

            bgwClosing.CancelAsync();
        }

        private void CmdNext_Click(object sender, EventArgs e)
        {
            ActivateStep(ShowNextStep(WizardStepDirection.Forward), WizardStepDirection.Forward);
        }

        private void CmdBack_Click(object sender, EventArgs e)
        {
            ActivateStep(ShowNextStep(WizardStepDirection.Backward), WizardStepDirection.Backward);
        }

        private void CmdFinish_Click(object sender, EventArgs e)
        {
            try
            {
                var llOk = MessageBox.Show(string.Format(AppResource.WZD_CLOSECYCLE_MSG1,
                                                         mvrCloseCycle.ClosingDate.ToShortDateString()),
                                           AppResource.STORE_OPR_MANAGER,
                                           MessageBoxButtons.YesNo,
                                           MessageBoxIcon.Question) == DialogResult.Yes;

                if (!llOk)
                    return;

                // The second prompt appears only for a closing date after the system date, and its
                // default button is No.
                var llFuture = mvrCloseCycle.ClosingDate > mvrCloseCycle.SystemDate;

                if (llFuture)
                    llOk = MessageBox.Show(AppResource.WZD_CLOSECYCLE_MSG3,
                                           AppResource.STORE_OPR_MANAGER,
                                           MessageBoxButtons.YesNo,
                                           MessageBoxIcon.Question,
                                           MessageBoxDefaultButton.Button2) == DialogResult.Yes;

                if (!llOk)
                    return;

                // Jumps straight to the progress step; from step 1 this applies the filters first,
                // but from step 0 the query goes unfiltered.
                ActivateStep(mvcStepCount - 1, WizardStepDirection.Forward);

                bgwClosing.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                Dialog.HandleError(this, ex);
            }
        }
        #endregion

        /// <summary>
        /// Steps 2 and 1 have extra work only when moving forward, so going Back from step 1
        /// reopens ctlMain without reloading anything.
        /// </summary>
        private void ActivateStep(int iStep, WizardStepDirection eDirection)
        {
            try
            {
                if (eDirection == WizardStepDirection.Forward)
                    switch (iStep)
                    {
                        case 2:
                            // The filter is applied only when leaving the filter panel, so a
                            // Finish from step 0 does not apply ctlFilter's selection.
                            if (mviCurrentStep == 1)
                                ctlFilter.Apply(mvrCloseCycle.Query);

                            ctlProgress.Open();
                            break;
                        case 1:
                            ctlFilter.Open(mvrCloseCycle.FilterType > 1);
                            break;
                    }

                // The old panel is hidden before the new one is shown; if both indexes match, as
                // in the call from Open, the same panel is hidden and shown again.
                var lrcBox = GetWizardPanel(mviCurrentStep);
                lrcBox.Visible = false;
                lrcBox.Enabled = false;

                lrcBox = GetWizardPanel(iStep);
                lrcBox.Enabled = true;
                lrcBox.Visible = true;

                ChangeTitle(iStep);

                EnableControlButtons(iStep);
            }
            catch (Exception ex)
            {
                Dialog.HandleError(this, ex);
            }
        }

        /// <summary>
        /// Button states by step: at 0 Back is off and Next and Finish depend on FilterType; at 1
        /// only Back and Finish are on; at 2 only Cancel is on, so a running close can still be
        /// cancelled.
        /// </summary>
        private void EnableControlButtons(int iCurrentStep)
        {
            cmdCancel.Enabled = true;
            cmdBack.Enabled = iCurrentStep < 2 && iCurrentStep > 0;
            cmdNext.Enabled = iCurrentStep < 1;
            cmdFinish.Enabled = iCurrentStep == 1;

            mviCurrentStep = iCurrentStep;

            if(cmdNext.Enabled)
                EnableNextButton();
        }

        private void EnableNextButton()
        {
            // With FilterType 0 the filter step is skipped: Next turns off and Finish turns on;
            // any other value sends the user through Next to the filter panel.
            cmdNext.Enabled = mvrCloseCycle.FilterType != 0;
            cmdFinish.Enabled = !cmdNext.Enabled;
        }

        private void ChangeTitle(int iCurrentStep)
        {
            var lsTitle = AppResource.FIN_CLOSE_BILLING;

            switch (iCurrentStep)
            {
                case 1:
                    Text = string.Format("{0} - {1}", lsTitle, AppResource.LBL_FILTERS);
                    break;
                case 2:
                    Text = string.Format("{0} - {1}", lsTitle, AppResource.LBL_PROGRESS);
                    break;
                default:
                    Text = lsTitle;
                    break;
            }
        }


        /// <summary>
        /// Returns the current step plus or minus one without clamping; the button states keep the
        /// result between 0 and 2, for example Back on step 1 gives 0.
        /// </summary>
        private int ShowNextStep(WizardStepDirection eDirection)
        {
            int liStep;

            if (eDirection == WizardStepDirection.None)
                liStep = mviCurrentStep;
            else
            {
                var llNext = eDirection == WizardStepDirection.Forward;

                liStep = llNext ? mviCurrentStep + 1 : mviCurrentStep - 1;
            }

            return liStep;
        }

        /// <summary>
        /// Any index other than 1 or 2, including a negative one, maps to ctlMain.
        /// </summary>
        private Control GetWizardPanel(int iStep)
        {
            Control loBox;
            switch (iStep)
            {
                case 2:
                    loBox = ctlProgress;
                    break;
                case 1:
                    loBox = ctlFilter;
                    break;
                default:
                    loBox = ctlMain;
                    break;
            }

            return loBox;
        }

        private void BoPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                var llFinish = false;

                switch (e.PropertyName)
                {
                    case "FilterType":
                    // A null property name is the convention for all properties changed, so it is
                    // handled like a FilterType change.
                    case null:
                        llFinish = true;
                        break;
                }

                // Only step 0 re-evaluates the buttons; on the other steps EnableControlButtons
                // alone decides them.
                if (mviCurrentStep == 0 && llFinish)
                    EnableNextButton();
            }
            catch (Exception ex)
            {
                Dialog.HandleError(this, ex);
            }
        }

        private void BgwClosing_DoWork(object sender, DoWorkEventArgs e)
        {
            var bgw = sender as BackgroundWorker;

            mvbIsClosing = true;

            // Post is handed the worker itself; the result is set even when cancellation was
            // requested, but it is not read in that case.
            e.Result = mvrCloseCycle.Post(bgw);

            if (!bgw.CancellationPending)
                return;

            e.Cancel = true;
        }

        /// <summary>
        /// Runs on the UI thread, so the progress control can be updated directly.
        /// </summary>
        private void BgwClosing_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ctlProgress.Report(e.ProgressPercentage);
        }

        private void BgwClosing_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Tuple<int, int> lrcResult = null;

            mvbIsClosing = false;

            if (e.Error != null)
            {
                Dialog.HandleError(this, e.Error);
            }
            else
            {
                // The result is read only after Error and Cancelled have been checked, because
                // RunWorkerCompleted's Result throws in either case.
                if (!e.Cancelled)
                    lrcResult = e.Result as Tuple<int, int>;
            }

            if (lrcResult != null)
            {
                // Item1 fills the closing message and Item2 the count of generated statements; the
                // two texts are joined into one box.
                MessageBox.Show(string.Format(AppResource.WZD_CLOSECYCLE_MSG2, lrcResult.Item1) +
                                 string.Format(AppResource.WZD_N_STMT_GENERATED, lrcResult.Item2),
                                AppResource.STORE_OPR_MANAGER,
                                MessageBoxButtons.OK, MessageBoxIcon.Information);

                DialogResult = DialogResult.OK;
            }
            else
            {
                // Errors, cancellations and results that are not a Tuple<int, int> all come back
                // to step 0 with the buttons reset.
                ActivateStep(0, WizardStepDirection.None);
            }
        }
    }
}
