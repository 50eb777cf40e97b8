using System.Collections.Generic;
using System.Data;

using MELDADEX.APP.BO;
using MELDADEX.AR.BO;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// The account list: every account with its billing account's number, as the view lets them
	/// through (status, role and billing account filters; the store on a headquarters database).
	/// </summary>
	public class boAccountList : boListBase<borAccountList>
	{
		public boAccountList(BusinessContext context)
			: base(context)
		{
		}

		protected override string SelectSql(List<object> args)
		{
			return borAccountBase.SELECT_SQL;
		}

		protected override string OrderBy
		{
			get { return "[Number]"; }
		}

		protected override borAccountList CreateRow(DataRow row)
		{
			var account = new borAccountList(Context);
			account.Load(row);
			return account;
		}

		/// <summary>Deletes the account: it gets the Deleted status and leaves the list.</summary>
		public override void Delete(int ID)
		{
			ObjectFactory.GetObject<boAccount>(Context).Delete(ID);
			RemoveRow(ID);
		}
	}
}
