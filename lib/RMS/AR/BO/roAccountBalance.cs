using System;
using System.Collections.Generic;
using System.Data;

using MELDADEX.APP.Common;
using MELDADEX.AR.AddIn;
using MELDADEX.AR.Common;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// The account balance report: each account's balance (the sum of its ledger), the part of it
	/// that is due today, its last closing balance and credit limit.
	/// </summary>
	public class roAccountBalance : roReportBase
	{
		public static string REPORT_NAME
		{
			get { return "Account Balance"; }
		}

		/// <summary>A line of the report.</summary>
		public class Row
		{
			public string Number { get; set; }
			public string Name { get; set; }
			public string Status { get; set; }
			public decimal CreditLimit { get; set; }
			public decimal ClosingBalance { get; set; }
			public decimal Balance { get; set; }
			/// <summary>What is open and due today or before.</summary>
			public decimal BalanceDue { get; set; }
		}

		public roAccountBalance(IBusinessContext context)
			: base(context)
		{
		}

		/// <summary>Also list accounts whose balance is zero.</summary>
		public bool AllAccounts { get; set; }

		public override int ReportID
		{
			get { return ResArReport.ACCOUNT_BALANCE; }
		}

		public override object GetData()
		{
			DataTable table = DB.Query(
				"SELECT a.[Number], a.[Name], a.[Status], a.[CreditLimit], a.[ClosingBalance], " +
				"COALESCE((SELECT SUM(l.[Amount]) FROM AR_Ledger l WHERE l.[AccountID] = a.[ID]), 0) AS Balance, " +
				"COALESCE((SELECT SUM(l.[Balance]) FROM AR_Ledger l WHERE l.[AccountID] = a.[ID] AND l.[Open] = 1 AND COALESCE(l.[DueDate], l.[PostingDate]) < @p0), 0) AS BalanceDue " +
				"FROM AR_Account a WHERE a.[Status] <> @p1 ORDER BY a.[Number]", DateTime.Today.AddDays(1), (int)AccountStatus.Deleted);

			var rows = new List<Row>();
			foreach (DataRow data in table.Rows)
			{
				var row = new Row
				{
					Number = Convert.ToString(data["Number"]),
					Name = Convert.ToString(data["Name"]),
					Status = OptionText.GetText(rhAccount.Option.Text.Status(false), (AccountStatus)Convert.ToInt32(data["Status"])),
					CreditLimit = Convert.ToDecimal(data["CreditLimit"]),
					ClosingBalance = Convert.ToDecimal(data["ClosingBalance"]),
					Balance = Convert.ToDecimal(data["Balance"]),
					BalanceDue = Convert.ToDecimal(data["BalanceDue"])
				};
				if (AllAccounts || row.Balance != 0m)
					rows.Add(row);
			}
			return rows;
		}
	}
}
