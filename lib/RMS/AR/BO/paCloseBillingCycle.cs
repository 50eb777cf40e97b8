using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

using MELDADEX.APP.BO;
using MELDADEX.APP.Core;
using MELDADEX.APP.DB;
using MELDADEX.AR.AddIn;
using MELDADEX.AR.Common;
using MELDADEX.RMS.Forms;

using MySqlConnector;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// Closes the billing cycle of the accounts that the query selects: each account's ledger
	/// entries posted up to the closing date are closed into a statement (AR_Statement) that
	/// holds the account's balance at the closing date.
	/// </summary>
	public class paCloseBillingCycle : boBase, INotifyPropertyChanged
	{
		DateTime closingDate;
		string reference;
		int filterType;

		public paCloseBillingCycle(BusinessContext context)
			: base(context)
		{
			Table = AccountTable();
			Query = new rrTableQuery(Table);
			SystemDate = DateTime.Today;
			closingDate = SystemDate;
			reference = string.Empty;
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>The accounts' columns that the filters offer.</summary>
		public rrTable Table { get; private set; }

		/// <summary>Selects the accounts to close (the store parameter and the filters).</summary>
		public rrTableQuery Query { get; private set; }

		/// <summary>Today; a closing date after it asks for a confirmation.</summary>
		public DateTime SystemDate { get; private set; }

		public DateTime ClosingDate
		{
			get { return closingDate; }
			set { closingDate = value.Date; OnPropertyChanged("ClosingDate"); }
		}

		/// <summary>The reference the statements of this cycle keep.</summary>
		public string Reference
		{
			get { return reference; }
			set { reference = value ?? string.Empty; OnPropertyChanged("Reference"); }
		}

		/// <summary>0 closes every account, 1 the standard filter's, above 1 the advanced filter's.</summary>
		public int FilterType
		{
			get { return filterType; }
			set { filterType = value; OnPropertyChanged("FilterType"); }
		}

		/// <summary>The defaults: the last closing day of the month (AccountSettings.ClosingDayOfMonth) up to today.</summary>
		public void Init()
		{
			SystemDate = DateTime.Today;
			int day = Context.Storage.Get<AccountSettings>().ClosingDayOfMonth;
			DateTime closing = ClosingDay(SystemDate.Year, SystemDate.Month, day);
			if (closing > SystemDate)
			{
				DateTime before = SystemDate.AddMonths(-1);
				closing = ClosingDay(before.Year, before.Month, day);
			}
			closingDate = closing;
			reference = string.Empty;
			OnPropertyChanged(null);
		}

		/// <summary>
		/// Closes the cycle for each selected account, reporting progress to bgw and stopping when
		/// it is cancelled. Returns the number of accounts closed and of statements made.
		/// </summary>
		public Tuple<int, int> Post(BackgroundWorker bgw)
		{
			var args = new List<object>();
			string sql = Query.Select("SELECT * FROM " + rhAccount.TableName, args);
			DataTable accounts = DB.Query("SELECT [ID], [Status] FROM (" + sql + ") AS a ORDER BY [ID]", args.ToArray());

			int closed = 0, made = 0, percent = 0;
			for (int i = 0; i < accounts.Rows.Count; i++)
			{
				if (bgw != null && bgw.CancellationPending)
					break;

				DataRow account = accounts.Rows[i];
				// Deleted accounts are not closed.
				if (Convert.ToInt32(account["Status"]) != (int)AccountStatus.Deleted)
				{
					int result = CloseAccount(Convert.ToInt32(account["ID"]));
					if (result >= 0) closed++;
					if (result > 0) made++;
				}

				int now = (i + 1) * 100 / accounts.Rows.Count;
				if (bgw != null && bgw.WorkerReportsProgress && now != percent)
					bgw.ReportProgress(percent = now);
			}
			return new Tuple<int, int>(closed, made);
		}

		/// <summary>
		/// Closes one account: -1 when it was already closed at this date or later, 1 when a
		/// statement was made, 0 when there was nothing to state (no entries and no balance).
		/// </summary>
		int CloseAccount(int accountID)
		{
			using (MySqlConnection conn = DB.Open())
			using (MySqlTransaction tx = conn.BeginTransaction())
			{
				DataTable found = RunQuery(conn, tx, "SELECT [ClosingDate], [LastStatement] FROM " + rhAccount.TableName + " WHERE [ID] = @p0 FOR UPDATE", accountID);
				if (found.Rows.Count == 0)
					return -1;
				DataRow account = found.Rows[0];
				DateTime? previous = account["ClosingDate"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(account["ClosingDate"]).Date;
				if (previous.HasValue && previous.Value >= closingDate)
					return -1;

				int lines = RunExecute(conn, tx, "UPDATE " + rhAccountLedger.TableName + " SET [ClosingDate] = @p0 WHERE [AccountID] = @p1 AND [ClosingDate] IS NULL AND [PostingDate] < @p2",
					closingDate, accountID, closingDate.AddDays(1));
				decimal balance = Convert.ToDecimal(RunScalar(conn, tx, "SELECT COALESCE(SUM([Amount]), 0) FROM " + rhAccountLedger.TableName + " WHERE [AccountID] = @p0 AND [ClosingDate] IS NOT NULL", accountID));

				int number = Convert.ToInt32(account["LastStatement"]);
				bool statement = lines > 0 || balance != 0m;
				if (statement)
				{
					number++;
					RunExecute(conn, tx, "INSERT INTO " + rhAccountStatement.TableName + " ([AccountID], [Number], [ClosingDate], [ClosingBalance], [PreviousDate], [PrintCount], [Voided], [FinChargeID], [AuditEntryID], [UserID], [Reference], [LastUpdated]) " +
						"VALUES (@p0, @p1, @p2, @p3, @p4, 0, 0, 0, 0, @p5, @p6, @p7)",
						accountID, number, closingDate, balance, previous, Context.Access == null ? 0 : Context.Access.UserID, reference, DateTime.Now);
				}
				RunExecute(conn, tx, "UPDATE " + rhAccount.TableName + " SET [ClosingDate] = @p0, [ClosingBalance] = @p1, [LastStatement] = @p2, [LastUpdated] = @p3 WHERE [ID] = @p4",
					closingDate, balance, number, DateTime.Now, accountID);
				tx.Commit();
				return statement ? 1 : 0;
			}
		}

		/// <summary>The closing day of a month; day 0 (or one past the month's end) is its last day.</summary>
		static DateTime ClosingDay(int year, int month, int day)
		{
			int last = DateTime.DaysInMonth(year, month);
			return new DateTime(year, month, day <= 0 || day > last ? last : day);
		}

		/// <summary>The accounts table as the filters offer it.</summary>
		internal static rrTable AccountTable()
		{
			return new rrTable(rhAccount.TableName, rhAccount.TableReference,
				new rrTableColumn("Number", rhAccount.Field.Number, rrTableColumnType.String),
				new rrTableColumn("Name", rhAccount.Field.Name, rrTableColumnType.String),
				new rrTableColumn("GroupID", rhAccount.Field.GroupID, rrTableColumnType.Integer),
				new rrTableColumn("Status", rhAccount.Field.Status, rrTableColumnType.Integer),
				new rrTableColumn("Type", rhAccount.Field.Type, rrTableColumnType.Integer),
				new rrTableColumn("StatementTypeID", rhAccount.Field.StatementTypeID, rrTableColumnType.Integer),
				new rrTableColumn("StatementDelivery", rhAccount.Field.StatementDelivery, rrTableColumnType.Integer),
				new rrTableColumn("Balance", rhAccount.Field.Balance, rrTableColumnType.Decimal),
				new rrTableColumn("ClosingDate", rhAccount.Field.ClosingDate, rrTableColumnType.Date),
				new rrTableColumn("StoreID", rhAccount.Field.StoreID, rrTableColumnType.Integer));
		}

		DataTable RunQuery(MySqlConnection conn, MySqlTransaction tx, string sql, params object[] args)
		{
			using (MySqlCommand cmd = DB.Command(conn, sql, args))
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

		int RunExecute(MySqlConnection conn, MySqlTransaction tx, string sql, params object[] args)
		{
			using (MySqlCommand cmd = DB.Command(conn, sql, args))
			{
				cmd.Transaction = tx;
				return cmd.ExecuteNonQuery();
			}
		}

		object RunScalar(MySqlConnection conn, MySqlTransaction tx, string sql, params object[] args)
		{
			using (MySqlCommand cmd = DB.Command(conn, sql, args))
			{
				cmd.Transaction = tx;
				return cmd.ExecuteScalar();
			}
		}

		void OnPropertyChanged(string name)
		{
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null)
				handler(this, new PropertyChangedEventArgs(name));
		}
	}
}
