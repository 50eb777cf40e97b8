/*
 * Builds the aging report in two passes: every account that is not deleted gets a row in account
 * number order, then each open ledger entry with a balance, posted up to the closing date, is
 * added to its account's row in one bucket by its days past due. The rows are then filtered by
 * Include. Entries of accounts without a row (deleted ones) are skipped.
 */
using System;
using System.Collections.Generic;
using System.Data;

using MELDADEX.APP.Common;
using MELDADEX.APP.DB;
using MELDADEX.AR.AddIn;
using MELDADEX.AR.Common;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// The account aging report: what each account has open at the closing date, by how long it
	/// is past due (current, 1-30, 31-60, 61-90 and over 90 days). Open credits count as current.
	/// </summary>
	public class roAccountAging : roReportBase
	{
		public static string REPORT_NAME
		{
			get { return "Account Aging"; }
		}

		/// <summary>The texts of AccountAgingInclude (the option panel's combo).</summary>
		public static string REPORT_INCLUDE
		{
			get { return "AllAccounts=All Accounts|WithBalance=Accounts with a Balance|PastDue=Accounts Past Due"; }
		}

		/// <summary>A line of the report.</summary>
		public class Row
		{
			public string Number { get; set; }
			public string Name { get; set; }
			public decimal Current { get; set; }
			public decimal Days30 { get; set; }
			public decimal Days60 { get; set; }
			public decimal Days90 { get; set; }
			public decimal Over90 { get; set; }
			public decimal Balance { get; set; }
		}

		public roAccountAging(IBusinessContext context)
			: base(context)
		{
			ClosingDate = DateTime.Today;
			Include = AccountAgingInclude.WithBalance;
		}

		public DateTime ClosingDate { get; set; }

		public AccountAgingInclude Include { get; set; }

		public override int ReportID
		{
			get { return ResArReport.ACCOUNT_AGING; }
		}

		public override object GetData()
		{
			DateTime closing = ClosingDate.Date;
			var rows = new List<Row>();
			// Holds the same Row objects as rows, so filling them by account ID keeps the list's
			// number order.
			var byAccount = new Dictionary<int, Row>();
			foreach (DataRow data in DB.Query("SELECT [ID], [Number], [Name] FROM AR_Account WHERE [Status] <> @p0 ORDER BY [Number]", (int)AccountStatus.Deleted).Rows)
			{
				var row = new Row { Number = Convert.ToString(data["Number"]), Name = Convert.ToString(data["Name"]) };
				rows.Add(row);
				byAccount[Convert.ToInt32(data["ID"])] = row;
			}

			// The bound is the day after closing with <, so entries posted at any time on the
			// closing day count; an entry without a due date ages from its posting date.
			DataTable open = DB.Query("SELECT [AccountID], [Balance], COALESCE([DueDate], [PostingDate]) AS Due FROM AR_Ledger WHERE [Open] = 1 AND [Balance] <> 0 AND [PostingDate] < @p0", closing.AddDays(1));
			foreach (DataRow entry in open.Rows)
			{
				Row row;
				if (!byAccount.TryGetValue(Convert.ToInt32(entry["AccountID"]), out row))
					continue;
				decimal amount = Convert.ToDecimal(entry["Balance"]);
				// For example, due 45 days before closing gives 45 and lands in Days60; due on or
				// after closing gives 0 or less and lands in Current.
				int days = (closing - Convert.ToDateTime(entry["Due"]).Date).Days;
				// A credit stays in Current however old it is, so the aged buckets only ever
				// receive positive amounts.
				if (amount < 0m || days <= 0) row.Current += amount;
				else if (days <= 30) row.Days30 += amount;
				else if (days <= 60) row.Days60 += amount;
				else if (days <= 90) row.Days90 += amount;
				else row.Over90 += amount;
				row.Balance += amount;
			}

			// PastDue looks only at the aged buckets, so an account still counts as past due when
			// credits in Current cancel out its balance.
			return rows.FindAll(row =>
				Include == AccountAgingInclude.AllAccounts
				|| (Include == AccountAgingInclude.WithBalance && row.Balance != 0m)
				|| (Include == AccountAgingInclude.PastDue && row.Days30 + row.Days60 + row.Days90 + row.Over90 > 0m));
		}
	}
}
