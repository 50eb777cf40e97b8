/*
 * Lists the finance charges through the lookup list base, bound to the finance charge table.
 */
using MELDADEX.APP.BO;
using MELDADEX.AR.Common;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>The finance charges.</summary>
	public class boFinanceChargeList : boLookupList<borFinanceCharge, borFinanceChargeEditMode>
	{
		public boFinanceChargeList(BusinessContext context)
			: base(context, rhFinanceCharge.TableName)
		{
		}
	}
}
