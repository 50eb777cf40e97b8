using System;
using System.Collections.Generic;
using System.Data;

using MELDADEX.APP.Common;
using MELDADEX.APP.Core.Shared;
using MELDADEX.AR.AddIn;
using MELDADEX.AR.BO;
using MELDADEX.AR.Common;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// The customer statement report: for each account with entries between the two dates (and,
	/// with AllCustomers, each account with a balance), its balance at the start, its entries and
	/// its balance at the end, whether the billing cycle closed them or not.
	/// </summary>
	public class roCustomerStatement : roReportBase
	{
		public static string REPORT_NAME
		{
			get { return "Customer Statement"; }
		}

		public roCustomerStatement(IBusinessContext context)
			: base(context)
		{
			ClosingDate = DateTime.Today;
			StartingDate = new DateTime(ClosingDate.Year, ClosingDate.Month, 1);
		}

		public DateTime StartingDate { get; set; }

		public DateTime ClosingDate { get; set; }

		/// <summary>Also list the accounts with a balance but no entries in the period.</summary>
		public bool AllCustomers { get; set; }

		public override int ReportID
		{
			get { return ResArReport.CUSTOMER_STATEMENT; }
		}

		public override object GetData()
		{
			DateTime starting = StartingDate.Date, closing = ClosingDate.Date;
			DataTable accounts = DB.Query(
				"SELECT a.[ID] FROM AR_Account a WHERE a.[Status] <> @p3 AND (" +
				"EXISTS (SELECT 1 FROM AR_Ledger l WHERE l.[AccountID] = a.[ID] AND l.[PostingDate] >= @p0 AND l.[PostingDate] < @p1) " +
				"OR (@p2 = 1 AND COALESCE((SELECT SUM(l.[Amount]) FROM AR_Ledger l WHERE l.[AccountID] = a.[ID] AND l.[PostingDate] < @p1), 0) <> 0)) " +
				"ORDER BY a.[Number]", starting, closing.AddDays(1), AllCustomers ? 1 : 0, (int)AccountStatus.Deleted);

			var generator = new roStatementBase(Context);
			var data = new datPrintStatement { Mode = StatementPrintMode.StatementDateInterval, StartingDate = starting, ClosingDate = closing };
			var statements = new List<rorStatementBase>();
			foreach (DataRow account in accounts.Rows)
			{
				List<rorStatementBase> statement = generator.Generate(data, Convert.ToInt32(account["ID"]));
				if (statement != null)
					statements.AddRange(statement);
			}
			return statements;
		}
	}
}
