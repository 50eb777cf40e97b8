/*
 * A three-step wizard dialog that collects statement options, then an account filter, then prints
 * or emails account statements on a background worker and reports the counts. Step 0 shows
 * ctlMain, step 1 ctlFilter and step 2 ctlProgress; m_step holds the shown step, and GoToStep
 * hides its control and shows the new one. The context constructor hides all three, and Open
 * initialises the parameters and shows step 0. Finish checks the email settings when the delivery
 * is not print only, then starts the worker, whose completion handler either closes the dialog
 * with OK or returns to step 0. ctlWizardFilter shows the standard or the advanced filter and
 * applies the visible one to the query.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MELDADEX.AR.Common;
using MELDADEX.AR.DB;
using MELDADEX.APP.Forms;
using MELDADEX.APP.DB;
using MELDADEX.RMS.AR.BO;
using MELDADEX.APP.BO;
using MELDADEX.APP.Resources;
using MELDADEX.APP.Core.Shared;
using MELDADEX.APP.Core.Shared.Contracts;
using MELDADEX.APP.PR;

namespace MELDADEX.RMS.AR.Forms
{
    //===========================================================================================
    //  Print Account Statements
    //===========================================================================================
    public class wzdPrintStatement : MELDADEX.APP.Forms.frmBase
    {
        //- Fields ----------------------------------------------------------------------------
        public const Int32 FORM_ID = 101113041; 

	    private const string RES_KEY = "WZD_PRNSTATEMENT";
	    private readonly IModuleContext m_context;
	    private readonly paPrintStatement m_params;
	    private readonly ReportingManager m_reporting;
	    /// <summary>
	    /// Index of the step on screen, 0 to 2. It is written only in UpdateButtons, so GoToStep
	    /// still sees the previous step while it prepares the new one.
	    /// </summary>
	    private Int32 m_step;
	    /// <summary>
	    /// True while the worker runs: set in OnWork on the worker thread and cleared in OnResult.
	    /// OnCancel uses it to ask before stopping rather than closing.
	    /// </summary>
	    private Boolean m_busy;
	    private const Int32 STEP_COUNT = 3;
        
        //- Properties --------------------------------------------------------
        public static string FORM_NAME
        { get { return ResArText.Text(RES_KEY); } }
	
        //- Construction --------------------------------------------------------
        public wzdPrintStatement()
        {
		    // Builds only the controls; the context, parameter and reporting fields stay null
		    // here.
		    InitializeComponent();
	    }
        public wzdPrintStatement(IModuleContext context) : base(context)
        {
		    base.FormID = FORM_ID;
		    this.m_context = context;
		    this.m_params = ObjectFactory.GetObject<paPrintStatement>(context.Context);
		    // On an enterprise store database the statement query is limited to the current store
		    // through a parameter string.
		    if (AppSettings.Database.DatabaseType == DatabaseType.RetailEnterpriseStore)
            {
			    m_params.Query.Parameter = "StoreID:" + ApplicationSession.Configuration.StoreID;
		    }
		    this.m_reporting = ReportingManager.Create(context.Context);
		    InitializeComponent();
		    // Layout is suspended while the filter pages are set up and every step control is
		    // hidden.
		    SuspendLayout();
		    this.ctlMain.Init(context, m_params);
		    this.ctlFilter.Init(rhAccount.TableName);
		    this.ctlFilter.AdvFilter.Init(context);
		    this.ctlFilter.AdvFilter.Open(m_params.Table, "Number");
		    this.ctlFilter.StdFilter.Init(context);
		    this.ctlFilter.StdFilter.AddNoFilter();
		    // Standard filter choices: no filter, the GroupID column and an advanced filter on the
		    // same table.
		    this.ctlFilter.StdFilter.AddTableFilter(m_params.Table["GroupID"]);
		    this.ctlFilter.StdFilter.AddAdvancedFilter(m_params.Table, "Number");
		    this.ctlFilter.StdFilter.Open();
		    Control stepControl;
		    // All three step controls start hidden and disabled, so only the one chosen by
		    // GoToStep appears.
		    for (Int32 step = 0; step < STEP_COUNT; step++)
            {
			    stepControl = GetStepControl(step);
			    stepControl.Enabled = false;
			    stepControl.Visible = false;
		    }
		    ResumeLayout(false);
		    LoadCaptions();
	    }
	    private void LoadCaptions()
        {
		    cmdPrint.Text = AppResource.BTN_PRINTER;
		    cmdCancel.Text = AppResource.CMD_CANCEL;
		    cmdBack.Text = AppResource.CMD_BACK;
		    cmdNext.Text = AppResource.CMD_NEXT;
		    cmdFinish.Text = AppResource.CMD_FINISH;
	    }
	    public bool Open()
        {
		        // Parameters are initialised before the change handler is attached. GoToStep with
		        // direction None then shows step 0 and sets the buttons without any forward setup.
		        m_params.Init();
		        m_params.PropertyChanged += new PropertyChangedEventHandler(this.OnParamsChanged);
		        ctlMain.Open();
		        GoToStep(0, WizardStepDirection.None);
		    return true;
	    }
        #region - Event Handlers -------------------------------------------

	    private void OnCancel(object sender, EventArgs e)
        {
		    // While printing runs, Cancel only asks for cancellation and disables itself. The
		    // dialog stays open until OnResult handles the stopped worker.
		    if (m_busy)
            {
			    if (MessageBox.Show(AppResource.MSG_ASK_CANCEL, AppResource.STORE_OPR_MANAGER, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			    {
				    ctlProgress.Message(AppResource.MSG_CANCELLING);
				    cmdCancel.Enabled = false;
				    backgroundWorker.CancelAsync();
			    }
			    return;
		    }
		    base.DialogResult = DialogResult.Cancel;
	    }
	    private void OnBack(object sender, EventArgs e)
        {
		    GoToStep(GetNextStep(WizardStepDirection.Backward), WizardStepDirection.Backward);
        }
	    private void OnNext(object sender, EventArgs e)
        {
		    GoToStep(GetNextStep(WizardStepDirection.Forward), WizardStepDirection.Forward);
        }
        private void OnFinish(object sender, EventArgs e)
        {
		    try
            {
			    // If validation throws, the catch reports it before GoToStep runs, so the wizard
			    // stays on its current step and no work starts.
			    bool printOnly = m_params.DeliveryMethod == StatementDeliveryMethod.Print;
			    if (!printOnly)
			    {
				    m_params.CH.Communication.Smtp.Validate();
				    m_params.CH.Statement.EMail.Validate();
			    }
			    // Finish jumps straight to step 2. The forward setup applies the filter only when
			    // coming from step 1; from step 0 (FilterType 0) the query is used unfiltered.
			    GoToStep(2, WizardStepDirection.Forward);
			    backgroundWorker.RunWorkerAsync();
		    }
		    catch(Exception ex)
            {
			    Dialog.HandleError(this, ex);
		    }
	    }

        #endregion
	
        //- Wizard Implementation -------------------------------------------
        private void GoToStep(Int32 step, WizardStepDirection direction)
        {
		    try
            {
			    Control stepControl = null;
			    // Setup runs only on forward moves; Back and None just swap the visible control.
			    if (direction == WizardStepDirection.Forward)
                {
				    switch (step)
                    {
				        case 1:
					        // A FilterType above 1 opens the advanced filter: 2 gives advanced, 1
					        // gives standard.
					        ctlFilter.Open(m_params.FilterType > 1);
					        break;
				        case 2:
					        // m_step still holds the previous step here, so the filter is applied
					        // only when leaving the filter page.
					        if (m_step == 1)
						        ctlFilter.Apply(m_params.Query);
					        ctlProgress.Open();
					        break;
				    }
			    }
			    stepControl = GetStepControl(m_step);
			    stepControl.Visible = false;
			    stepControl.Enabled = false;
			    stepControl = GetStepControl(step);
			    stepControl.Enabled = true;
			    stepControl.Visible = true;
			    UpdateTitle(step);
			    // Must run last, since UpdateButtons stores the new step in m_step.
			    UpdateButtons(step);
		    }
		    catch(Exception ex)
            {
			    Dialog.HandleError(this, ex);
		    }
	    }
	    /// <summary>
	    /// Step 0 enables Printer plus Next or Finish; step 1 enables Back and Finish; step 2
	    /// leaves only Cancel.
	    /// </summary>
	    private void UpdateButtons(Int32 step)
        {
		    cmdPrint.Enabled = step == 0;
		    cmdCancel.Enabled = true;
		    cmdBack.Enabled = (step < 2 && step > 0);
		    cmdNext.Enabled = step < 1;
		    cmdFinish.Enabled = step == 1;
		    m_step = step;
		    if (cmdNext.Enabled)
            {
			    UpdateFinishButtons();
		    }
	    }
	    private void UpdateFinishButtons()
        {
		    // With FilterType 0 the filter page is skipped: Next is off and Finish is on; any
		    // other value reverses them.
		    cmdNext.Enabled = m_params.FilterType != 0;
		    cmdFinish.Enabled = !cmdNext.Enabled;
	    }
	    private void UpdateTitle(Int32 step)
        {
		    switch (step)
            {
			    case 1:
				    this.Text = AppResource.FRM_PRINT_STATEMENTS + " - " + AppResource.LBL_FILTERS;
				    break;
			    case 2:
				    this.Text = AppResource.FRM_PRINT_STATEMENTS + " - " + AppResource.LBL_PROGRESS;
				    break;
			    default:
				    this.Text = AppResource.FRM_PRINT_STATEMENTS;
				    break;
		    }
	    }
	    /// <summary>
	    /// Returns m_step plus or minus one with no bounds check; the button states keep the result
	    /// within 0 to 2, e.g. Back on step 1 gives 0.
	    /// </summary>
	    private Int32 GetNextStep(WizardStepDirection direction)
        {
		    if (direction == WizardStepDirection.None)
            {
			    return m_step;
		    }
		    if (direction == WizardStepDirection.Forward)
            {
			    return m_step + 1;
		    }
		    return m_step - 1;
	    }
	    private Control GetStepControl(Int32 step)
        {
		    switch (step)
            {
		        case 1:
			        return ctlFilter;
		        case 2:
			        return ctlProgress;
		    }
		    // Any step other than 1 or 2, including out-of-range values, maps to the main page.
		    return ctlMain;
	    }	
	    /// <summary>
	    /// A null property name marks both the filter and the mode as changed. Changes are acted on
	    /// only while step 0 is shown.
	    /// </summary>
	    private void OnParamsChanged(object sender, PropertyChangedEventArgs e)
        {
		    bool filterChanged;
		    bool modeChanged = false;
		    try
            {
			    filterChanged = false;
			    switch (e.PropertyName)
                {
				    case "StatementMode":
					    modeChanged = true;
					    break;				
				    case "FilterType":
					    filterChanged = true;
					    break;
				    case null:
					    filterChanged = true;
					    modeChanged = true;
					    break;
			    }
			    if (m_step == 0)
			    {
				    if (filterChanged)
					    UpdateFinishButtons();
				    if (modeChanged)
					    ctlMain.StatementPrintModeChanged();
			    }
		    }
		    catch(Exception ex)
            {
			    Dialog.HandleError(this, ex);
		    }
	    }
	    private void OnWork(object sender, DoWorkEventArgs e)
        {
		    BackgroundWorker worker = sender as BackgroundWorker;
		    this.m_busy = true;
		    // The worker is passed into the printing call. If cancellation was requested by the
		    // time it returns, the run is marked cancelled and OnResult discards the result.
		    e.Result = StatementPrinting.PrintStatements(this.m_reporting, new StatementProvider(this.m_context), this.m_params, worker);
		    if (worker.CancellationPending)
            {
			    e.Cancel = true;
		    }
	    }
	    private void OnProgress(object sender, ProgressChangedEventArgs e)
        {
		    // Runs on the UI thread and forwards the percentage to the progress page.
		    ctlProgress.Report(e.ProgressPercentage);
	    }
	    private void OnResult(object sender, RunWorkerCompletedEventArgs e)
        {
		    this.m_busy = false;
		    Tuple<Int32, Dictionary<StatementDeliveryMethod, Int32>> result = null;
		    // Any error or cancellation leaves result null, which sends the wizard back to step 0.
		    // Since m_step is 2 there, the progress page is hidden.
		    if (e.Error != null)
            {
			    Dialog.HandleError(this, e.Error);
		    }
            else
            {
			    if (!e.Cancelled)
                {
				    result = (e.Result as Tuple<Int32, Dictionary<StatementDeliveryMethod, Int32>>);
			    }
		    }
		    if (result != null)
            {
			    string Message = String.Empty;
			    // Item2 counts are looked up per delivery method, so the dictionary must hold an
			    // entry for each method the chosen delivery uses; Item1 is the last format
			    // argument in each message.
			    switch (m_params.DeliveryMethod)
                {
				    case StatementDeliveryMethod.Print:
					    Message = string.Format(AppResource.WZD_PRNSTATEMENT_MSG2, new object[] { result.Item2[StatementDeliveryMethod.Print], result.Item1 });
					    break;
				    case StatementDeliveryMethod.EMail:
					    Message = string.Format(AppResource.WZD_PRINTSTMT_EMAILED, new object[] { result.Item2[StatementDeliveryMethod.EMail], result.Item1 });
					    break;
				    case StatementDeliveryMethod.Both:
					    Message = string.Format(AppResource.WZD_PRINTSTMT_EMAIL_BOTH, new object[] { result.Item2[StatementDeliveryMethod.EMail], result.Item2[StatementDeliveryMethod.Print], result.Item1 });
					    break;
			    }
			    MessageBox.Show(Message, AppResource.STORE_OPR_MANAGER, MessageBoxButtons.OK, MessageBoxIcon.Information);
			    // After a successful run any cached account card form is removed from the card
			    // form cache.
			    frmBaseCard cachedForm = this.m_context.Manager.CardForm.Cache.Pick(frmBase.MakeFormKey(frmAccountCard.FORM_ID)) as frmBaseCard;
			    if (cachedForm != null)
			    {
				    this.m_context.Manager.CardForm.Cache.Remove(cachedForm.FormKey);
			    }
			    base.DialogResult = DialogResult.OK;
		    }
            else
		    {
			    this.GoToStep(0, WizardStepDirection.None);
		    }
	    }
        private void OnPrinter(object sender, EventArgs e)
        {
		    try
            {
                // Errors from the printer dialog are reported without leaving the wizard.
                m_reporting.Dialog.ShowDialog();
		    }
		    catch(Exception ex)
            {
			    Dialog.HandleError(ex);
		    }
	    }

	    #region - Controls -------------------------------------------------
		
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
		    base.Dispose(disposing);
		}

        private IContainer components = null;

	    /// <summary>
	    /// The three step controls share one location and size, stacked on each other, so
	    /// visibility alone decides which is seen.
	    /// </summary>
	    private void InitializeComponent()
        {
            cmdCancel = new Infragistics.Win.Misc.UltraButton();
            cmdBack = new Infragistics.Win.Misc.UltraButton();
            cmdNext = new Infragistics.Win.Misc.UltraButton();
            cmdFinish = new Infragistics.Win.Misc.UltraButton();
            linebox = new Panel();
            picLogo = new PictureBox();
            ctlFilter = new ctlWizardFilter();
            ctlProgress = new ctlWizardProgress();
            backgroundWorker = new BackgroundWorker();
            ctlMain = new ctlPrintStatement();
            cmdPrint = new Infragistics.Win.Misc.UltraButton();
            ((ISupportInitialize)(this.picLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.cmdCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.cmdCancel.Location = new System.Drawing.Point(233, 327);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 1;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.Click += this.OnCancel;
            // 
            // cmdBack
            // 
            this.cmdBack.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.cmdBack.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.cmdBack.Enabled = false;
            this.cmdBack.Location = new System.Drawing.Point(314, 327);
            this.cmdBack.Name = "cmdBack";
            this.cmdBack.Size = new System.Drawing.Size(72, 23);
            this.cmdBack.TabIndex = 2;
            this.cmdBack.Text = "< &Back";
            this.cmdBack.Click += new EventHandler(this.OnBack);
            // 
            // cmdNext
            // 
            this.cmdNext.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.cmdNext.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.cmdNext.Enabled = false;
            this.cmdNext.Location = new System.Drawing.Point(392, 327);
            this.cmdNext.Name = "cmdNext";
            this.cmdNext.Size = new System.Drawing.Size(75, 23);
            this.cmdNext.TabIndex = 3;
            this.cmdNext.Text = "&Next >";
            this.cmdNext.Click += OnNext;
            // 
            // cmdFinish
            // 
            this.cmdFinish.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Right))));
            this.cmdFinish.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.cmdFinish.Enabled = false;
            this.cmdFinish.Location = new System.Drawing.Point(473, 327);
            this.cmdFinish.Margin = new Padding(3, 3, 0, 3);
            this.cmdFinish.Name = "cmdFinish";
            this.cmdFinish.Size = new System.Drawing.Size(72, 23);
            this.cmdFinish.TabIndex = 4;
            this.cmdFinish.Text = "&Finish";
            this.cmdFinish.Click += new EventHandler(this.OnFinish);
            // 
            // linebox
            // 
            this.linebox.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right)));
            this.linebox.BorderStyle = BorderStyle.Fixed3D;
            this.linebox.Location = new System.Drawing.Point(5, 319);
            this.linebox.Name = "linebox";
            this.linebox.Size = new Size(544, 4);
            this.linebox.TabIndex = 15;
            // 
            // picLogo
            // 
            this.picLogo.BorderStyle = BorderStyle.Fixed3D;
            this.picLogo.Image = ImageResources2._4_Print_Statement_Wizard_a;
            this.picLogo.Location = new System.Drawing.Point(4, 4);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new Size(164, 312);
            this.picLogo.TabIndex = 16;
            this.picLogo.TabStop = false;
            // 
            // ctlFilter
            // 
            this.ctlFilter.Location = new System.Drawing.Point(174, 4);
            this.ctlFilter.Name = "ctlFilter";
            this.ctlFilter.Size = new Size(372, 312);
            this.ctlFilter.TabIndex = 0;
            //
            // ctlProgress
            //
            this.ctlProgress.Location = new System.Drawing.Point(174, 4);
            this.ctlProgress.Name = "ctlProgress";
            this.ctlProgress.Size = new Size(372, 312);
            this.ctlProgress.TabIndex = 0;
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.DoWork += this.OnWork;
            this.backgroundWorker.ProgressChanged += this.OnProgress;
            this.backgroundWorker.RunWorkerCompleted += this.OnResult;
            // 
            // ctlMain
            // 
            this.ctlMain.Location = new System.Drawing.Point(174, 4);
            this.ctlMain.Name = "ctlMain";
            this.ctlMain.Size = new System.Drawing.Size(372, 312);
            this.ctlMain.TabIndex = 0;
            // 
            // cmbPrint
            // 
            this.cmdPrint.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.cmdPrint.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.cmdPrint.Location = new System.Drawing.Point(5, 327);
            this.cmdPrint.Name = "cmbPrint";
            this.cmdPrint.Size = new System.Drawing.Size(75, 23);
            this.cmdPrint.TabIndex = 5;
            this.cmdPrint.Text = "Printer";
            this.cmdPrint.Click += new System.EventHandler(OnPrinter);
            // 
            // wzdPrintStatement
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(554, 354);
            this.Controls.Add(cmdPrint);
            this.Controls.Add(ctlMain);
            this.Controls.Add(ctlProgress);
            this.Controls.Add(ctlFilter);
            this.Controls.Add(picLogo);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdBack);
            this.Controls.Add(this.cmdNext);
            this.Controls.Add(this.cmdFinish);
            this.Controls.Add(linebox);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "wzdPrintStatement";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Print Account Statements";
            ((ISupportInitialize)(this.picLogo)).EndInit();
            this.ResumeLayout(false);
	    }
        private Infragistics.Win.Misc.UltraButton cmdCancel;
	    private Infragistics.Win.Misc.UltraButton cmdBack; 
        private Infragistics.Win.Misc.UltraButton cmdNext; 
        private Infragistics.Win.Misc.UltraButton cmdFinish;
	    private Panel linebox;
	    private PictureBox picLogo;
	    private ctlWizardFilter ctlFilter;
	    private ctlWizardProgress ctlProgress;
	    private BackgroundWorker backgroundWorker;
	    private ctlPrintStatement ctlMain;
	    private Infragistics.Win.Misc.UltraButton cmdPrint;
	    #endregion
    }

    //==========================================================================================
    //  Account Filter Control
    //==========================================================================================
    public class ctlWizardFilter : System.Windows.Forms.UserControl
    {
        //- Fields ----------------------------------------------------------
	    private Boolean m_advanced;
	    /// <summary>
	    /// Advanced and standard filters sit at the same position; Open makes one of them visible.
	    /// </summary>
	    private RrAdvFilter advFilter;
	    private System.Windows.Forms.Label lblFilter;
	    private RrStdFilter stdFilter;

      //- Construction ----------------------------------------------------
        public ctlWizardFilter()
        {
          // Calls the private layout Init, not the public Init(string) overload.
          Init();
          lblFilter.Text = AppResource.LBL_ACCOUNT_FILTER;
        }
	
      //- Properties ------------------------------------------------------
      public MELDADEX.APP.Forms.RrStdFilter StdFilter
        { get { return stdFilter; } }

      public RrAdvFilter AdvFilter
        { get { return advFilter; } }

        /// <summary>
        /// Replaces the default label with the table name followed by the filter caption.
        /// </summary>
        public void Init(string table)
        { lblFilter.Text = table + " " + AppResource.LBL_FILTER + ":"; }

        /// <summary>
        /// m_advanced remembers which filter was shown, so Apply uses the one the user saw.
        /// </summary>
        public void Open(bool adv)
        {
            stdFilter.Visible = !adv;
            advFilter.Visible = adv;
	    if (adv)
            {
                advFilter.ActivateFieldEditor();
            }

            m_advanced = adv;
        }

        /// <summary>
        /// Writes the visible filter's settings into the query; called by the wizard when moving
        /// from the filter page to progress.
        /// </summary>
        public void Apply(rrTableQuery query)
        {
            if (m_advanced)
                advFilter.Apply(query);
            else
                stdFilter.Apply(query);
        }
            

        #region - Controls -------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        private void Init()
        {
            lblFilter = new System.Windows.Forms.Label();
            stdFilter = new MELDADEX.APP.Forms.RrStdFilter();
            advFilter = new RrAdvFilter();
            SuspendLayout();
            //
            // lblFilter
            //
            lblFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lblFilter.Location = new System.Drawing.Point(4, 4);
            lblFilter.Name = "lblFilter";
            lblFilter.Size = new System.Drawing.Size(365, 16);
            lblFilter.TabIndex = 1;
            lblFilter.Text = "Account Filter:";
            //
            // stdFilter
            //
            stdFilter.Location = new System.Drawing.Point(0, 24);
            stdFilter.Name = "stdFilter";
            stdFilter.Size = new System.Drawing.Size(372, 288);
            stdFilter.TabIndex = 1;
            //
            // advFilter
            //
            advFilter.Location = new System.Drawing.Point(0, 24);
            advFilter.Name = "advFilter";
            advFilter.Size = new System.Drawing.Size(372, 288);
            advFilter.TabIndex = 0;
            // 
            // ctlAccountFilter
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // Both filters are added at the same location; neither is hidden here, so Open must
            // run before one is shown alone.
            this.Controls.Add(stdFilter);
            this.Controls.Add(lblFilter);
            this.Controls.Add(advFilter);
            this.Name = "ctlAccountFilter";
            this.Size = new System.Drawing.Size(372, 312);
            ResumeLayout(false);
        }
        #endregion
	}
}
