using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

using MELDADEX.APP.BO;
using MELDADEX.APP.Core;
using MELDADEX.APP.DB;
using MELDADEX.AR.Common;
using MELDADEX.RMS.BO;
using MELDADEX.RMS.Forms;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// The store customer import worksheet: Prepare lists the store customers that the wizard's
	/// filter lets through (List), the user decides per row what to do, and Commit makes the
	/// accounts and links (or posts the balances) of the rows. Rows that were imported leave the
	/// list; ErrorID is the first row that failed.
	/// </summary>
	public class boRmsCustImport : boBase
	{
		/// <summary>The customers with the account each is already linked to (LinkType 1: customer).</summary>
		const string SELECT_CUSTOMERS =
			"SELECT c.[ID], c.[AccountNumber], c.[AccountTypeID], c.[Title], c.[FirstName], c.[LastName], c.[Company], c.[AccountBalance], "
			+ "c.[Address1], c.[Address2], c.[City], c.[State], c.[Zip], c.[Country], c.[PhoneNumber], c.[EMail], "
			+ "COALESCE((SELECT MIN(l.[AccountID]) FROM [AR_AccountLink] l WHERE l.[ContactID] = c.[ID] AND l.[LinkType] = 1), 0) AS [LinkedAccountID] "
			+ "FROM [Customer] c";

		readonly BindingList<borRmsCustImport> list = new BindingList<borRmsCustImport>();

		public boRmsCustImport(BusinessContext context)
			: base(context)
		{
			Table = new rrTable(rhCustomer.TableName, "Customers",
				new rrTableColumn("AccountNumber", "Account Number", rrTableColumnType.String),
				new rrTableColumn("AccountTypeID", "Account Type", rrTableColumnType.Integer),
				new rrTableColumn("FirstName", "First Name", rrTableColumnType.String),
				new rrTableColumn("LastName", "Last Name", rrTableColumnType.String),
				new rrTableColumn("Company", "Company", rrTableColumnType.String),
				new rrTableColumn("City", "City", rrTableColumnType.String),
				new rrTableColumn("State", "State", rrTableColumnType.String),
				new rrTableColumn("Zip", "Zip", rrTableColumnType.String),
				new rrTableColumn("Country", "Country", rrTableColumnType.String),
				new rrTableColumn("AccountBalance", "Account Balance", rrTableColumnType.Decimal));
			Parameters = new bodRmsCustImport(this);
		}

		/// <summary>The customer table with the columns the wizard's filters offer.</summary>
		public rrTable Table { get; private set; }

		/// <summary>The settings of the last prepared import.</summary>
		public bodRmsCustImport Parameters { get; private set; }

		/// <summary>The worksheet's rows (borRmsCustImport).</summary>
		public IBindingList List
		{
			get { return list; }
		}

		/// <summary>The ID of the first row that failed in the last Validate or Commit; 0 when none.</summary>
		public int ErrorID { get; private set; }

		/// <summary>The accounting defaults that the import follows.</summary>
		internal AccountSettings Settings
		{
			get { return Context.Storage.Get<AccountSettings>(); }
		}

		/// <summary>New import settings with the accounting defaults (customer group, numbering).</summary>
		public bodRmsCustImport Init()
		{
			AccountSettings settings = Settings;
			var data = new bodRmsCustImport(this);
			data.SetGroup(settings.CustomerGroup);
			data.UseRmsNumber = settings.UseRmsNumber;
			return data;
		}

		/// <summary>
		/// Fills the worksheet with the customers that query lets through: for an account import
		/// each customer's proposed action (Skip when it is linked already, Assign when an account
		/// has its number, else Create), for a balance import the customers that have an account.
		/// Stops early when the worker is cancelled.
		/// </summary>
		public void Prepare(bodRmsCustImport importData, rrTableQuery query, BackgroundWorker worker)
		{
			if (importData == null)
				throw new ArgumentNullException("importData");
			importData.Validate();
			Parameters = importData;
			ErrorID = 0;

			var args = new List<object>();
			string sql = query == null ? SELECT_CUSTOMERS : query.Select(SELECT_CUSTOMERS, args);
			DataTable table = DB.Query(sql + " ORDER BY [AccountNumber], [ID]", args.ToArray());

			var rows = new List<borRmsCustImport>();
			for (int i = 0; i < table.Rows.Count; i++)
			{
				if (worker != null && worker.CancellationPending)
					break;

				DataRow data = table.Rows[i];
				borRmsCustImport row = CreateRow(data);
				int linked = Convert.ToInt32(data["LinkedAccountID"]);
				if (linked != 0)
				{
					row.AccountID = linked;
					row.AccountCode = AccountNumber(linked);
				}

				if (importData.ImportBalance)
				{
					if (linked == 0)
						continue;
					row.ImportBalance = row.AccountBalance != 0;
				}
				else
				{
					row.GroupID = importData.GroupID;
					if (linked != 0)
					{
						row.Action = RmsCustImportAction.Skip;
					}
					else
					{
						int existing = importData.UseRmsNumber ? AccountID(row.AccountNumber) : 0;
						if (existing != 0)
						{
							row.AccountID = existing;
							row.AccountCode = row.AccountNumber;
							row.Action = RmsCustImportAction.Assign;
						}
						else
						{
							row.Action = RmsCustImportAction.Create;
						}
					}
				}
				rows.Add(row);
				Report(worker, i + 1, table.Rows.Count);
			}

			// The list is bound to the worksheet's grid on the UI thread: it is filled without
			// events, and the worksheet reloads it (DatasetChanged) when the wizard closes.
			list.RaiseListChangedEvents = false;
			list.Clear();
			foreach (borRmsCustImport row in rows)
				list.Add(row);
			list.RaiseListChangedEvents = true;
		}

		/// <summary>
		/// Checks every row before Commit: an assigned account must exist, a new account needs a
		/// number that no account has. Throws ValidationException for the first wrong row (ErrorID).
		/// </summary>
		public void Validate()
		{
			ErrorID = 0;
			if (Parameters.ImportBalance)
				return;

			var numbers = new HashSet<string>(StringComparer.CurrentCultureIgnoreCase);
			foreach (borRmsCustImport row in list)
			{
				string error = null;
				switch (row.Action)
				{
					case RmsCustImportAction.Assign:
						if (AccountID(row.AccountCode) == 0)
							error = string.Format("Customer {0}: there is no account \"{1}\".", row.AccountNumber, row.AccountCode);
						break;
					case RmsCustImportAction.Create:
						if (Parameters.UseRmsNumber)
						{
							if (string.IsNullOrEmpty(row.AccountNumber))
								error = string.Format("The customer {0} {1} (ID {2}) has no account number.", row.FirstName, row.LastName, row.ID).Replace("  ", " ");
							else if (AccountID(row.AccountNumber) != 0 || !numbers.Add(row.AccountNumber))
								error = string.Format("Customer {0}: an account of this number exists already.", row.AccountNumber);
						}
						break;
				}
				if (error != null)
				{
					ErrorID = row.ID;
					throw new ValidationException(error);
				}
			}
		}

		/// <summary>
		/// Imports the rows: makes and links the accounts (or posts the balances) and takes the
		/// imported rows out of the list. A row that fails keeps its Error and stays; ErrorID is
		/// the first of them. Returns the number of rows imported.
		/// </summary>
		public int Commit(BackgroundWorker worker)
		{
			Validate();

			var rows = new List<borRmsCustImport>(list);
			var done = new List<borRmsCustImport>();
			for (int i = 0; i < rows.Count; i++)
			{
				if (worker != null && worker.CancellationPending)
					break;

				borRmsCustImport row = rows[i];
				row.Error = string.Empty;
				try
				{
					if (Parameters.ImportBalance)
					{
						if (row.ImportBalance)
						{
							PostBalance(row);
							done.Add(row);
						}
					}
					else if (row.Action == RmsCustImportAction.Create)
					{
						CreateAccount(row);
						done.Add(row);
					}
					else if (row.Action == RmsCustImportAction.Assign)
					{
						LinkAccount(row);
						done.Add(row);
					}
				}
				catch (Exception ex)
				{
					row.Error = ex.Message;
					if (ErrorID == 0)
						ErrorID = row.ID;
				}
				Report(worker, i + 1, rows.Count);
			}

			list.RaiseListChangedEvents = false;
			foreach (borRmsCustImport row in done)
				list.Remove(row);
			list.RaiseListChangedEvents = true;
			return done.Count;
		}

		#region Private

		static borRmsCustImport CreateRow(DataRow data)
		{
			var row = new borRmsCustImport();
			row.ID = Convert.ToInt32(data["ID"]);
			row.AccountNumber = Text(data, "AccountNumber");
			row.Title = Text(data, "Title");
			row.FirstName = Text(data, "FirstName");
			row.LastName = Text(data, "LastName");
			row.Company = Text(data, "Company");
			row.AccountBalance = data.IsNull("AccountBalance") ? 0 : Convert.ToDecimal(data["AccountBalance"]);
			row.Address1 = Text(data, "Address1");
			row.Address2 = Text(data, "Address2");
			row.City = Text(data, "City");
			row.State = Text(data, "State");
			row.Zip = Text(data, "Zip");
			row.Country = Text(data, "Country");
			row.PhoneNumber = Text(data, "PhoneNumber");
			row.EMail = Text(data, "EMail");
			return row;
		}

		static string Text(DataRow data, string column)
		{
			return data.IsNull(column) ? string.Empty : Convert.ToString(data[column]);
		}

		static void Report(BackgroundWorker worker, int done, int count)
		{
			if (worker != null && worker.WorkerReportsProgress && count > 0)
				worker.ReportProgress(done * 100 / count);
		}

		/// <summary>
		/// Makes the customer's account (its name and address, the row's group, numbered as the
		/// import says) and links the customer to it.
		/// </summary>
		void CreateAccount(borRmsCustImport row)
		{
			var create = ObjectFactory.GetObject<boAccountCreate>(Context);
			create.Init(row.ID);
			if (create.AccountID != 0)
				throw new ValidationException(string.Format("Customer {0} is linked to account {1} already.", row.AccountNumber, create.AccountCode));

			borAccountEdit account = create.InitAccount(Parameters.UseRmsNumber);
			if (string.IsNullOrEmpty(account.Number))
				throw new ValidationException("The default number series gives no account number.");
			if (row.GroupID != 0)
				account.GroupID = row.GroupID;
			create.Link(account);

			row.AccountID = create.AccountID;
			row.AccountCode = account.Number;
		}

		/// <summary>Links the customer to the account of the row's account code.</summary>
		void LinkAccount(borRmsCustImport row)
		{
			int accountID = AccountID(row.AccountCode);
			if (accountID == 0)
				throw new ValidationException(string.Format("There is no account \"{0}\".", row.AccountCode));

			var create = ObjectFactory.GetObject<boAccountCreate>(Context);
			create.Init(row.ID);
			create.Link(create.EditAccount(accountID));
			row.AccountID = accountID;
		}

		/// <summary>
		/// Posts the customer's balance to its account: an entry of the balance (a charge when
		/// positive, a credit when negative) with the import's posting date, reference and description.
		/// </summary>
		void PostBalance(borRmsCustImport row)
		{
			int accountID = row.AccountID != 0 ? row.AccountID : AccountID(row.AccountCode);
			if (accountID == 0)
				throw new ValidationException(string.Format("Customer {0} has no account.", row.AccountNumber));
			if (row.AccountBalance == 0)
				return;

			borAccountJournal journal = ObjectFactory.GetObject<boAccountJournal>(Context).Init();
			journal.CustomerID = accountID;
			journal.PostingDate = Parameters.PostingDate;
			journal.Amount = row.AccountBalance;
			journal.Reference = Parameters.Reference ?? string.Empty;
			journal.Description = Parameters.Description ?? string.Empty;
			journal.Post();
		}

		/// <summary>The ID of the account of this number; 0 when there is none.</summary>
		int AccountID(string number)
		{
			if (string.IsNullOrEmpty(number))
				return 0;
			object id = DB.Scalar("SELECT [ID] FROM [AR_Account] WHERE [Number] = @p0", number);
			return id == null ? 0 : Convert.ToInt32(id);
		}

		string AccountNumber(int id)
		{
			object number = DB.Scalar("SELECT [Number] FROM [AR_Account] WHERE [ID] = @p0", id);
			return number == null ? string.Empty : number.ToString();
		}

		#endregion
	}
}
