using System.Collections.Generic;
using System.Data;

using MELDADEX.APP.BO;
using MELDADEX.AR.Common;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// The statements (AR_Statement); the statement list form filters them on AccountID and on
	/// ClosingDate (the view's FilterColumn).
	/// </summary>
	public class boAccountStatementList : boListBase<borAccountStatementBase>
	{
		public boAccountStatementList(BusinessContext context)
			: base(context)
		{
		}

		protected override string SelectSql(List<object> args)
		{
			return "SELECT [ID], [AccountID], [Number], [ClosingDate], [ClosingBalance], [PreviousDate], [PrintCount], [Voided], [FinChargeID], [Reference], [LastUpdated] FROM " + rhAccountStatement.TableName;
		}

		protected override string OrderBy
		{
			get { return "[ClosingDate] DESC, [ID] DESC"; }
		}

		protected override borAccountStatementBase CreateRow(DataRow row)
		{
			var record = new borAccountStatementBase(Context);
			record.Load(row);
			return record;
		}

		/// <summary>Purges the statement (the ledger entries it listed stay closed).</summary>
		public override void Delete(int ID)
		{
			DB.Execute("DELETE FROM " + rhAccountStatement.TableName + " WHERE [ID] = @p0", ID);
			RemoveRow(ID);
		}
	}
}
