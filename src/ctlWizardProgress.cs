/*
 * Shows a progress bar and a message; Open clears both and pumps pending window messages so the
 * cleared state is drawn.
 */
namespace MELDADEX.RMS.AR.Forms
{
    public partial class ctlWizardProgress : System.Windows.Forms.UserControl
    {
        public ctlWizardProgress()
        {
            InitializeComponent();
        }

        public void Open()
        {
            pgbProgress.Value = 0;
            lblMessage.Text = string.Empty;

            System.Windows.Forms.Application.DoEvents();
        }

        public void Report(int percentProgress)
        {
            // The value must lie within the bar's Minimum and Maximum, or ProgressBar throws.
            pgbProgress.Value = percentProgress;
        }

        public void Message(string message)
        {
            lblMessage.Text = message;
        }
    }
}
