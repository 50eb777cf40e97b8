using MELDADEX.APP.BO;
using MELDADEX.AR.BO;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>A row of the account list (boAccountList) and of the account search (boAccountFind).</summary>
	public class borAccountList : borAccountBase
	{
		public borAccountList(BusinessContext context)
			: base(context)
		{
		}
	}
}
