/*
 * Builds one printable account statement. Generate reads the account row, then builds the body in
 * one of two ways: from a stored statement record and the ledger entries its cycle closed, or from
 * the ledger entries posted in a date range. It then adds the account header and a dunning notice.
 * Both paths set the opening balance before calling AddLines, which derives each line's running
 * balance from it. All reads go through the context's default database scope, and a missing
 * account or statement yields null instead of a list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

using MELDADEX.APP.Common;
using MELDADEX.APP.Core.Shared;
using MELDADEX.APP.DB;
using MELDADEX.AR.BO;
using MELDADEX.AR.DB;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// The standard statement: the account's header and its ledger lines. A recorded statement
	/// (by closing date, by number, or as the billing cycle recorded it) lists the entries that
	/// its cycle closed and ends on its closing balance; a date interval lists the entries posted
	/// between the two dates.
	/// </summary>
	public class roStatementBase : IStatementGenerator
	{
		readonly IBusinessContext context;

		public roStatementBase(IBusinessContext ctx)
		{
			if (ctx == null) throw new ArgumentNullException("ctx");
			context = ctx;
		}

		DatabaseScope DB
		{
			get { return context.Database.DefaultScope; }
		}

		public List<rorStatementBase> Generate(datPrintStatement Statement, int AccountID)
		{
			if (Statement == null) throw new ArgumentNullException("Statement");

			// Only the first matching account row feeds the header; no account means no statement
			// at all.
			DataTable account = DB.Query("SELECT * FROM AR_Account WHERE [ID] = @p0", AccountID);
			if (account.Rows.Count == 0)
				return null;

			rorStatementBase statement;
			// Interval mode drops the time of both dates so whole days are covered; every other
			// mode looks up a stored statement.
			if (Statement.Mode == StatementPrintMode.StatementDateInterval)
				statement = ForInterval(AccountID, Statement.StartingDate.Date, Statement.ClosingDate.Date);
			else
				statement = ForRecorded(AccountID, Statement);
			if (statement == null)
				return null;

			// The header is filled after the body, so it is skipped when no stored statement is
			// found; the notice is aged against the statement's own closing date.
			FillHeader(statement, account.Rows[0]);
			statement.Notice = Notice(AccountID, statement.ClosingDate);
			return new List<rorStatementBase> { statement };
		}

		/// <summary>The recorded statement that datPrintStatement names, or null when there is none.</summary>
		rorStatementBase ForRecorded(int accountID, datPrintStatement data)
		{
			DataTable found;
			// StatementNumber always searches by number and StatementDate always by closing date;
			// any other mode searches by number when one is given and by closing date otherwise.
			// Voided statements are skipped, and the highest ID wins when several match.
			if (data.Mode == StatementPrintMode.StatementNumber || (data.Mode != StatementPrintMode.StatementDate && data.Number != 0))
				found = DB.Query("SELECT * FROM AR_Statement WHERE [AccountID] = @p0 AND [Number] = @p1 AND [Voided] = 0 ORDER BY [ID] DESC", accountID, data.Number);
			else
				found = DB.Query("SELECT * FROM AR_Statement WHERE [AccountID] = @p0 AND DATE([ClosingDate]) = DATE(@p1) AND [Voided] = 0 ORDER BY [ID] DESC", accountID, data.ClosingDate);
			if (found.Rows.Count == 0)
				return null;

			DataRow row = found.Rows[0];
			DateTime closing = Convert.ToDateTime(row["ClosingDate"]).Date;
			DateTime? previous = row["PreviousDate"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(row["PreviousDate"]).Date;

			var statement = new rorStatementBase
			{
				AccountID = accountID,
				StatementNumber = Convert.ToInt32(row["Number"]),
				ClosingDate = closing,
				ClosingBalance = Convert.ToDecimal(row["ClosingBalance"]),
			};
			// The entries that this statement's cycle closed.
			DataTable lines = DB.Query("SELECT * FROM AR_Ledger WHERE [AccountID] = @p0 AND DATE([ClosingDate]) = DATE(@p1) ORDER BY [PostingDate], [ID]", accountID, closing);
			decimal total = 0m;
			foreach (DataRow line in lines.Rows)
				total += Convert.ToDecimal(line["Amount"]);
			// The opening balance is worked back from the stored closing balance: closing 500 with
			// lines of 200 and -50 gives 500 - 150 = 350, so the last running balance lands back
			// on 500.
			statement.OpeningBalance = statement.ClosingBalance - total;
			// The period starts the day after the previous statement closed; without one, on the
			// first line's posting day, or on the closing day when there are no lines.
			statement.StartingDate = previous.HasValue ? previous.Value.AddDays(1)
				: (lines.Rows.Count > 0 ? Convert.ToDateTime(lines.Rows[0]["PostingDate"]).Date : closing);
			AddLines(statement, lines);
			return statement;
		}

		/// <summary>The entries posted from starting to closing (both days included).</summary>
		rorStatementBase ForInterval(int accountID, DateTime starting, DateTime closing)
		{
			// The opening balance is the sum of every entry posted before the starting day.
			var statement = new rorStatementBase
			{
				AccountID = accountID,
				StartingDate = starting,
				ClosingDate = closing,
				OpeningBalance = Convert.ToDecimal(DB.Scalar("SELECT COALESCE(SUM([Amount]), 0) FROM AR_Ledger WHERE [AccountID] = @p0 AND [PostingDate] < @p1", accountID, starting)),
			};
			// The upper bound is the day after closing, taken exclusively, so entries at any time
			// on the closing day are included.
			DataTable lines = DB.Query("SELECT * FROM AR_Ledger WHERE [AccountID] = @p0 AND [PostingDate] >= @p1 AND [PostingDate] < @p2 ORDER BY [PostingDate], [ID]", accountID, starting, closing.AddDays(1));
			AddLines(statement, lines);
			// With no lines the closing balance equals the opening balance; otherwise it is the
			// last running balance.
			statement.ClosingBalance = statement.Lines.Count == 0 ? statement.OpeningBalance : statement.Lines[statement.Lines.Count - 1].Balance;
			return statement;
		}

		static void AddLines(rorStatementBase statement, DataTable lines)
		{
			// OpeningBalance must be set before this is called: with opening 100 and amounts 30
			// then -20, the lines show balances 130 and 110.
			decimal balance = statement.OpeningBalance;
			foreach (DataRow row in lines.Rows)
			{
				decimal amount = Convert.ToDecimal(row["Amount"]);
				balance += amount;
				statement.Lines.Add(new rorStatementBase.Line
				{
					PostingDate = Convert.ToDateTime(row["PostingDate"]),
					DueDate = row["DueDate"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(row["DueDate"]),
					LedgerType = (AccountLedgerType)Convert.ToInt32(row["LedgerType"]),
					DocumentType = (AccountDocumentType)Convert.ToInt32(row["DocumentType"]),
					Reference = Convert.ToString(row["Reference"]),
					Description = Convert.ToString(row["Description"]),
					Amount = amount,
					Balance = balance
				});
			}
		}

		static void FillHeader(rorStatementBase statement, DataRow account)
		{
			statement.AccountNumber = Text(account, "Number");
			statement.AccountName = Text(account, "Name");
			statement.EMail = Text(account, "StatementAddress");
			// An empty statement address falls back to the account's e-mail column.
			if (statement.EMail.Length == 0)
				statement.EMail = Text(account, "AddressEMail");

			var address = new StringBuilder();
			// City, state and zip share one line; empty parts are skipped and the rest are joined
			// with newlines, so the address has no blank lines.
			foreach (string line in new[]
			{
				Text(account, "AddressLine1"),
				Text(account, "AddressLine2"),
				(Text(account, "AddressCity") + " " + Text(account, "AddressState") + " " + Text(account, "AddressZip")).Trim(),
				Text(account, "AddressCountry")
			})
			{
				if (line.Length == 0) continue;
				if (address.Length > 0) address.Append(Environment.NewLine);
				address.Append(line);
			}
			statement.Address = address.ToString();
		}

		/// <summary>The dunning notice for the oldest amount still open and past due at closing.</summary>
		string Notice(int accountID, DateTime closing)
		{
			// Finds the oldest due date among open entries with a positive balance that were
			// posted on or before the closing day and fell due before it.
			object oldest = DB.Scalar("SELECT MIN([DueDate]) FROM AR_Ledger WHERE [AccountID] = @p0 AND [Open] = 1 AND [Balance] > 0 AND [PostingDate] < @p1 AND [DueDate] < @p2",
				accountID, closing.AddDays(1), closing);
			int level = 0;
			if (oldest != null)
			{
				int days = (closing - Convert.ToDateTime(oldest).Date).Days;
				// Days overdue choose the level: a due date 45 days before closing gives level 2,
				// over 90 days gives 4, and level 0 stays when nothing is past due.
				level = days <= 30 ? 1 : days <= 60 ? 2 : days <= 90 ? 3 : 4;
			}
			string notice = context.Storage.Get<StatementSettings>().DunningNotice(level);
			// An empty notice text from the settings is returned as null.
			return string.IsNullOrEmpty(notice) ? null : notice;
		}

		static string Text(DataRow row, string column)
		{
			// A missing column and a database null both give an empty string, so callers can test
			// Length instead of null.
			return row.Table.Columns.Contains(column) && row[column] != DBNull.Value ? Convert.ToString(row[column]).Trim() : string.Empty;
		}
	}
}
