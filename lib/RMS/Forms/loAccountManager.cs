/*
 * Gives its base class the query that reads each account manager's ID, code, name, inactive flag,
 * phone, mobile and e-mail from the account manager table.
 */
using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.RMS.AR.BO;

namespace MELDADEX.RMS.Forms
{
	/// <summary>The account managers by ID.</summary>
	public class loAccountManager : loBase<lorAccountManager>
	{
		public loAccountManager(IBusinessContext context)
			: base(context)
		{
		}

		protected override string SelectSql
		{
			get { return "SELECT [ID], [Code], [Name], [Inactive], [PhoneNumber], [MobileNumber], [EMail] FROM " + borAccountManager.TABLE_NAME; }
		}
	}
}
