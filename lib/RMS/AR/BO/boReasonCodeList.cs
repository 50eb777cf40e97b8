/*
 * Lists the reason codes through the lookup list base, bound to the reason code table.
 */
using MELDADEX.APP.BO;
using MELDADEX.AR.Common;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>The reason codes.</summary>
	public class boReasonCodeList : boLookupList<borReasonCode, borReasonCodeEditMode>
	{
		public boReasonCodeList(BusinessContext context)
			: base(context, rhReasonCode.TableName)
		{
		}
	}
}
