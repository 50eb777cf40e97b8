using System;
using System.Collections.Generic;

using MELDADEX.AR.DB;

namespace MELDADEX.APP.Core.Shared
{
	/// <summary>
	/// A statement's data: the account's header, the balance before and after the period and the
	/// account's ledger lines of the period, each with the running balance.
	/// </summary>
	public class rorStatementBase
	{
		/// <summary>A ledger line of the statement.</summary>
		public class Line
		{
			public DateTime PostingDate { get; set; }
			public DateTime? DueDate { get; set; }
			public AccountLedgerType LedgerType { get; set; }
			public AccountDocumentType DocumentType { get; set; }
			public string Reference { get; set; }
			public string Description { get; set; }
			public decimal Amount { get; set; }
			/// <summary>The account's balance after this line.</summary>
			public decimal Balance { get; set; }
		}

		public rorStatementBase()
		{
			Lines = new List<Line>();
		}

		public int AccountID { get; set; }
		public string AccountNumber { get; set; }
		public string AccountName { get; set; }
		/// <summary>The postal address, one line per part.</summary>
		public string Address { get; set; }
		public string EMail { get; set; }

		/// <summary>The statement's number (0 for a statement of a date interval).</summary>
		public int StatementNumber { get; set; }
		public DateTime StartingDate { get; set; }
		public DateTime ClosingDate { get; set; }
		public decimal OpeningBalance { get; set; }
		public decimal ClosingBalance { get; set; }
		/// <summary>The dunning notice for how long the oldest amount is past due.</summary>
		public string Notice { get; set; }

		public List<Line> Lines { get; private set; }

		/// <summary>
		/// Fills a statement of the sample account acc (the designer's) with sample lines, so that
		/// a template can be designed on data that looks like a statement.
		/// </summary>
		public void PrepareDummyData(int acc)
		{
			if (AccountID != acc)
				return;
			if (string.IsNullOrEmpty(AccountName) || AccountName.StartsWith("DEMO", StringComparison.OrdinalIgnoreCase))
				AccountName = "Sample Account";
			if (string.IsNullOrEmpty(Address))
				Address = "1 Sample Street" + Environment.NewLine + "Sample Town 12345";
			if (Lines.Count > 0)
				return;
			DateTime day = StartingDate == DateTime.MinValue ? ClosingDate.AddMonths(-1).AddDays(1) : StartingDate;
			decimal balance = OpeningBalance;
			Lines.Add(new Line { PostingDate = day, DueDate = day.AddDays(30), LedgerType = AccountLedgerType.Charge, DocumentType = AccountDocumentType.Invoice, Reference = "1001", Description = "Sample sale", Amount = 150m, Balance = balance += 150m });
			Lines.Add(new Line { PostingDate = day.AddDays(10), LedgerType = AccountLedgerType.Payment, DocumentType = AccountDocumentType.Payment, Reference = "2001", Description = "Sample payment", Amount = -50m, Balance = balance -= 50m });
			ClosingBalance = balance;
		}
	}
}
