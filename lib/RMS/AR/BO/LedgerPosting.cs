using System;
using System.Collections.Generic;
using System.Data;

using MySqlConnector;

using MELDADEX.APP.DB;
using MELDADEX.AR.Common;
using MELDADEX.RMS.BO;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// The writes of one posting, all in one database transaction: ledger entries with their
	/// details, applications and their unapply, reversals, and the balances of the accounts.
	/// The balance of an entry is always the sum of its details; an entry closes (Open 0) when its
	/// balance reaches 0 and opens again when it leaves 0. (ClosingDate is the billing cycle's:
	/// the close of the statement the entry went into.)
	/// </summary>
	internal class LedgerPosting : IDisposable
	{
		static readonly string LEDGER = "[" + rhAccountLedger.TableName + "]";
		static readonly string DETAIL = "[" + rhAccountLedgerDetail.TableName + "]";
		static readonly string ACCOUNT = "[" + rhAccount.TableName + "]";

		readonly DatabaseScope scope;
		readonly MySqlConnection conn;
		readonly MySqlTransaction tx;

		public LedgerPosting(DatabaseScope scope)
		{
			this.scope = scope;
			conn = scope.Open();
			tx = conn.BeginTransaction();
		}

		public int JournalID { get; set; }
		public DateTime PostingDate { get; set; }
		public string Reference { get; set; }

		public void Commit()
		{
			tx.Commit();
		}

		public void Dispose()
		{
			tx.Dispose();
			conn.Dispose();
		}

		public int Execute(string sql, params object[] args)
		{
			using (MySqlCommand cmd = scope.Command(conn, sql, args))
			{
				cmd.Transaction = tx;
				return cmd.ExecuteNonQuery();
			}
		}

		public int Insert(string sql, params object[] args)
		{
			using (MySqlCommand cmd = scope.Command(conn, sql, args))
			{
				cmd.Transaction = tx;
				cmd.ExecuteNonQuery();
				return (int)cmd.LastInsertedId;
			}
		}

		public DataTable Query(string sql, params object[] args)
		{
			using (MySqlCommand cmd = scope.Command(conn, sql, args))
			{
				cmd.Transaction = tx;
				using (MySqlDataReader reader = cmd.ExecuteReader())
				{
					var table = new DataTable();
					table.Load(reader);
					return table;
				}
			}
		}

		/// <summary>The entry of this ID (read inside the transaction, locked for it); null if none.</summary>
		public DataRow Entry(int id)
		{
			DataTable table = Query("SELECT * FROM " + LEDGER + " WHERE [ID] = @p0 FOR UPDATE", id);
			return table.Rows.Count == 0 ? null : table.Rows[0];
		}

		/// <summary>Writes a detail of an entry and moves the entry's balance by its amount.</summary>
		public int AddDetail(int entryID, AccountLedgerDetailType type, decimal amount, int appliedEntryID)
		{
			int id = Insert("INSERT INTO " + DETAIL + " ([LedgerEntryID], [JournalID], [PostingDate], [DetailType], [Reference], [Amount], "
				+ "[AmountLCY], [AmountACY], [AppliedEntryID], [UnapplyEntryID], [UnapplyReasonID], [LastUpdated]) "
				+ "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p5, @p5, @p6, 0, 0, @p7)",
				entryID, JournalID, PostingDate, (int)type, Reference ?? string.Empty, amount, appliedEntryID, DateTime.Now);
			if (type != AccountLedgerDetailType.Initial)
				MoveBalance(entryID, amount);
			return id;
		}

		void MoveBalance(int entryID, decimal amount)
		{
			Execute("UPDATE " + LEDGER + " SET [Balance] = [Balance] + @p0, [LastUpdated] = @p2 WHERE [ID] = @p1", amount, entryID, DateTime.Now);
			Execute("UPDATE " + LEDGER + " SET [Open] = CASE WHEN [Balance] = 0 THEN 0 ELSE 1 END WHERE [ID] = @p0", entryID);
		}

		/// <summary>
		/// Applies amount (a positive part of both balances) of the entry sourceID to the entry
		/// targetID: each balance moves toward 0 by amount. Returns the amount applied.
		/// </summary>
		public decimal Apply(int sourceID, int targetID, decimal amount)
		{
			DataRow source = Entry(sourceID);
			DataRow target = Entry(targetID);
			if (source == null || target == null)
				throw new InvalidOperationException("The entry to apply is no longer in the ledger.");
			decimal sourceBalance = (decimal)source["Balance"];
			decimal targetBalance = (decimal)target["Balance"];
			if (Math.Sign(sourceBalance) * Math.Sign(targetBalance) >= 0)
				throw new InvalidOperationException("Only a debit and a credit can be applied to each other.");
			amount = Math.Min(Math.Abs(amount), Math.Min(Math.Abs(sourceBalance), Math.Abs(targetBalance)));
			if (amount == 0)
				return 0;
			AddDetail(sourceID, AccountLedgerDetailType.Application, -Math.Sign(sourceBalance) * amount, targetID);
			AddDetail(targetID, AccountLedgerDetailType.Application, -Math.Sign(targetBalance) * amount, sourceID);
			return amount;
		}

		/// <summary>
		/// Applies what is open of the entry sourceID to the open entries of the other sign of its
		/// billing account posted by the posting date, oldest first (entries on hold are left).
		/// </summary>
		public void ApplyOldest(int sourceID)
		{
			DataRow source = Entry(sourceID);
			decimal open = Math.Abs((decimal)source["Balance"]);
			string sign = (decimal)source["Balance"] > 0 ? "<" : ">";
			DataTable targets = Query("SELECT [ID] FROM " + LEDGER + " WHERE [AccountID] = @p0 AND [Open] = 1 AND [Balance] " + sign + " 0 "
				+ "AND [HoldReasonID] = 0 AND [ID] <> @p1 AND [PostingDate] <= @p2 ORDER BY [PostingDate], [ID]",
				source["AccountID"], sourceID, PostingDate);
			foreach (DataRow target in targets.Rows)
			{
				if (open <= 0)
					break;
				open -= Apply(sourceID, Convert.ToInt32(target["ID"]), open);
			}
		}

		/// <summary>
		/// Undoes the application detail applicationID and its other half: writes their reverse
		/// details and marks both as unapplied with the reason.
		/// </summary>
		public void Unapply(int applicationID, int reasonID)
		{
			DataTable table = Query("SELECT * FROM " + DETAIL + " WHERE [ID] = @p0 FOR UPDATE", applicationID);
			if (table.Rows.Count == 0)
				throw new InvalidOperationException("The application is no longer in the ledger.");
			DataRow detail = table.Rows[0];
			if (Convert.ToInt32(detail["UnapplyEntryID"]) != 0)
				throw new InvalidOperationException("The application has already been unapplied.");
			int entryID = Convert.ToInt32(detail["LedgerEntryID"]);
			int otherID = Convert.ToInt32(detail["AppliedEntryID"]);
			decimal amount = (decimal)detail["Amount"];

			object other = Scalar("SELECT [ID] FROM " + DETAIL + " WHERE [LedgerEntryID] = @p0 AND [AppliedEntryID] = @p1 AND [JournalID] = @p2 "
				+ "AND [DetailType] = @p3 AND [UnapplyEntryID] = 0 AND [Amount] = @p4 ORDER BY [ID] LIMIT 1",
				otherID, entryID, detail["JournalID"], (int)AccountLedgerDetailType.Application, -amount);

			int reverse = AddDetail(entryID, AccountLedgerDetailType.Unapply, -amount, otherID);
			Execute("UPDATE " + DETAIL + " SET [UnapplyEntryID] = @p0, [UnapplyReasonID] = @p1, [LastUpdated] = @p3 WHERE [ID] = @p2",
				reverse, reasonID, applicationID, DateTime.Now);
			if (other != null)
			{
				int otherReverse = AddDetail(otherID, AccountLedgerDetailType.Unapply, amount, entryID);
				Execute("UPDATE " + DETAIL + " SET [UnapplyEntryID] = @p0, [UnapplyReasonID] = @p1, [LastUpdated] = @p3 WHERE [ID] = @p2",
					otherReverse, reasonID, Convert.ToInt32(other), DateTime.Now);
			}
		}

		object Scalar(string sql, params object[] args)
		{
			using (MySqlCommand cmd = scope.Command(conn, sql, args))
			{
				cmd.Transaction = tx;
				object value = cmd.ExecuteScalar();
				return value == DBNull.Value ? null : value;
			}
		}

		/// <summary>
		/// Moves the balances of the accounts by amount: Balance of the billing account accountID,
		/// CustomerBalance of the account customerID the entry was registered for.
		/// </summary>
		public void MoveAccounts(int accountID, int customerID, decimal amount)
		{
			Execute("UPDATE " + ACCOUNT + " SET [Balance] = [Balance] + @p0, [LastUpdated] = @p2 WHERE [ID] = @p1", amount, accountID, DateTime.Now);
			Execute("UPDATE " + ACCOUNT + " SET [CustomerBalance] = [CustomerBalance] + @p0, [LastUpdated] = @p2 WHERE [ID] = @p1", amount, customerID, DateTime.Now);
		}

		/// <summary>Sets BalanceDue of both accounts to what of their open entries is due by today.</summary>
		public void RefreshBalanceDue(int accountID, int customerID)
		{
			Execute("UPDATE " + ACCOUNT + " SET [BalanceDue] = (SELECT COALESCE(SUM([Balance]), 0) FROM " + LEDGER
				+ " WHERE [AccountID] = @p0 AND [Open] = 1 AND ([DueDate] IS NULL OR [DueDate] <= @p1)) WHERE [ID] = @p0", accountID, DateTime.Today);
			if (customerID != accountID)
				Execute("UPDATE " + ACCOUNT + " SET [BalanceDue] = (SELECT COALESCE(SUM([Balance]), 0) FROM " + LEDGER
					+ " WHERE [CustomerID] = @p0 AND [Open] = 1 AND ([DueDate] IS NULL OR [DueDate] <= @p1)) WHERE [ID] = @p0", customerID, DateTime.Today);
		}
	}
}
