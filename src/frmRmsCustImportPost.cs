/*
 * Confirms the customer import, then runs its Commit on a BackgroundWorker while showing progress
 * and allowing cancellation. OK disables itself and starts the worker. Cancel closes the dialog
 * when idle; while the import runs it asks for confirmation and then requests cancellation. The
 * completion handler returns OK only on a clean finish, and Abort otherwise.
 */
using Infragistics.Shared;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinProgressBar;
using MELDADEX.APP.Common;
using MELDADEX.APP.Forms;
using MELDADEX.APP.Resources;
using MELDADEX.AR.Common;
using MELDADEX.RMS.AR.BO;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace MELDADEX.RMS.AR.Forms
{
  public class frmRmsCustImportPost : Form
  {
    private const string COM_NAME_KEY = "WKS_RMSCUSTIMP";
    private readonly boRmsCustImport import = null;
    private Container components = null;
    private UltraButton cmdOK;
    private UltraButton cmdCancel;
    private Label lblMessage;
    private UltraProgressBar pgbProgress;
    private BackgroundWorker worker;
    private bool isRunning = false;

    public frmRmsCustImportPost() => this.InitializeComponent();

    public frmRmsCustImportPost(boRmsCustImport bo)
    {
      if (bo == null)
        throw new ArgumentNullException("object");
      this.import = bo;
      this.InitializeComponent();
      this.pgbProgress.Value = 0;
      // The wording depends on whether balances are imported too.
      if (this.import.Parameters.ImportBalance)
        this.lblMessage.Text = ResArText.Text("WKS_RMSCUSTIMP_Q1") + "?";
      else
        this.lblMessage.Text = ResArText.Text("WKS_RMSCUSTIMP_Q0") + "?";
    }

    public static string FORM_NAME => ResArText.Text("WKS_RMSCUSTIMP");

    private void cmdOK_Click(object sender, EventArgs e)
    {
      // Disabling stops a second RunWorkerAsync call while busy, which BackgroundWorker rejects
      // with an exception.
      this.cmdOK.Enabled = false;
      this.worker.RunWorkerAsync();
    }

    private void cmdCancel_Click(object sender, EventArgs e)
    {
      if (this.isRunning)
      {
        if (MessageBox.Show(ResAppText.QuestionCancel(), AppResource.STORE_OPR_MANAGER, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
          return;
        this.lblMessage.Text = ResAppText.MessageCancelling();
        this.cmdCancel.Enabled = false;
        this.worker.CancelAsync();
      }
      else
        this.DialogResult = DialogResult.Cancel;
    }

    private void worker_DoWork(object sender, DoWorkEventArgs e)
    {
      BackgroundWorker worker = sender as BackgroundWorker;
      this.isRunning = true;
      // Commit receives the worker, together with its progress and cancellation state.
      e.Result = this.import.Commit(worker);
      // With e.Cancel set, RunWorkerCompleted sees Cancelled even though Commit returned, and
      // reading e.Result there would throw.
      if (worker.CancellationPending)
        e.Cancel = true;
    }

    private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
      // Raised on the UI thread because the worker was started from it.
      this.pgbProgress.Value = e.ProgressPercentage;
    }

    private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      this.isRunning = false;
      if (e.Error != null)
        Dialog.HandleError(this, e.Error);
      // Setting DialogResult closes the modal dialog; an error is reported first, and both errors
      // and cancellation return Abort.
      if (e.Error != null || e.Cancelled)
        this.DialogResult = DialogResult.Abort;
      else
        this.DialogResult = DialogResult.OK;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.cmdOK = new UltraButton();
      this.cmdCancel = new UltraButton();
      this.lblMessage = new Label();
      this.pgbProgress = new UltraProgressBar();
      this.worker = new BackgroundWorker();
      this.SuspendLayout();
      this.cmdOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      this.cmdOK.Location = new Point(218, 55);
      this.cmdOK.Name = "cmdOK";
      this.cmdOK.Size = new Size(75, 23);
      this.cmdOK.TabIndex = 2;
      this.cmdOK.Text = "OK";
      this.cmdOK.Click += new EventHandler(this.cmdOK_Click);
      this.cmdCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      this.cmdCancel.DialogResult = DialogResult.None;
      this.cmdCancel.Location = new Point(299, 55);
      this.cmdCancel.Name = "cmdCancel";
      this.cmdCancel.Size = new Size(75, 23);
      this.cmdCancel.TabIndex = 3;
      this.cmdCancel.Text = "Cancel";
      this.cmdCancel.Click += new EventHandler(this.cmdCancel_Click);
      this.lblMessage.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 204);
      this.lblMessage.Location = new Point(4, 7);
      this.lblMessage.Name = "lblMessage";
      this.lblMessage.Size = new Size(365, 16);
      this.lblMessage.TabIndex = 0;
      this.lblMessage.Text = "Import Items?";
      this.pgbProgress.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.pgbProgress.Location = new Point(7, 26);
      this.pgbProgress.Name = "pgbProgress";
      this.pgbProgress.Size = new Size(365, 23);
      this.pgbProgress.TabIndex = 1;
      this.pgbProgress.Text = "[Formatted]";
      this.worker.WorkerReportsProgress = true;
      this.worker.WorkerSupportsCancellation = true;
      this.worker.DoWork += new DoWorkEventHandler(this.worker_DoWork);
      this.worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted);
      this.worker.ProgressChanged += new ProgressChangedEventHandler(this.worker_ProgressChanged);
      this.AutoScaleDimensions = new SizeF(6f, 13f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.CancelButton = this.cmdCancel;
      // CancelButton gives the button DialogResult.Cancel, which would close the dialog while the
      // import runs; cmdCancel_Click closes it itself.
      this.cmdCancel.DialogResult = DialogResult.None;
      this.ClientSize = new Size(377, 83);
      this.Controls.Add(this.cmdOK);
      this.Controls.Add(this.cmdCancel);
      this.Controls.Add(this.lblMessage);
      this.Controls.Add(this.pgbProgress);
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = nameof (frmRmsCustImportPost);
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "RMS Customer Import";
      this.ResumeLayout(false);
    }
  }
}
