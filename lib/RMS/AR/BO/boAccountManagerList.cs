/*
 * Lists the account managers through the lookup list base, bound to the managers' table name.
 */
using MELDADEX.APP.BO;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>The account managers.</summary>
	public class boAccountManagerList : boLookupList<borAccountManager, borAccountManagerEditMode>
	{
		public boAccountManagerList(BusinessContext context)
			: base(context, borAccountManager.TABLE_NAME)
		{
		}
	}
}
