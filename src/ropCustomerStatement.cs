/*
 * Report options panel for customer statements: two date editors and a checkbox bound through
 * recSource to a roCustomerStatement.
 */
#region using directives

using System.ComponentModel;
using System.Windows.Forms;
using MELDADEX.APP.Forms;
using MELDADEX.APP.Resources;
using MELDADEX.RMS.AR.BO;

#endregion

namespace MELDADEX.RMS.AR.Forms
{
    [ToolboxItem(false)]
    public partial class ropCustomerStatement : ctlReportOptions
    {
        public ropCustomerStatement()
        {
            InitializeComponent();
        }
    }
}
