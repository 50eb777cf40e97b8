/*
 * Runs a three-step customer import wizard: a main page, a filter page and a progress page that
 * share one spot on the form. The constructor sets up the controls and hides every step, and Open
 * must then be called to create the import data and show the first page. Next and Back move one
 * step at a time, and moving forward onto the filter page validates the data. Finish shows the
 * progress page and starts a background worker that builds a query from the filter and runs the
 * import preparation. Cancel either closes the form or, while work runs, asks before requesting
 * cancellation, and the worker's completion sets the dialog result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using MELDADEX.APP.DB;
using MELDADEX.APP.Forms;
using MELDADEX.APP.Resources;
using MELDADEX.AR.Common;
using MELDADEX.RMS.AR.BO;
using MELDADEX.RMS.Common;

namespace MELDADEX.RMS.AR.Forms
{
    /// <summary>
    /// Steps are numbered 0 to 2 and mapped to controls by ControlStep; currentStep holds the one
    /// that is shown.
    /// </summary>
    public class frmRmsCustImportWzrd : frmBase
    {
        public const int FORM_ID = 101113051;

        #region Properties

        public static string FORM_NAME
        {
            get { return ResArText.Text("WKS_RMSCUSTIMP"); }
        }

        #endregion

        #region Fields

        private readonly IModuleContext moduleContext;
        private readonly boRmsCustImport customerImport;
        /// <summary>
        /// Created by Open. Display calls Validate on it when moving forward to step 1, so Open
        /// must run before any navigation.
        /// </summary>
        private bodRmsCustImport importData;
        private int currentStep;
        /// <summary>
        /// True from the start of Prepare until Completed. AnyCancel uses it to choose between
        /// closing the form and cancelling the worker.
        /// </summary>
        private bool isRunning = false;
        private const int StepCount = 3; //total steps

        private UltraButton cmdCancel;
        private UltraButton cmdBack;
        private UltraButton cmdNext;
        private UltraButton cmdFinish;
        private Panel linebox;
        private PictureBox picLogo;
        private ctlWizardFilter ctlFilter;
        private ctlWizardProgress ctlProgress;
        private BackgroundWorker backgroundWorker1;
        private ctlRmsCustImport ctlMain;
        private IContainer components = null;

        #endregion

        #region Constructors

        /// <summary>
        /// Sets up only the controls and button text, leaving the context and import object unset.
        /// </summary>
        public frmRmsCustImportWzrd()
        {
            InitializeComponent();
            ControlText();
        }

        public frmRmsCustImportWzrd(IModuleContext context, boRmsCustImport bo)
            : base(context)
        {
            if (bo == null)
                throw new ArgumentNullException("object");

            base.FormID = FORM_ID;
            moduleContext = context;
            customerImport = bo;

            InitializeComponent();
            SuspendLayout();

            ctlMain.Init(context);
            ctlFilter.Init(rhCustomer.TableName);
            ctlFilter.StdFilter.Init(context);
            ctlFilter.StdFilter.AddNoFilter();
            ctlFilter.StdFilter.AddTableFilter(customerImport.Table["AccountTypeID"]);
            ctlFilter.StdFilter.AddAdvancedFilter(customerImport.Table, "AccountNumber");
            ctlFilter.StdFilter.Open();
            ctlFilter.Open(false);

            // Every step starts hidden and disabled, so the Display call in Open reveals only step
            // 0.
            for (int i = 0; i < StepCount; i++) { Control panel = ControlStep(i); panel.Enabled = false; panel.Visible = false; }
            ControlText();
            ResumeLayout(false);
        }

        /// <summary>
        /// Replaces the designer's fixed button captions with resource strings.
        /// </summary>
        private void ControlText()
        {
            cmdCancel.Text = AppResource.CMD_CANCEL;
            cmdBack.Text = AppResource.CMD_BACK;
            cmdFinish.Text = AppResource.CMD_FINISH;
            cmdNext.Text = AppResource.CMD_NEXT;
        }

        #endregion

        #region Methods

        public bool Open()
        {
            importData = customerImport.Init();

            ctlMain.Open(importData);
            // With direction None, no validation or progress setup runs.
            Display(0, WizardStepDirection.None);

            return true;
        }

        #endregion

        #region Events

        private void AnyCancel(object sender, EventArgs e)
        {
            if (!isRunning)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }

            // A No answer leaves the worker running and the button enabled.
            if (MessageBox.Show(ResAppText.QuestionCancel(), AppResource.STORE_OPR_MANAGER, MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) != DialogResult.Yes) return;

            ctlProgress.Message(ResAppText.MessageCancelling());
            // The button stays disabled for the rest of the run; Completed then closes the form
            // with Abort.
            cmdCancel.Enabled = false;
            backgroundWorker1.CancelAsync();
        }

        private void AnyBack(object sender, EventArgs e)
        { Display(NextStep(WizardStepDirection.Backward), WizardStepDirection.Backward); }

        private void AnyNext(object sender, EventArgs e)
        { Display(NextStep(WizardStepDirection.Forward), WizardStepDirection.Forward); }

        private void AnyFinish(object sender, EventArgs e)
        {
            // Step 2 is reached only from here, since Next is disabled on step 1.
            Display(2, WizardStepDirection.Forward);
            backgroundWorker1.RunWorkerAsync();
        }

        #endregion

        #region Private Methods

        private void Display(int step, WizardStepDirection direction)
        {
            try
            {
                // Validation and progress setup happen before any panel is swapped. If they throw,
                // the error is shown and the visible step, the buttons and currentStep stay as
                // they were.
                if (direction == WizardStepDirection.Forward)
                {
                    switch (step)
                    {
                        case 2:
                            ctlProgress.Open();
                            break;
                        case 1:
                            importData.Validate(); //Throw exception when invalid
                            break;
                    }
                }
                Control previous = ControlStep(currentStep); previous.Visible = false; previous.Enabled = false;
                Control next = ControlStep(step); next.Enabled = true; next.Visible = true; next.Focus();
                SetText(step);
                SetButtons(step);
                SetDefaultButton();
            }
            catch (Exception err)
            {
                Dialog.HandleError(this, err);
            }
        }

        private void SetButtons(int step)
        {
            cmdCancel.Enabled = true;
            // With StepCount 3, step 0 enables only Next, step 1 enables Back and Finish, and step
            // 2 leaves only Cancel. currentStep changes only here, after the panels are swapped.
            cmdBack.Enabled = ((step < StepCount - 1) && step > 0);
            cmdNext.Enabled = (step < StepCount - 2);
            cmdFinish.Enabled = step == StepCount - 2;
            currentStep = step;
        }

        /// <summary>
        /// Enter presses Next, or else Finish; on the progress page no button answers Enter.
        /// </summary>
        private void SetDefaultButton()
        {
            if (cmdNext.Enabled)
            { AcceptButton = cmdNext; return; }

            if (cmdFinish.Enabled)
            { AcceptButton = cmdFinish; return; }

            AcceptButton = null;
        }

        private void SetText(int step)
        {
            Text = AppResource.FRM_MELDADEX_CUST_IMPORT;
        }

        /// <summary>
        /// Nothing here checks bounds; the button states from SetButtons keep the result between 0
        /// and 2.
        /// </summary>
        private int NextStep(WizardStepDirection direction)
        {
            if (direction == WizardStepDirection.None) return currentStep;

            return ((direction == WizardStepDirection.Forward) ? currentStep + 1 : currentStep - 1);
        }

        private Control ControlStep(int step)
        {
            switch (step)
            {
                case 2: return ctlProgress;
                case 1: return ctlFilter;
                // Any other number, including a negative one, maps to the first page.
                default: return ctlMain;
            }
        }

        private void Prepare(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread and reads the filter control to narrow the query.
            rrTableQuery query = new rrTableQuery(customerImport.Table);
            ctlFilter.Apply(query);

            var backgroundWorker = sender as BackgroundWorker;

            isRunning = true;
            customerImport.Prepare(importData, query, backgroundWorker);
            // A cancellation requested during Prepare is recorded in e.Cancel, so Completed sees
            // Cancelled.
            if (backgroundWorker.CancellationPending)
                e.Cancel = true;
        }

        private void Progress(object sender, ProgressChangedEventArgs e)
        {
            ctlProgress.Report(e.ProgressPercentage);
        }

        private void Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            isRunning = false;
            if (e.Error != null)
                Dialog.HandleError(this, e.Error);

            // An error or a cancellation gives Abort, otherwise OK; for a form shown modally,
            // setting DialogResult closes it.
            if ((e.Error != null) || e.Cancelled)
                DialogResult = DialogResult.Abort;
            else
                DialogResult = DialogResult.OK;
        }

        #endregion

        #region Form Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            { components.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The three step controls share the same location and size, so they overlap and the step
        /// logic shows one at a time. The worker is set to report progress and to support
        /// cancellation, which Progress and AnyCancel rely on.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmdCancel = new UltraButton();
            this.cmdBack = new UltraButton();
            this.cmdNext = new UltraButton();
            this.cmdFinish = new UltraButton();
            this.linebox = new Panel();
            this.picLogo = new PictureBox();
            this.ctlFilter = new ctlWizardFilter();
            this.ctlProgress = new ctlWizardProgress();
            this.backgroundWorker1 = new BackgroundWorker();
            this.ctlMain = new ctlRmsCustImport();
            ((ISupportInitialize)(this.picLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdCancel.ButtonStyle = UIElementButtonStyle.Office2007RibbonButton;
            this.cmdCancel.Location = new Point(233, 327);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new Size(75, 23);
            this.cmdCancel.TabIndex = 1;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.Click += new EventHandler(this.AnyCancel);
            // 
            // cmdBack
            // 
            this.cmdBack.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdBack.ButtonStyle = UIElementButtonStyle.Office2007RibbonButton;
            this.cmdBack.Enabled = false;
            this.cmdBack.Location = new Point(314, 327);
            this.cmdBack.Name = "cmdBack";
            this.cmdBack.Size = new Size(72, 23);
            this.cmdBack.TabIndex = 2;
            this.cmdBack.Text = "< &Back";
            this.cmdBack.Click += new EventHandler(this.AnyBack);
            // 
            // cmdNext
            // 
            this.cmdNext.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdNext.ButtonStyle = UIElementButtonStyle.Office2007RibbonButton;
            this.cmdNext.Enabled = false;
            this.cmdNext.Location = new Point(392, 327);
            this.cmdNext.Name = "cmdNext";
            this.cmdNext.Size = new Size(75, 23);
            this.cmdNext.TabIndex = 3;
            this.cmdNext.Text = "&Next >";
            this.cmdNext.Click += new EventHandler(this.AnyNext);
            // 
            // cmdFinish
            // 
            this.cmdFinish.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdFinish.ButtonStyle = UIElementButtonStyle.Office2007RibbonButton;
            this.cmdFinish.Enabled = false;
            this.cmdFinish.Location = new Point(473, 327);
            this.cmdFinish.Margin = new Padding(3, 3, 0, 3);
            this.cmdFinish.Name = "cmdFinish";
            this.cmdFinish.Size = new Size(72, 23);
            this.cmdFinish.TabIndex = 4;
            this.cmdFinish.Text = "&Finish";
            this.cmdFinish.Click += new EventHandler(this.AnyFinish);
            // 
            // linebox
            // 
            this.linebox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.linebox.BorderStyle = BorderStyle.Fixed3D;
            this.linebox.Location = new Point(5, 319);
            this.linebox.Name = "linebox";
            this.linebox.Size = new Size(544, 4);
            this.linebox.TabIndex = 15;
            // 
            // picLogo
            // 
            this.picLogo.BorderStyle = BorderStyle.Fixed3D;
            this.picLogo.Image = ImageResources2.MELDADEX_Customer_Import_1_a;
            this.picLogo.Location = new Point(4, 4);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new Size(164, 312);
            this.picLogo.TabIndex = 16;
            this.picLogo.TabStop = false;
            // 
            // ctlFilter
            // 
            this.ctlFilter.Location = new Point(174, 4);
            this.ctlFilter.Name = "ctlFilter";
            this.ctlFilter.Size = new Size(372, 312);
            this.ctlFilter.TabIndex = 0;
            // 
            // ctlProgress
            // 
            this.ctlProgress.Location = new Point(174, 4);
            this.ctlProgress.Name = "ctlProgress";
            this.ctlProgress.Size = new Size(372, 312);
            this.ctlProgress.TabIndex = 0;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new DoWorkEventHandler(this.Prepare);
            this.backgroundWorker1.ProgressChanged += new ProgressChangedEventHandler(this.Progress);
            this.backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.Completed);
            // 
            // ctlMain
            // 
            this.ctlMain.Location = new Point(174, 4);
            this.ctlMain.Name = "ctlMain";
            this.ctlMain.Size = new Size(372, 312);
            this.ctlMain.TabIndex = 0;
            // 
            // frmRmsCustImportWzrd
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(554, 354);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdBack);
            this.Controls.Add(this.cmdNext);
            this.Controls.Add(this.cmdFinish);
            this.Controls.Add(this.linebox);
            this.Controls.Add(this.ctlMain);
            this.Controls.Add(this.ctlProgress);
            this.Controls.Add(this.ctlFilter);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRmsCustImportWzrd";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "MELDADEX Customer Import";
            ((ISupportInitialize)(this.picLogo)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
