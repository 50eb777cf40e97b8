using System.Collections.Generic;
using System.Data;

using MELDADEX.APP.BO;
using MELDADEX.APP.Forms;
using MELDADEX.AR.AddIn;
using MELDADEX.AR.BO;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// The search of the create-account wizard: the accounts (not deleted) that match every
	/// condition of the contact page.
	/// </summary>
	public class boAccountFind : boListBase<borAccountList>
	{
		private rrFilterConditionSql[] filters = new rrFilterConditionSql[0];

		public boAccountFind(BusinessContext context)
			: base(context)
		{
		}

		/// <summary>Reads the accounts that match all the conditions (on the columns of AR_Account).</summary>
		public void Open(rrFilterConditionSql[] filters)
		{
			this.filters = filters ?? new rrFilterConditionSql[0];
			Load();
		}

		protected override string SelectSql(List<object> args)
		{
			args.Add((int)AccountStatus.Deleted);
			string sql = "SELECT * FROM (" + borAccountBase.SELECT_SQL + ") AS f WHERE [Status] <> @p0";
			foreach (rrFilterConditionSql filter in filters)
				if (filter != null) sql += " AND " + filter.ToSql(args);
			return sql;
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
