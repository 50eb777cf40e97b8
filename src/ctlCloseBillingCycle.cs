/*
 * Shows the closing date, reference and filter fields for closing a billing cycle, with
 * resource-based labels and filter choices loaded at construction; Init must supply the business
 * object before Open binds it.
 */
using MELDADEX.AR.Common;
using MELDADEX.RMS.AR.BO;
using MELDADEX.APP.Forms;
using MELDADEX.APP.Resources;

namespace MELDADEX.RMS.AR.Forms
{
    public partial class ctlCloseBillingCycle : System.Windows.Forms.UserControl
    {
        private IModuleContext _CTX;
        private paCloseBillingCycle _BO;

        public ctlCloseBillingCycle()
        {
            InitializeComponent();

            //VALUES
            FormOptionText.StringToValueListCollection(cmbFilter.Items, rhPeriodicActivity.Option.FilterType);

            DisplayText();
        }

        private void DisplayText()
        {
            lblClosingDate.Text = AppResource.COL_CLOSING_DATE + ":";
            lblReference.Text = AppResource.COL_REF + ":";
            lblFilter.Text = AppResource.LBL_FILTER + ":";
        }

        public void Init(IModuleContext CTX, paCloseBillingCycle BO)
        {
            _CTX = CTX;
            _BO = BO;
        }

        public void Open()
        {
            // Sets the filter type before binding so the control shows it on opening; Open throws
            // if Init has not run first.
            _BO.FilterType = 1;
            CloseBillBindingSource.DataSource = _BO;
        }
    }
}
