/*
 * Copies the phone, mobile and fax strings given to the account card form into its account edit
 * object, one setter per value, with no checks or formatting.
 */
using System.Net.Http;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Infragistics.Win.UltraWinGrid;
using MELDADEX.APP.Forms;
using MELDADEX.AR.Common;
using MELDADEX.RMS.AR.BO;
using MELDADEX.RMS.BO;
using MELDADEX.RMS.Common;
using MELDADEX.RMS.Forms;
using MELDADEX.RMSPOP.Forms;

namespace MELDADEX.RMS.AR.Forms
{
    public partial class frmAccountCard : frmBaseCardRec, IParentForm
    {
        /// <summary>
        /// Must be assigned before any of the setters runs, since each one writes straight into
        /// this object and a null value would throw.
        /// </summary>
        private borAccountEdit accountEdit;

        private void SetAddressPhone(string phone)
        {
            this.accountEdit.AddressPhone = phone;
        }

        private void SetAddressMobile(string mobile)
        {
            this.accountEdit.AddressMobile = mobile;
        }

        private void SetAddressFax(string fax)
        {
            this.accountEdit.AddressFax = fax;
        }
    }
}
