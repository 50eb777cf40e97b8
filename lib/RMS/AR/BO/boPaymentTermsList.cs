/*
 * Lists the payment terms through the lookup list base, bound to the payment terms table.
 */
using MELDADEX.APP.BO;
using MELDADEX.AR.Common;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>The payment terms.</summary>
	public class boPaymentTermsList : boLookupList<borPaymentTerms, borPaymentTermEditMode>
	{
		public boPaymentTermsList(BusinessContext context)
			: base(context, rhPaymentTerms.TableName)
		{
		}
	}
}
