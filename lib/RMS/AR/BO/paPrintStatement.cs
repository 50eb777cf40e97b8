using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

using MELDADEX.APP.BO;
using MELDADEX.APP.Core;
using MELDADEX.APP.DB;
using MELDADEX.AR.BO;
using MELDADEX.AR.Common;
using MELDADEX.AR.DB;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// Printing statements: one account's statement (the print dialog: by closing date, date
	/// interval or number), or the recorded statements of the accounts the query selects (the
	/// wizard), each marked once printed or sent.
	/// </summary>
	public class paPrintStatement : boBase, INotifyPropertyChanged
	{
		StatementPrintMode statementMode;
		int statementNumber;
		DateTime startingDate;
		DateTime closingDate;
		int accountID;
		borAccountBase account;
		int statementType;
		int filterType;
		int? printCount;
		StatementDeliveryMethod deliveryMethod;

		public paPrintStatement(BusinessContext context)
			: base(context)
		{
			Table = paCloseBillingCycle.AccountTable();
			Query = new rrTableQuery(Table);
			closingDate = DateTime.Today;
			startingDate = closingDate.AddMonths(-1).AddDays(1);
			deliveryMethod = StatementDeliveryMethod.Both;
		}

		public event PropertyChangedEventHandler PropertyChanged;

		#region Properties

		/// <summary>The accounts' columns that the filters offer.</summary>
		public rrTable Table { get; private set; }

		/// <summary>Selects the accounts whose statements are printed (the wizard).</summary>
		public rrTableQuery Query { get; private set; }

		public StatementPrintMode StatementMode
		{
			get { return statementMode; }
			set { statementMode = value; OnPropertyChanged("StatementMode"); }
		}

		public int StatementNumber
		{
			get { return statementNumber; }
			set { statementNumber = value; OnPropertyChanged("StatementNumber"); }
		}

		public DateTime StartingDate
		{
			get { return startingDate; }
			set { startingDate = value.Date; OnPropertyChanged("StartingDate"); }
		}

		public DateTime ClosingDate
		{
			get { return closingDate; }
			set { closingDate = value.Date; OnPropertyChanged("ClosingDate"); }
		}

		/// <summary>The account of the print dialog; setting it reads the account.</summary>
		public int AccountID
		{
			get { return accountID; }
			set
			{
				borAccountBase read = null;
				if (value != 0)
				{
					read = ObjectFactory.GetObject<borAccountBase>(Context);
					if (!read.Read(value))
						throw new ValidationException("The account does not exist.");
				}
				SetAccount(read);
			}
		}

		public borAccountBase Account
		{
			get { return account; }
		}

		public string AccountNumber
		{
			get { return account == null ? string.Empty : Convert.ToString(account.Number); }
		}

		public string AccountName
		{
			get { return account == null ? string.Empty : Convert.ToString(account.Name); }
		}

		/// <summary>The statement type (0: the account's own, else the settings' default).</summary>
		public int StatementType
		{
			get { return statementType; }
			set { statementType = value; OnPropertyChanged("StatementType"); OnPropertyChanged("StatementTypeCode"); OnPropertyChanged("StatementTypeName"); }
		}

		/// <summary>The statement type by code (the dialog's combo); empty for 0.</summary>
		public string StatementTypeCode
		{
			get
			{
				lorStatementType type = StatementTypes[statementType];
				return type == null ? string.Empty : type.Code;
			}
			set
			{
				string code = (value ?? string.Empty).Trim();
				int id = 0;
				if (code.Length > 0)
				{
					foreach (lorStatementType type in StatementTypes)
						if (string.Equals(type.Code, code, StringComparison.CurrentCultureIgnoreCase)) id = type.ID;
					if (id == 0)
						throw new ValidationException(string.Format("There is no statement type \"{0}\".", code));
				}
				StatementType = id;
			}
		}

		public string StatementTypeName
		{
			get
			{
				lorStatementType type = StatementTypes[statementType];
				return type == null ? string.Empty : type.Name;
			}
		}

		/// <summary>0 prints for every account, 1 the standard filter's, above 1 the advanced filter's.</summary>
		public int FilterType
		{
			get { return filterType; }
			set { filterType = value; OnPropertyChanged("FilterType"); }
		}

		/// <summary>Only statements printed this often (0: not yet printed); null for any.</summary>
		public int? PrintCount
		{
			get { return printCount; }
			set { printCount = value; OnPropertyChanged("PrintCount"); }
		}

		/// <summary>Print or Email for every statement; Both leaves it to each account.</summary>
		public StatementDeliveryMethod DeliveryMethod
		{
			get { return deliveryMethod; }
			set { deliveryMethod = value; OnPropertyChanged("DeliveryMethod"); }
		}

		/// <summary>Which statement of the account the dialog prints.</summary>
		public datPrintStatement Statement
		{
			get
			{
				return new datPrintStatement
				{
					Mode = statementMode,
					Number = statementNumber,
					StartingDate = startingDate,
					ClosingDate = closingDate
				};
			}
		}

		loStatementType StatementTypes
		{
			get { return Context.Dictionary.Get<loStatementType>(); }
		}

		#endregion

		/// <summary>The wizard's defaults: the statements of the last closed cycle, not yet printed.</summary>
		public void Init()
		{
			object last = DB.Scalar("SELECT MAX([ClosingDate]) FROM " + rhAccountStatement.TableName + " WHERE [Voided] = 0");
			closingDate = last == null ? DateTime.Today : Convert.ToDateTime(last).Date;
			startingDate = closingDate.AddMonths(-1).AddDays(1);
			statementMode = StatementPrintMode.StatementDate;
			statementNumber = 0;
			printCount = 0;
			deliveryMethod = StatementDeliveryMethod.Both;
			OnPropertyChanged(null);
		}

		/// <summary>
		/// The dialog's defaults: the given statement (by number), else the account's last
		/// statement (by closing date); account may be null (chosen in the dialog).
		/// </summary>
		public void Init(borAccountBase account, borAccountStatementBase statement)
		{
			this.account = account;
			accountID = account == null ? 0 : account.ID;
			statementType = account == null ? 0 : StatementTypeOf(account.ID);
			if (statement != null)
			{
				statementMode = StatementPrintMode.StatementNumber;
				statementNumber = statement.Number;
				closingDate = statement.ClosingDate.Date;
				startingDate = statement.PreviousDate.HasValue ? statement.PreviousDate.Value.Date.AddDays(1) : closingDate.AddMonths(-1).AddDays(1);
			}
			else
			{
				statementMode = StatementPrintMode.StatementDate;
				statementNumber = 0;
				closingDate = LastClosingDate(accountID) ?? DateTime.Today;
				startingDate = closingDate.AddMonths(-1).AddDays(1);
			}
			OnPropertyChanged(null);
		}

		/// <summary>Checks the dialog's choices; throws ValidationException.</summary>
		public void Validate()
		{
			if (account == null)
				throw new ValidationException("Choose the account.");
			if (statementMode == StatementPrintMode.StatementDateInterval && startingDate > closingDate)
				throw new ValidationException("The opening date is after the closing date.");
			if (statementMode == StatementPrintMode.StatementNumber && statementNumber <= 0)
				throw new ValidationException("Enter the statement number.");
		}

		/// <summary>
		/// The recorded statements to deliver: those of the accounts the query selects, at the
		/// closing date (StatementDate), each account's last (EligibleOnly) or all
		/// (SelectedOnly), printed PrintCount times when that is set.
		/// </summary>
		public recAccountStatement[] GetStatements()
		{
			var args = new List<object>();
			string accounts = Query.Select("SELECT * FROM " + rhAccount.TableName, args);
			string sql = "SELECT s.[ID], s.[AccountID], s.[Number], s.[ClosingDate], s.[PreviousDate], a.[StatementTypeID], a.[StatementDelivery], a.[StatementAddress], a.[AddressEMail] " +
				"FROM " + rhAccountStatement.TableName + " s INNER JOIN (" + accounts + ") a ON a.[ID] = s.[AccountID] WHERE s.[Voided] = 0";
			if (printCount.HasValue)
			{
				sql += " AND s.[PrintCount] = @p" + args.Count;
				args.Add(printCount.Value);
			}
			switch (statementMode)
			{
				case StatementPrintMode.EligibleOnly:
					sql += " AND DATE(s.[ClosingDate]) = DATE(a.[ClosingDate])";
					break;
				case StatementPrintMode.SelectedOnly:
					break;
				default:
					sql += " AND DATE(s.[ClosingDate]) = DATE(@p" + args.Count + ")";
					args.Add(closingDate);
					break;
			}
			sql += " ORDER BY a.[Number], s.[Number]";

			var result = new List<recAccountStatement>();
			foreach (DataRow row in DB.Query(sql, args.ToArray()).Rows)
			{
				DateTime closing = Convert.ToDateTime(row["ClosingDate"]).Date;
				string address = Convert.ToString(row["StatementAddress"]);
				if (string.IsNullOrEmpty(address))
					address = Convert.ToString(row["AddressEMail"]);
				result.Add(new recAccountStatement
				{
					ID = Convert.ToInt32(row["ID"]),
					AccountID = Convert.ToInt32(row["AccountID"]),
					Number = Convert.ToInt32(row["Number"]),
					ClosingDate = closing,
					StartingDate = row["PreviousDate"] == DBNull.Value ? closing.AddMonths(-1).AddDays(1) : Convert.ToDateTime(row["PreviousDate"]).Date.AddDays(1),
					StatementType = Convert.ToInt32(row["StatementTypeID"]),
					StatementDelivery = (StatementDeliveryMethod)Convert.ToInt32(row["StatementDelivery"]),
					StatementAddress = address
				});
			}
			return result.ToArray();
		}

		/// <summary>Counts one more printing (or sending) of the statement.</summary>
		public void MarkStatement(recAccountStatement rec)
		{
			if (rec == null) throw new ArgumentNullException("rec");
			if (rec.ID != 0)
				DB.Execute("UPDATE " + rhAccountStatement.TableName + " SET [PrintCount] = [PrintCount] + 1, [LastUpdated] = @p0 WHERE [ID] = @p1", DateTime.Now, rec.ID);
			else
				DB.Execute("UPDATE " + rhAccountStatement.TableName + " SET [PrintCount] = [PrintCount] + 1, [LastUpdated] = @p0 WHERE [AccountID] = @p1 AND [Number] = @p2 AND [Voided] = 0", DateTime.Now, rec.AccountID, rec.Number);
		}

		void SetAccount(borAccountBase value)
		{
			account = value;
			accountID = value == null ? 0 : value.ID;
			statementType = value == null ? 0 : StatementTypeOf(value.ID);
			if (statementMode == StatementPrintMode.StatementDate)
				closingDate = LastClosingDate(accountID) ?? closingDate;
			OnPropertyChanged("Account");
			OnPropertyChanged("AccountID");
			OnPropertyChanged("AccountNumber");
			OnPropertyChanged("AccountName");
			OnPropertyChanged("StatementType");
			OnPropertyChanged("StatementTypeCode");
			OnPropertyChanged("StatementTypeName");
			OnPropertyChanged("ClosingDate");
		}

		int StatementTypeOf(int id)
		{
			object type = DB.Scalar("SELECT [StatementTypeID] FROM " + rhAccount.TableName + " WHERE [ID] = @p0", id);
			return type == null ? 0 : Convert.ToInt32(type);
		}

		DateTime? LastClosingDate(int id)
		{
			if (id == 0)
				return null;
			object last = DB.Scalar("SELECT MAX([ClosingDate]) FROM " + rhAccountStatement.TableName + " WHERE [AccountID] = @p0 AND [Voided] = 0", id);
			return last == null ? (DateTime?)null : Convert.ToDateTime(last).Date;
		}

		void OnPropertyChanged(string name)
		{
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null)
				handler(this, new PropertyChangedEventArgs(name));
		}
	}
}
