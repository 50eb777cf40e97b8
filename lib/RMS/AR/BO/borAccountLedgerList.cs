using MELDADEX.APP.BO;
using MELDADEX.AR.BO;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>A row of the ledger list: the entry with the number and name of its customer account.</summary>
	public class borAccountLedgerList : borAccountLedgerBase
	{
		public borAccountLedgerList(BusinessContext context)
			: base(context)
		{
			CustomerCode = CustomerName = string.Empty;
		}

		public string CustomerCode { get; set; }
		public string CustomerName { get; set; }
	}
}
