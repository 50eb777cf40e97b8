using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.CompilerServices;

using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.APP.DB;
using MELDADEX.AR.AddIn;
using MELDADEX.AR.Common;
using MELDADEX.AR.DB;

namespace MELDADEX.AR.BO
{
	/// <summary>
	/// An account (a row of AR_Account) as the lists, the lookups and the other modules read it:
	/// every column, the number and name of its billing account, and its role. An account with a
	/// billing account is a customer account; one without is a billing account.
	/// </summary>
	public class borAccountBase : borBase, ILookupable, IContact, INotifyPropertyChanged
	{
		public static readonly string TABLE_NAME = "[" + rhAccount.TableName + "]";

		/// <summary>The account's columns and its billing account's number and name.</summary>
		internal static readonly string SELECT_SQL =
			"SELECT a.*, b.[Number] AS BillingAccountCode, b.[Name] AS BillingAccountName FROM " + TABLE_NAME + " a " +
			"LEFT JOIN " + TABLE_NAME + " b ON b.[ID] = a.[BillingAccount]";

		private bool loading;

		private string number = string.Empty;
		private AccountType type;
		private AccountStatus status;
		private string name = string.Empty;
		private string title, firstName, middleName, lastName, suffix, jobTitle, company;
		private int groupID, managerID, payTermsID, finChargeID, statementTypeID;
		private int billingAccount;
		private string billingAccountCode, billingAccountName;
		private decimal creditLimit;
		private AccountCreditLimitCheck creditLimitCheck;
		private AccountApplicationMethod applicationMethod;
		private StatementDeliveryMethod statementDelivery;
		private string statementAddress;
		private decimal? balance, balanceDue;
		private decimal customerBalance, closingBalance;
		private DateTime? closingDate;
		private int lastStatement;
		private DateTime dateOpened;
		private string addressLine1, addressLine2, addressCity, addressState, addressZip, addressCountry;
		private string addressPhone, addressMobile, addressFax, addressEMail, addressHomePage;
		private string customText1, customText2, customText3, customText4, customText5;
		private decimal? customNumber1, customNumber2, customNumber3, customNumber4, customNumber5;
		private DateTime? customDate1, customDate2, customDate3, customDate4, customDate5;
		private string notes;
		private int storeID;
		private string syncGuid;
		private DateTime? lastUpdated;

		public borAccountBase(BusinessContext context)
			: base(context)
		{
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected override string TableName
		{
			get { return TABLE_NAME; }
		}

		/// <summary>The columns that Update writes.</summary>
		protected override string[] Fields
		{
			get
			{
				return new[] { "Number", "Type", "Status", "Name", "Title", "FirstName", "MiddleName", "LastName", "Suffix", "JobTitle", "Company",
					"GroupID", "ManagerID", "PayTermsID", "FinChargeID", "StatementTypeID", "BillingAccount", "CreditLimit", "CreditLimitCheck",
					"ApplicationMethod", "StatementDelivery", "StatementAddress", "DateOpened",
					"AddressLine1", "AddressLine2", "AddressCity", "AddressState", "AddressZip", "AddressCountry",
					"AddressPhone", "AddressMobile", "AddressFax", "AddressEMail", "AddressHomePage",
					"CustomText1", "CustomText2", "CustomText3", "CustomText4", "CustomText5",
					"CustomNumber1", "CustomNumber2", "CustomNumber3", "CustomNumber4", "CustomNumber5",
					"CustomDate1", "CustomDate2", "CustomDate3", "CustomDate4", "CustomDate5",
					"Notes", "StoreID", "LastUpdated" };
			}
		}

		/// <summary>Reads the account of this ID with its billing account; false when there is none.</summary>
		public override bool Read(int id)
		{
			DataTable table = DB.Query(SELECT_SQL + " WHERE a.[ID] = @p0", id);
			if (table.Rows.Count == 0) return false;
			Load(table.Rows[0]);
			return true;
		}

		protected internal override void Load(DataRow row)
		{
			loading = true;
			try
			{
				base.Load(row);
			}
			finally
			{
				loading = false;
			}
			OnPropertyChanged(string.Empty);
		}

		#region Properties

		public string Number { get { return number; } set { Set(ref number, value ?? string.Empty); } }
		public AccountType Type { get { return type; } set { Set(ref type, value); } }
		public AccountStatus Status { get { return status; } set { Set(ref status, value); } }
		/// <summary>The name the account is listed and picked by.</summary>
		public string Name { get { return name; } set { Set(ref name, value ?? string.Empty); } }
		public string Title { get { return title; } set { Set(ref title, value); } }
		public string FirstName { get { return firstName; } set { Set(ref firstName, value); } }
		public string MiddleName { get { return middleName; } set { Set(ref middleName, value); } }
		public string LastName { get { return lastName; } set { Set(ref lastName, value); } }
		public string Suffix { get { return suffix; } set { Set(ref suffix, value); } }
		public string JobTitle { get { return jobTitle; } set { Set(ref jobTitle, value); } }
		public string Company { get { return company; } set { Set(ref company, value); } }

		public int GroupID { get { return groupID; } set { Set(ref groupID, value); } }
		public int ManagerID { get { return managerID; } set { Set(ref managerID, value); } }
		public int PayTermsID { get { return payTermsID; } set { Set(ref payTermsID, value); } }
		public int FinChargeID { get { return finChargeID; } set { Set(ref finChargeID, value); } }
		public int StatementTypeID { get { return statementTypeID; } set { Set(ref statementTypeID, value); } }

		/// <summary>The ID of the billing account; 0 for a billing account itself.</summary>
		public int BillingAccount { get { return billingAccount; } set { Set(ref billingAccount, value); } }
		/// <summary>The number of the billing account (empty for none).</summary>
		public virtual string BillingAccountCode { get { return billingAccountCode ?? string.Empty; } set { Set(ref billingAccountCode, value); } }
		public string BillingAccountName { get { return billingAccountName ?? string.Empty; } protected set { Set(ref billingAccountName, value); } }

		/// <summary>Billing account (no billing account of its own) or customer account.</summary>
		public AccountRole Role
		{
			get { return BillingAccount == 0 ? AccountRole.Account : AccountRole.Customer; }
		}

		public decimal CreditLimit { get { return creditLimit; } set { Set(ref creditLimit, value); } }
		public AccountCreditLimitCheck CreditLimitCheck { get { return creditLimitCheck; } set { Set(ref creditLimitCheck, value); } }
		public AccountApplicationMethod ApplicationMethod { get { return applicationMethod; } set { Set(ref applicationMethod, value); } }
		public StatementDeliveryMethod StatementDelivery { get { return statementDelivery; } set { Set(ref statementDelivery, value); } }
		/// <summary>Where the statement is sent when delivered by e-mail (else AddressEMail).</summary>
		public string StatementAddress { get { return statementAddress; } set { Set(ref statementAddress, value); } }

		/// <summary>The balance of the entries billed to this account (kept by the ledger).</summary>
		public decimal? Balance { get { return balance; } protected set { Set(ref balance, value); } }
		/// <summary>The part of the balance that is due by today (kept by the ledger).</summary>
		public decimal? BalanceDue { get { return balanceDue; } protected set { Set(ref balanceDue, value); } }
		/// <summary>The balance of the entries registered for this account as a customer (kept by the ledger).</summary>
		public decimal CustomerBalance { get { return customerBalance; } protected set { Set(ref customerBalance, value); } }
		/// <summary>The balance of the last statement (kept by the billing cycle).</summary>
		public decimal ClosingBalance { get { return closingBalance; } protected set { Set(ref closingBalance, value); } }
		/// <summary>The closing date of the last statement (kept by the billing cycle).</summary>
		public DateTime? ClosingDate { get { return closingDate; } protected set { Set(ref closingDate, value); } }
		/// <summary>The number of the last statement (kept by the billing cycle).</summary>
		public int LastStatement { get { return lastStatement; } protected set { Set(ref lastStatement, value); } }
		public DateTime DateOpened { get { return dateOpened; } set { Set(ref dateOpened, value); } }

		public string AddressLine1 { get { return addressLine1; } set { Set(ref addressLine1, value); } }
		public string AddressLine2 { get { return addressLine2; } set { Set(ref addressLine2, value); } }
		public string AddressCity { get { return addressCity; } set { Set(ref addressCity, value); } }
		public string AddressState { get { return addressState; } set { Set(ref addressState, value); } }
		public string AddressZip { get { return addressZip; } set { Set(ref addressZip, value); } }
		public string AddressCountry { get { return addressCountry; } set { Set(ref addressCountry, value); } }
		public string AddressPhone { get { return addressPhone; } set { Set(ref addressPhone, value); } }
		public string AddressMobile { get { return addressMobile; } set { Set(ref addressMobile, value); } }
		public string AddressFax { get { return addressFax; } set { Set(ref addressFax, value); } }
		public string AddressEMail { get { return addressEMail; } set { Set(ref addressEMail, value); } }
		public string AddressHomePage { get { return addressHomePage; } set { Set(ref addressHomePage, value); } }

		public string CustomText1 { get { return customText1; } set { Set(ref customText1, value); } }
		public string CustomText2 { get { return customText2; } set { Set(ref customText2, value); } }
		public string CustomText3 { get { return customText3; } set { Set(ref customText3, value); } }
		public string CustomText4 { get { return customText4; } set { Set(ref customText4, value); } }
		public string CustomText5 { get { return customText5; } set { Set(ref customText5, value); } }
		public decimal? CustomNumber1 { get { return customNumber1; } set { Set(ref customNumber1, value); } }
		public decimal? CustomNumber2 { get { return customNumber2; } set { Set(ref customNumber2, value); } }
		public decimal? CustomNumber3 { get { return customNumber3; } set { Set(ref customNumber3, value); } }
		public decimal? CustomNumber4 { get { return customNumber4; } set { Set(ref customNumber4, value); } }
		public decimal? CustomNumber5 { get { return customNumber5; } set { Set(ref customNumber5, value); } }
		public DateTime? CustomDate1 { get { return customDate1; } set { Set(ref customDate1, value); } }
		public DateTime? CustomDate2 { get { return customDate2; } set { Set(ref customDate2, value); } }
		public DateTime? CustomDate3 { get { return customDate3; } set { Set(ref customDate3, value); } }
		public DateTime? CustomDate4 { get { return customDate4; } set { Set(ref customDate4, value); } }
		public DateTime? CustomDate5 { get { return customDate5; } set { Set(ref customDate5, value); } }

		public string Notes { get { return notes; } set { Set(ref notes, value); } }
		/// <summary>The store the account belongs to (a headquarters database lists one store's accounts).</summary>
		public int StoreID { get { return storeID; } set { Set(ref storeID, value); } }
		/// <summary>The central server's identifier of the account.</summary>
		public string SyncGuid { get { return syncGuid; } protected set { Set(ref syncGuid, value); } }
		public DateTime? LastUpdated { get { return lastUpdated; } protected set { Set(ref lastUpdated, value); } }

		/// <summary>The parts of the contact's name.</summary>
		public ContactName DetailName
		{
			get { return new ContactName { Title = Title, First = FirstName, Middle = MiddleName, Last = LastName, Suffix = Suffix }; }
		}

		/// <summary>
		/// The contact's name in one line. Setting it splits the words into first, middle and last
		/// name; the name editor (SetName) sets each part.
		/// </summary>
		public string FullName
		{
			get { return DetailName.FullName; }
			set
			{
				if (loading) return;
				string[] words = (value ?? string.Empty).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
				var parts = new ContactName();
				if (words.Length == 1)
					parts.Last = words[0];
				else if (words.Length > 1)
				{
					parts.First = words[0];
					parts.Last = words[words.Length - 1];
					if (words.Length > 2) parts.Middle = string.Join(" ", words, 1, words.Length - 2);
				}
				SetName(parts);
			}
		}

		#endregion

		/// <summary>Takes the parts of the name from the name editor.</summary>
		public void SetName(ContactName name)
		{
			if (name == null) name = new ContactName();
			Title = name.Title;
			FirstName = name.First;
			MiddleName = name.Middle;
			LastName = name.Last;
			Suffix = name.Suffix;
			OnPropertyChanged("FullName");
		}

		public override string ToString()
		{
			return Number;
		}

		/// <summary>The same as Update would write: sets the value and tells the bound controls.</summary>
		protected void Set<T>(ref T field, T value, [CallerMemberName] string property = null)
		{
			// An empty text over a NULL field is no change (a bound editor writes one).
			if (EqualityComparer<T>.Default.Equals(field, value) || field == null && (value as string) == string.Empty) return;
			field = value;
			if (loading) return;
			OnFieldChanged(property);
			OnPropertyChanged(property);
		}

		/// <summary>Called after a property was changed (not while the record is read).</summary>
		protected virtual void OnFieldChanged(string property)
		{
		}

		protected bool Loading
		{
			get { return loading; }
		}

		protected void OnPropertyChanged(string property)
		{
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null) handler(this, new PropertyChangedEventArgs(property));
		}
	}
}
