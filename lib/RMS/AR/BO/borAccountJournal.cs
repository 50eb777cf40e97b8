/*
 * Gathers one accounts-receivable posting and writes it. Setting CustomerID loads the chosen
 * account's row and its billing account's row and counts that billing account's other open debit
 * and credit entries. Amount changes trim any applications already entered, and GetApplication and
 * GetPayment build the detail steps on demand. Post runs Validate, then writes through one
 * LedgerPosting and branches on Mode. Set CustomerID first, because LoadAccounts fills AccountID
 * and the rows that every check, summary and application query reads. A line of an indirect batch
 * snapshots its fields on its first change (IEditableObject) and reports each named change to its
 * Batch.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;

using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.APP.Core;
using MELDADEX.APP.DB;
using MELDADEX.AR.AddIn;
using MELDADEX.AR.Common;
using MELDADEX.AR.DB;
using MELDADEX.RMS.BO;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// A journal: what one posting writes. In Add mode a new entry of Amount (charges positive,
	/// payments negative) for the account CustomerID (posted to its billing account, AccountID),
	/// optionally split into payments (GetPayment) and applied to open entries of the other sign
	/// (GetApplication). In Apply mode the open balance of the entry LedgerEntryID is applied; in
	/// Unapply mode the application ApplicationID is undone; in Undo mode the entry LedgerEntryID
	/// is reversed. Post writes it all in one transaction and moves the accounts' balances.
	/// </summary>
	public class borAccountJournal : INotifyPropertyChanged, IEditableObject, IRecord
	{
		/// <summary>
		/// Shared by all journals and decremented once per journal, so the first journal made gets
		/// -1, the next -2, and unposted journals have distinct keys until Post replaces ID.
		/// </summary>
		static int lastTemporaryID;

		/// <summary>
		/// Gives the journal its Database, its Context (for the user) and the CH dictionary (for
		/// the reason codes).
		/// </summary>
		readonly boAccountJournal parent;
		/// <summary>
		/// Row of the billing account (AccountID); it is the same object as customer when the
		/// account has no billing account.
		/// </summary>
		DataRow account;
		DataRow customer;
		/// <summary>
		/// Open entries of the billing account, other than LedgerEntryID, with a positive balance
		/// (openDebits) or a negative one (openCredits); ApplicationRequired reads them.
		/// </summary>
		int openDebits;
		int openCredits;
		/// <summary>
		/// Null until GetApplication reads it, and reset to null when the customer changes, the
		/// amount changes sign, or an edit is cancelled.
		/// </summary>
		ApplicationList applications;
		bocAccountJournalPayment payments;
		/// <summary>
		/// Values captured by BeginEdit, in the index order that CancelEdit reads back; non-null
		/// means an edit is open.
		/// </summary>
		object[] saved;
		loReasonCode reasonCodes;

		int customerID;
		DateTime postingDate = DateTime.Today;
		DateTime? dueDate;
		AccountLedgerType ledgerType;
		decimal amount;
		decimal? amountPCT;
		string reference = string.Empty;
		string description = string.Empty;
		int reasonID;
		int holdReasonID;
		int undoReasonID;
		AccountApplicationMethod applicationMethod;
		int paymentProfile;
		bool customerSummary;

		/// <summary>
		/// Only the parent collection creates journals, and the mode is fixed here for the
		/// journal's whole life.
		/// </summary>
		internal borAccountJournal(boAccountJournal parent, borAccountJournalMode mode)
		{
			this.parent = parent;
			Mode = mode;
			ID = --lastTemporaryID;
		}

		public event PropertyChangedEventHandler PropertyChanged;

		#region Identity and mode

		/// <summary>A temporary (negative) key until Post; then the ledger entry made or acted on.</summary>
		public int ID { get; private set; }
		public borAccountJournalMode Mode { get; private set; }
		/// <summary>The entry applied or undone (Apply, Undo, Unapply), or made (after Post).</summary>
		internal int LedgerEntryID { get; set; }
		/// <summary>The application (ledger detail) that an Unapply journal undoes.</summary>
		internal int ApplicationID { get; set; }
		/// <summary>The journal's row in AR_Journal once posted.</summary>
		internal int JournalID { get; private set; }
		/// <summary>
		/// Set only after the posting transaction has committed; Post refuses to run a second time.
		/// </summary>
		internal bool Posted { get; private set; }

		/// <summary>A line of an indirect batch (a charge split among several accounts).</summary>
		public bool Indirect { get; internal set; }
		/// <summary>A payment journal: AmountABS enters a credit (a negative amount).</summary>
		internal bool Credit { get; set; }
		/// <summary>
		/// When set, the line's percent share follows its amount, and each named property change is
		/// passed to Batch.LineChanged.
		/// </summary>
		internal boAccountJournalBatch Batch { get; set; }
		internal int StoreID { get; set; }
		internal AccountDocumentType DocumentType { get; set; }
		internal int DocumentID { get; set; }
		internal string DocumentNumber { get; set; }

		public boAccountJournal GetParent()
		{
			return parent;
		}

		#endregion

		#region Accounts

		/// <summary>The account the journal is registered for; its billing account (or itself) is AccountID.</summary>
		public int CustomerID
		{
			get { return customerID; }
			// Editing runs before the assignment, so a batch line snapshots its old customer. In
			// Add mode the customer's ApplicationMethod replaces any method chosen earlier.
			// Applications read for the previous account are dropped. A null name refreshes every
			// binding, but it does not call Batch.LineChanged.
			set
			{
				Editing();
				customerID = value;
				LoadAccounts();
				if (Mode == borAccountJournalMode.Add && customer != null)
					applicationMethod = (AccountApplicationMethod)Convert.ToInt32(customer["ApplicationMethod"]);
				applications = null;
				OnPropertyChanged(null);
			}
		}

		public int AccountID { get; private set; }

		void LoadAccounts()
		{
			// Reset first, so a zero or unknown customer leaves no rows behind and AccountID at 0.
			customer = account = null;
			AccountID = 0;
			if (customerID == 0)
				return;
			customer = AccountRow(customerID);
			if (customer == null)
				return;
			// For example, customer 12 with BillingAccount 40 gives AccountID 40, and that row is
			// read separately; with BillingAccount 0, AccountID is 12 and both fields share one
			// row.
			int billing = Convert.ToInt32(customer["BillingAccount"]);
			AccountID = billing != 0 ? billing : customerID;
			account = AccountID == customerID ? customer : AccountRow(AccountID);
			// LedgerEntryID is excluded so that the entry an Apply or Undo journal acts on is not
			// counted; set it before CustomerID for that to hold. SUM over no rows is NULL, hence
			// the DBNull checks below.
			DataTable open = parent.Database.Query("SELECT SUM(CASE WHEN [Balance] > 0 THEN 1 ELSE 0 END) AS [Debits], "
				+ "SUM(CASE WHEN [Balance] < 0 THEN 1 ELSE 0 END) AS [Credits] FROM [" + rhAccountLedger.TableName + "] "
				+ "WHERE [AccountID] = @p0 AND [Open] = 1 AND [ID] <> @p1", AccountID, LedgerEntryID);
			openDebits = open.Rows[0]["Debits"] == DBNull.Value ? 0 : Convert.ToInt32(open.Rows[0]["Debits"]);
			openCredits = open.Rows[0]["Credits"] == DBNull.Value ? 0 : Convert.ToInt32(open.Rows[0]["Credits"]);
		}

		DataRow AccountRow(int id)
		{
			DataTable table = parent.Database.Query("SELECT * FROM [" + rhAccount.TableName + "] WHERE [ID] = @p0", id);
			return table.Rows.Count == 0 ? null : table.Rows[0];
		}

		/// <summary>
		/// Text and Number turn a missing row or a NULL column into "" or 0, so the display
		/// properties can bind before any account is chosen.
		/// </summary>
		static string Text(DataRow row, string column)
		{
			return row == null || row[column] == DBNull.Value ? string.Empty : Convert.ToString(row[column]);
		}

		static decimal Number(DataRow row, string column)
		{
			return row == null || row[column] == DBNull.Value ? 0 : Convert.ToDecimal(row[column]);
		}

		public string AccountCode { get { return Text(account, "Number"); } }
		public string AccountName { get { return Text(account, "Name"); } }
		public string CustomerCode { get { return Text(customer, "Number"); } }
		public string CustomerName { get { return Text(customer, "Name"); } }
		public string CustomerCompany { get { return Text(customer, "Company"); } }
		public string CustomerFullName
		{
			// Trim removes the gap left by an empty part: "Ann" and "" give "Ann".
			get { return string.Join(" ", new[] { Text(customer, "FirstName"), Text(customer, "LastName") }).Trim(); }
		}
		public string CustomerAddressLine1 { get { return Text(customer, "AddressLine1"); } }
		public string CustomerAddressLine2 { get { return Text(customer, "AddressLine2"); } }
		public string CustomerAddressCity { get { return Text(customer, "AddressCity"); } }
		public string CustomerAddressState { get { return Text(customer, "AddressState"); } }
		public string CustomerAddressZip { get { return Text(customer, "AddressZip"); } }
		public string CustomerAddressCountry { get { return Text(customer, "AddressCountry"); } }
		public string CustomerAddressPhone { get { return Text(customer, "AddressPhone"); } }

		/// <summary>The balance of the billing account.</summary>
		public decimal AccountBalance { get { return Number(account, "Balance"); } }

		#endregion

		#region The store customer (POS journals)

		/// <summary>The store customer the POS charged or paid for; null for journals made here.</summary>
		public borCustomerBase RmsContact { get; internal set; }
		public AccountLinkType RmsContactType { get { return RmsContact == null ? AccountLinkType.None : AccountLinkType.Customer; } }
		/// <summary>Where the contact comes from: 0, the store's customers.</summary>
		public int RmsContactOrigin { get { return 0; } }
		public string RmsContactCode { get { return RmsContact == null ? string.Empty : RmsContact.AccountNumber; } }
		public string RmsContactName { get { return RmsContact == null ? string.Empty : RmsContact.Name; } }
		public string RmsContactFullName
		{
			get { return RmsContact == null ? string.Empty : string.Join(" ", new[] { RmsContact.FirstName, RmsContact.LastName }).Trim(); }
		}
		public string RmsContactCompany { get { return RmsContact == null ? string.Empty : RmsContact.Company; } }
		public string RmsContactAddress1 { get { return RmsContact == null ? string.Empty : RmsContact.Address1; } }
		public string RmsContactAddress2 { get { return RmsContact == null ? string.Empty : RmsContact.Address2; } }
		public string RmsContactCity { get { return RmsContact == null ? string.Empty : RmsContact.City; } }
		public string RmsContactState { get { return RmsContact == null ? string.Empty : RmsContact.State; } }
		public string RmsContactZip { get { return RmsContact == null ? string.Empty : RmsContact.Zip; } }
		public string RmsContactCountry { get { return RmsContact == null ? string.Empty : RmsContact.Country; } }
		public string RmsContactPhone { get { return RmsContact == null ? string.Empty : RmsContact.PhoneNumber; } }

		#endregion

		#region Summary of the account or the customer

		/// <summary>The summary shows the customer account (true) or the billing account (false).</summary>
		public bool CustomerSummary
		{
			get { return customerSummary; }
			set { customerSummary = value; OnPropertyChanged("CustomerSummary"); }
		}

		DataRow SummaryRow { get { return customerSummary ? customer : account; } }

		public AccountStatus SummaryStatus { get { return (AccountStatus)(int)Number(SummaryRow, "Status"); } }
		/// <summary>
		/// The customer view reads CustomerBalance; the billing view reads Balance. The other
		/// summary values read the same column name from whichever row is chosen.
		/// </summary>
		public decimal SummaryBalance { get { return customerSummary ? Number(customer, "CustomerBalance") : Number(account, "Balance"); } }
		public decimal SummaryBalanceDue { get { return Number(SummaryRow, "BalanceDue"); } }
		public decimal SummaryCreditLimit { get { return Number(SummaryRow, "CreditLimit"); } }
		/// <summary>
		/// Limit 1000 and balance 250 give 750; this property does not treat a limit of 0
		/// specially, so that limit with balance 250 gives -250.
		/// </summary>
		public decimal SummaryAvailableCredit { get { return SummaryCreditLimit - SummaryBalance; } }
		public DateTime? SummaryClosingDate
		{
			get { return SummaryRow == null || SummaryRow["ClosingDate"] == DBNull.Value ? (DateTime?)null : (DateTime)SummaryRow["ClosingDate"]; }
		}

		#endregion

		#region Errors (shown red by the wizards)

		/// <summary>The posting date is after today or within the account's closed billing cycle.</summary>
		public bool ErrorPostingDate
		{
			get
			{
				// Compared by date only, so a later time on today passes.
				if (postingDate.Date > DateTime.Today)
					return true;
				// With closing date D, a posting on D is an error and one on the day after D
				// passes; an account without a closing date only gets the future-date check.
				return account != null && account["ClosingDate"] != DBNull.Value && postingDate.Date <= ((DateTime)account["ClosingDate"]).Date;
			}
		}

		public bool ErrorAccountStatus { get { return StatusError(account); } }
		public bool ErrorCustomerStatus { get { return StatusError(customer); } }
		/// <summary>
		/// The billing account is tested on Balance and the customer on CustomerBalance, each
		/// against its own CreditLimit.
		/// </summary>
		public bool ErrorAccountAvailableCredit { get { return CreditError(account, Number(account, "Balance")); } }
		public bool ErrorCustomerAvailableCredit { get { return CreditError(customer, Number(customer, "CustomerBalance")); } }

		bool StatusError(DataRow row)
		{
			// Any status other than Active counts, Hold included; ValidateJournal tells Hold apart
			// from the others.
			return row != null && (AccountStatus)Convert.ToInt32(row["Status"]) != AccountStatus.Active;
		}

		/// <summary>A charge that takes the balance over a credit limit (a limit of 0 is no limit).</summary>
		bool CreditError(DataRow row, decimal balance)
		{
			// Only charges (positive amounts) of Add journals can exceed a limit.
			if (row == null || Mode != borAccountJournalMode.Add || amount <= 0)
				return false;
			decimal limit = Number(row, "CreditLimit");
			// Limit 500 and balance 450: an amount of 60 gives 510 and is an error, while 50 gives
			// exactly 500 and is not.
			return limit > 0 && balance + amount > limit;
		}

		#endregion

		#region Journal fields

		public DateTime PostingDate
		{
			get { return postingDate; }
			set { Editing(); postingDate = value.Date; OnPropertyChanged("PostingDate"); }
		}

		public DateTime? DueDate
		{
			get { return dueDate; }
			set { Editing(); dueDate = value; OnPropertyChanged("DueDate"); }
		}

		public AccountLedgerType LedgerType
		{
			get { return ledgerType; }
			// Unlike the other fields, this setter does not call Editing, and the snapshot does
			// not hold the ledger type, so CancelEdit keeps it as it is.
			set { ledgerType = value; OnPropertyChanged("LedgerType"); }
		}

		/// <summary>The journal's amount: charges positive, payments negative.</summary>
		public decimal Amount
		{
			get { return amount; }
			set
			{
				// An unchanged value returns before the mode check, so writing back the entry's
				// own amount in Apply, Unapply or Undo mode neither throws nor notifies.
				if (value == amount)
					return;
				if (Mode != borAccountJournalMode.Add)
					throw new ValidationException("The amount of an application, unapply or undo is that of the entry.");
				Editing();
				SetAmount(value);
				// For a plain journal whose type is Payment or Adjustment, the sign picks the
				// type: -20 gives Payment and 20 gives Adjustment. Credit journals, batch lines
				// and other types keep their type.
				if (!Credit && Batch == null && (ledgerType == AccountLedgerType.Payment || ledgerType == AccountLedgerType.Adjustment))
					ledgerType = amount < 0 ? AccountLedgerType.Payment : AccountLedgerType.Adjustment;
				if (Batch != null)
					amountPCT = Batch.Share(amount);
				OnPropertyChanged("Amount");
			}
		}

		internal void SetAmount(decimal value)
		{
			amount = value;
			TrimApplications();
		}

		/// <summary>The amount without its sign, as the payment and charge screens enter it.</summary>
		public decimal AmountABS
		{
			get { return Math.Abs(amount); }
			// The sign of the entered value is ignored: 25 becomes -25 on a credit journal and 25
			// otherwise.
			set { Amount = Credit ? -Math.Abs(value) : Math.Abs(value); }
		}

		/// <summary>The share of a batch line in the batch's amount, in percent.</summary>
		public decimal? AmountPCT
		{
			get { return amountPCT; }
			set
			{
				Editing();
				amountPCT = value;
				// Outside a batch only the percent is stored. SetAmount skips the Amount setter,
				// so the share is not recalculated and the ledger type is not switched.
				if (Batch != null && value.HasValue)
				{
					SetAmount(Batch.Part(value.Value));
					OnPropertyChanged("Amount");
				}
				OnPropertyChanged("AmountPCT");
			}
		}

		internal void SetShare(decimal percent)
		{
			// Sets the percent without a snapshot or a notification.
			amountPCT = percent;
		}

		/// <summary>What of the amount is left after the applications.</summary>
		public decimal Balance
		{
			// Amount -100 with 30 applied gives -100 - (-1 × 30) = -70; amount 100 with 30 applied
			// gives 70.
			get { return amount - Math.Sign(amount) * Applied; }
		}

		public decimal BalanceABS
		{
			get { return Math.Abs(Balance); }
		}

		decimal Applied
		{
			// A row with no AmountToApply counts as 0.
			get { return applications == null ? 0 : applications.Sum(a => a.AmountToApply ?? 0); }
		}

		/// <summary>Sets the amount that the POS finally took (payments: negative), trimming the applications to it.</summary>
		public void AdjustAmount(decimal value)
		{
			// Skips the mode check, the edit snapshot, the batch share and the ledger-type switch
			// of the Amount setter.
			SetAmount(value);
			OnPropertyChanged("Amount");
		}

		public string Reference
		{
			get { return reference; }
			set { Editing(); reference = value ?? string.Empty; OnPropertyChanged("Reference"); }
		}

		public string Description
		{
			get { return description; }
			set { Editing(); description = value ?? string.Empty; OnPropertyChanged("Description"); }
		}

		public AccountApplicationMethod ApplicationMethod
		{
			get { return applicationMethod; }
			set { Editing(); applicationMethod = value; OnPropertyChanged("ApplicationMethod"); }
		}

		/// <summary>0: one payment of the whole charge; 1: the payments are given (GetPayment).</summary>
		public int PaymentProfile
		{
			get { return paymentProfile; }
			set { Editing(); paymentProfile = value; OnPropertyChanged("PaymentProfile"); }
		}

		/// <summary>The charge is split into the payments of GetPayment.</summary>
		public bool PaymentRequired
		{
			// Only Add-mode charges split into payments; credits and the other modes post without
			// payments.
			get { return Mode == borAccountJournalMode.Add && !Credit && paymentProfile != 0; }
		}

		/// <summary>The user picks the entries to apply (the application step).</summary>
		public bool ApplicationRequired
		{
			get
			{
				if (Mode == borAccountJournalMode.Apply)
					return true;
				if (Mode != borAccountJournalMode.Add || applicationMethod != AccountApplicationMethod.Manual || amount == 0)
					return false;
				// A charge needs open credits to apply to, and a payment needs open debits; for
				// example, a charge of 50 with openCredits 0 skips the step.
				return amount > 0 ? openCredits > 0 : openDebits > 0;
			}
		}

		#endregion

		#region Reasons

		public int ReasonID
		{
			get { return reasonID; }
			set { Editing(); reasonID = value; OnPropertyChanged("ReasonID"); }
		}

		public int HoldReasonID
		{
			get { return holdReasonID; }
			// Set internally without a snapshot or a notification.
			internal set { holdReasonID = value; }
		}

		public int UndoReasonID
		{
			get { return undoReasonID; }
			// Not in the edit snapshot, so CancelEdit leaves it as it is.
			set { undoReasonID = value; OnPropertyChanged("UndoReasonID"); }
		}

		public string ReasonCode
		{
			get { return CodeOf(reasonID); }
			// IdOf throws for an unknown code before ReasonID changes, and an empty code clears it
			// to 0. ReasonName is announced here because the ReasonID setter announces only
			// ReasonID.
			set { ReasonID = IdOf(value); OnPropertyChanged("ReasonName"); }
		}

		public string ReasonName { get { return NameOf(reasonID); } }
		public string HoldReasonCode { get { return CodeOf(holdReasonID); } }
		public string HoldReasonName { get { return NameOf(holdReasonID); } }

		public string UndoReasonCode
		{
			get { return CodeOf(undoReasonID); }
			set { UndoReasonID = IdOf(value); OnPropertyChanged("UndoReasonName"); }
		}

		public string UndoReasonName { get { return NameOf(undoReasonID); } }

		/// <summary>The reason codes, read once for the journal.</summary>
		loReasonCode ReasonCodes
		{
			// Taken from the parent's dictionary on first use and kept for later lookups.
			get { return reasonCodes ?? (reasonCodes = parent.CH.Dictionary.ReasonCodes); }
		}

		string CodeOf(int id)
		{
			// An id of 0 means no reason and skips the lookup; a null from the indexer also gives
			// "".
			lorReasonCode code = id == 0 ? null : ReasonCodes[id];
			return code == null ? string.Empty : code.Code;
		}

		string NameOf(int id)
		{
			lorReasonCode code = id == 0 ? null : ReasonCodes[id];
			return code == null ? string.Empty : code.Name;
		}

		int IdOf(string code)
		{
			if (String.IsNullOrEmpty(code))
				return 0;
			// A linear, case-insensitive scan; the first code that matches wins.
			foreach (lorReasonCode row in ReasonCodes)
				if (String.Equals(row.Code, code, StringComparison.OrdinalIgnoreCase))
					return row.ID;
			throw new ValidationException("There is no reason code " + code + ".");
		}

		#endregion

		#region Applications and payments

		/// <summary>
		/// The open entries of the other sign of the billing account that the journal can be
		/// applied to (read once per sign), with what the user applies to each.
		/// </summary>
		public IList<borAccountJournalApplication> GetApplication()
		{
			// The list is cached per sign (-1, 0 or 1). It is reused while the sign holds, and a
			// new sign starts a fresh list, losing the amounts entered.
			int sign = Math.Sign(amount);
			if (applications != null && applications.Sign == sign)
				return applications;
			applications = new ApplicationList(this, sign);
			// A zero amount or no billing account gives an empty list that still records the sign.
			if (sign == 0 || AccountID == 0)
				return applications;
			// A charge (sign 1) reads the open entries with a negative balance and a payment reads
			// those with a positive one, excluding LedgerEntryID, oldest posting date first with
			// ID breaking ties; CustomerCode comes from the joined account.
			DataTable table = parent.Database.Query("SELECT l.*, c.[Number] AS [CustomerCode] FROM [" + rhAccountLedger.TableName + "] l "
				+ "LEFT JOIN [" + rhAccount.TableName + "] c ON c.[ID] = l.[CustomerID] "
				+ "WHERE l.[AccountID] = @p0 AND l.[Open] = 1 AND l.[Balance] " + (sign > 0 ? "<" : ">") + " 0 AND l.[ID] <> @p1 "
				+ "ORDER BY l.[PostingDate], l.[ID]", AccountID, LedgerEntryID);
			foreach (DataRow row in table.Rows)
			{
				var application = new borAccountJournalApplication(this);
				ObjectFactory.Fill(application, row);
				applications.Add(application);
			}
			return applications;
		}

		/// <summary>The payments a charge is split into.</summary>
		public bocAccountJournalPayment GetPayment()
		{
			// Created once and then kept, so the payments entered survive later calls.
			return payments ?? (payments = new bocAccountJournalPayment(this));
		}

		/// <summary>An application amount changed: the balance follows.</summary>
		internal void ApplicationChanged()
		{
			// Raised with the name Balance only; Amount does not change.
			OnPropertyChanged("Balance");
		}

		/// <summary>Takes back applied amounts, last first, that the amount no longer covers.</summary>
		void TrimApplications()
		{
			if (applications == null)
				return;
			// A change of sign makes the entries read so far the wrong kind, so they are dropped
			// and read again on the next GetApplication.
			if (Math.Sign(amount) != applications.Sign)
			{
				applications = null;
				return;
			}
			// Amount 100 with 60 and 50 applied gives an excess of 10: the last becomes 40. Amount
			// 30 gives 80: the last goes to null (0 becomes null) and the first to 30.
			decimal excess = Applied - Math.Abs(amount);
			for (int i = applications.Count - 1; i >= 0 && excess > 0; i--)
			{
				decimal applied = applications[i].AmountToApply ?? 0;
				decimal take = Math.Min(applied, excess);
				applications[i].SetAmountToApply(applied - take == 0 ? (decimal?)null : applied - take);
				excess -= take;
			}
		}

		/// <summary>The applications of a journal and the sign of the amount they were read for.</summary>
		internal class ApplicationList : List<borAccountJournalApplication>
		{
			public ApplicationList(borAccountJournal journal, int sign)
			{
				Journal = journal;
				Sign = sign;
			}

			public borAccountJournal Journal { get; private set; }
			public int Sign { get; private set; }
		}

		#endregion

		#region Validation

		/// <summary>Checks the account, the posting date and the amount (the first step of the wizards).</summary>
		public void ValidateJournal()
		{
			// A customer ID whose row is missing fails here as well.
			if (customerID == 0 || customer == null)
				throw new ValidationException("Select the account of the journal.");
			if (account == null)
				throw new ValidationException("The billing account of " + CustomerCode + " does not exist.");
			if (ErrorPostingDate)
				throw new ValidationException("The posting date must not be after today nor within the closed billing cycle of the account.");
			if (amount == 0)
				throw new ValidationException("Enter the amount.");
			if (Mode == borAccountJournalMode.Add)
			{
				// In Add mode any status other than Active or Hold stops the journal; Hold passes
				// here, and the next check stops only charges, so payments still post to held
				// accounts.
				if (StatusError(customer) && (AccountStatus)Convert.ToInt32(customer["Status"]) != AccountStatus.Hold)
					throw new ValidationException("The account " + CustomerCode + " is " + SummaryText(customer) + ".");
				if (StatusError(account) && (AccountStatus)Convert.ToInt32(account["Status"]) != AccountStatus.Hold)
					throw new ValidationException("The account " + AccountCode + " is " + SummaryText(account) + ".");
				if (amount > 0 && (StatusError(customer) || StatusError(account)))
					throw new ValidationException("The account is on hold: it cannot be charged.");
				if (amount > 0)
				{
					// The customer's CreditLimitCheck picks the rows checked: Customer checks only
					// the customer, Account only the billing account, and any other value both.
					var check = (AccountCreditLimitCheck)Convert.ToInt32(customer["CreditLimitCheck"]);
					bool checkAccount = check != AccountCreditLimitCheck.Customer;
					bool checkCustomer = check != AccountCreditLimitCheck.Account;
					if ((checkAccount && ErrorAccountAvailableCredit) || (checkCustomer && ErrorCustomerAvailableCredit))
						throw new ValidationException("The amount exceeds the available credit.");
				}
			}
			if (Mode == borAccountJournalMode.Apply && holdReasonID != 0)
				throw new ValidationException("The entry is on hold (" + HoldReasonName + "): it cannot be applied.");
		}

		static string SummaryText(DataRow row)
		{
			// The message uses the enum name in lower case.
			return ((AccountStatus)Convert.ToInt32(row["Status"])).ToString().ToLowerInvariant();
		}

		/// <summary>Checks that the payments add up to the charge.</summary>
		public void ValidatePayment()
		{
			if (!PaymentRequired)
				return;
			bocAccountJournalPayment list = GetPayment();
			if (list.List.Count == 0)
				throw new ValidationException("Add the payments the charge is split into.");
			foreach (borAccountJournalPayment payment in list.List)
			{
				if (payment.Amount <= 0)
					throw new ValidationException("Each payment needs an amount.");
				if (!payment.DueDate.HasValue)
					throw new ValidationException("Each payment needs a due date.");
			}
			// Calculate must run before Balance is read; the payments pass only when it comes to
			// exactly 0.
			list.Calculate();
			if (list.Balance != 0)
				throw new ValidationException("The payments must add up to the amount of the charge.");
		}

		/// <summary>Checks the whole journal before it is posted.</summary>
		public void Validate()
		{
			ValidateJournal();
			ValidatePayment();
			// Applications are checked only if they were read: each row must not exceed its own
			// open balance, and the total must not exceed the journal's amount.
			if (applications != null)
			{
				foreach (borAccountJournalApplication application in applications)
					if ((application.AmountToApply ?? 0) > Math.Abs(application.Balance))
						throw new ValidationException("More is applied to entry " + application.ID + " than is open of it.");
				if (Applied > Math.Abs(amount))
					throw new ValidationException("More is applied than the amount of the journal.");
			}
			// An Apply journal posts nothing else, so it needs at least one applied amount.
			if (Mode == borAccountJournalMode.Apply && Applied == 0)
				throw new ValidationException("Select the entries to apply the entry to.");
		}

		#endregion

		#region Posting

		/// <summary>
		/// Writes the journal, its ledger entries, details and applications, and moves the balances
		/// of the accounts, in one transaction. ID becomes the ledger entry made or acted on.
		/// </summary>
		public void Post()
		{
			if (Posted)
				throw new ValidationException("The journal has already been posted.");
			Validate();

			int entryID;
			// Commit is the last step inside this block; an exception thrown earlier leaves it
			// without Commit.
			using (var posting = new LedgerPosting(parent.Database))
			{
				posting.PostingDate = postingDate;
				posting.Reference = reference;
				// The journal row goes in first so that its ID can stamp the ledger rows; its
				// LedgerEntryID holds the value from before posting and is updated further down. A
				// journal outside a batch writes an empty GUID.
				posting.JournalID = posting.Insert("INSERT INTO [" + rhAccountJournal.TableName + "] ([GUID], [Mode], [AccountID], [CustomerID], [StoreID], "
					+ "[LedgerType], [DocumentType], [DocumentID], [PostingDate], [DueDate], [Amount], [Reference], [Description], [ReasonID], "
					+ "[HoldReasonID], [UndoReasonID], [ApplicationMethod], [LedgerEntryID], [UserID], [LastUpdated]) "
					+ "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19)",
					Batch == null ? string.Empty : Batch.GUID, (int)Mode, AccountID, customerID, StoreID, (int)ledgerType, (int)DocumentType, DocumentID,
					postingDate, (object)dueDate ?? DBNull.Value, amount, reference, description, reasonID, holdReasonID, undoReasonID,
					(int)applicationMethod, LedgerEntryID, UserID, DateTime.Now);

				// Any mode other than Add, Apply or Unapply falls to PostUndo.
				switch (Mode)
				{
					case borAccountJournalMode.Add:
						entryID = PostEntries(posting);
						break;
					case borAccountJournalMode.Apply:
						entryID = LedgerEntryID;
						// The existing entry is the only one to apply, and it receives the
						// applications chosen by the user.
						PostApplications(posting, new[] { entryID });
						break;
					case borAccountJournalMode.Unapply:
						entryID = LedgerEntryID;
						posting.Unapply(ApplicationID, undoReasonID);
						break;
					default:
						entryID = PostUndo(posting);
						break;
				}

				// Records on the journal row the entry that was made or acted on.
				posting.Execute("UPDATE [" + rhAccountJournal.TableName + "] SET [LedgerEntryID] = @p0 WHERE [ID] = @p1", entryID, posting.JournalID);
				// Run after every entry and application, so the balance due reflects them all.
				posting.RefreshBalanceDue(AccountID, customerID);
				posting.Commit();
				JournalID = posting.JournalID;
			}

			Posted = true;
			// LoadAccounts then rereads the balances and status, and the open counts leave out the
			// entry just posted.
			LedgerEntryID = ID = entryID;
			LoadAccounts();
			OnPropertyChanged(null);
		}

		int UserID
		{
			// Without access data the user is written as 0.
			get { return parent.Context.Access == null ? 0 : parent.Context.Access.UserID; }
		}

		/// <summary>The new entry (one per payment of a split charge), then its applications.</summary>
		int PostEntries(LedgerPosting posting)
		{
			var entries = new List<int>();
			// A split charge gets one entry per payment, each carrying the journal's sign, its own
			// due date, and the journal's reference or description where its own is empty. An
			// unsplit journal falls back to the posting date when it has no due date.
			if (PaymentRequired)
			{
				foreach (borAccountJournalPayment payment in GetPayment().List)
					entries.Add(PostEntry(posting, Math.Sign(amount) * payment.Amount, payment.DueDate, String.IsNullOrEmpty(payment.Reference) ? reference : payment.Reference,
						String.IsNullOrEmpty(payment.Description) ? description : payment.Description));
			}
			else
				entries.Add(PostEntry(posting, amount, dueDate ?? postingDate, reference, description));

			PostApplications(posting, entries);
			// The first entry becomes the journal's ID after Post.
			return entries[0];
		}

		int PostEntry(LedgerPosting posting, decimal value, DateTime? due, string entryReference, string entryDescription)
		{
			int linkType = RmsContact == null ? 0 : (int)AccountLinkType.Customer;
			string linkNumber = RmsContact == null ? string.Empty : RmsContact.AccountNumber;
			// Amount and Balance both take the value (@p14 twice), so a new entry starts fully
			// open, with Open set to 1 and CurrencyID 0.
			int id = posting.Insert("INSERT INTO [" + rhAccountLedger.TableName + "] ([JournalID], [AccountID], [CustomerID], [StoreID], [PostingDate], "
				+ "[DueDate], [LedgerType], [DocumentType], [DocumentID], [DocumentNumber], [LinkType], [LinkNumber], [Reference], [Description], "
				+ "[CurrencyID], [Amount], [Balance], [Open], [ClosingDate], [ClosingEntry], [ReasonID], [HoldReasonID], [UndoReasonID], [Comment], [LastUpdated]) "
				+ "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, 0, @p14, @p14, 1, NULL, 0, @p15, 0, 0, '', @p16)",
				posting.JournalID, AccountID, customerID, StoreID, postingDate, (object)due ?? DBNull.Value, (int)ledgerType, (int)DocumentType, DocumentID,
				DocumentNumber ?? string.Empty, linkType, linkNumber, entryReference ?? string.Empty, entryDescription ?? string.Empty, value, reasonID, DateTime.Now);
			// Each entry gets its Initial detail, then the balances of both accounts move by the
			// same value.
			posting.AddDetail(id, AccountLedgerDetailType.Initial, value, 0);
			posting.MoveAccounts(AccountID, customerID, value);
			return id;
		}

		/// <summary>The applications the user chose, or (oldest first method) the automatic ones.</summary>
		void PostApplications(LedgerPosting posting, IList<int> entries)
		{
			// Only rows with a positive amount count as chosen.
			List<borAccountJournalApplication> chosen = applications == null
				? new List<borAccountJournalApplication>()
				: applications.Where(a => (a.AmountToApply ?? 0) > 0).ToList();

			if (chosen.Count == 0)
			{
				// With nothing chosen, only the OlderThenThePayment method applies automatically,
				// oldest first, to each new entry; the other methods leave the entries open.
				if (Mode == borAccountJournalMode.Add && applicationMethod == AccountApplicationMethod.OlderThenThePayment)
					foreach (int entry in entries)
						posting.ApplyOldest(entry);
				return;
			}

			// The index is shared across the applications and moves on only when the current entry
			// took less than what was left, so the entries are filled in order and the next
			// application continues on the same entry.
			int index = 0;
			foreach (borAccountJournalApplication application in chosen)
			{
				decimal left = application.AmountToApply.Value;
				while (left > 0 && index < entries.Count)
				{
					decimal applied = posting.Apply(entries[index], application.ID, left);
					left -= applied;
					if (left > 0)
						index++;
				}
			}
		}

		/// <summary>Writes the reversing entry of LedgerEntryID and applies the two to each other.</summary>
		int PostUndo(LedgerPosting posting)
		{
			DataRow entry = posting.Entry(LedgerEntryID);
			// Only an entry that is open and whose Balance still equals its Amount (nothing
			// applied to it) can be undone.
			if (entry == null || (decimal)entry["Balance"] != (decimal)entry["Amount"] || !Convert.ToBoolean(entry["Open"]))
				throw new ValidationException("Only an open entry that is not applied can be undone.");
			// An entry of 75 is reversed by an entry of -75.
			decimal value = -(decimal)entry["Amount"];
			int accountID = Convert.ToInt32(entry["AccountID"]);
			int entryCustomerID = Convert.ToInt32(entry["CustomerID"]);

			// The reversal copies its account, type, document, link and description from the
			// original; both its posting date and its due date are the journal's posting date, and
			// its reference is the journal's or, if that is empty, the original's.
			int id = posting.Insert("INSERT INTO [" + rhAccountLedger.TableName + "] ([JournalID], [AccountID], [CustomerID], [StoreID], [PostingDate], "
				+ "[DueDate], [LedgerType], [DocumentType], [DocumentID], [DocumentNumber], [LinkType], [LinkNumber], [Reference], [Description], "
				+ "[CurrencyID], [Amount], [Balance], [Open], [ClosingDate], [ClosingEntry], [ReasonID], [HoldReasonID], [UndoReasonID], [Comment], [LastUpdated]) "
				+ "SELECT @p0, [AccountID], [CustomerID], [StoreID], @p1, @p1, [LedgerType], [DocumentType], [DocumentID], [DocumentNumber], [LinkType], "
				+ "[LinkNumber], @p2, [Description], [CurrencyID], @p3, @p3, 1, NULL, 0, [ReasonID], 0, @p4, '', @p5 FROM [" + rhAccountLedger.TableName + "] WHERE [ID] = @p6",
				posting.JournalID, postingDate, String.IsNullOrEmpty(reference) ? Convert.ToString(entry["Reference"]) : reference, value, undoReasonID,
				DateTime.Now, LedgerEntryID);
			posting.AddDetail(id, AccountLedgerDetailType.Initial, value, 0);
			// The balances moved are those of the original entry's accounts, read from its row.
			posting.MoveAccounts(accountID, entryCustomerID, value);

			// The pair of Undo details links the two entries, each pointing at the other with
			// opposite values.
			posting.AddDetail(LedgerEntryID, AccountLedgerDetailType.Undo, value, id);
			posting.AddDetail(id, AccountLedgerDetailType.Undo, -value, LedgerEntryID);
			// Stamps the undo reason on the original entry as well.
			posting.Execute("UPDATE [" + rhAccountLedger.TableName + "] SET [UndoReasonID] = @p0 WHERE [ID] = @p1", undoReasonID, LedgerEntryID);
			return id;
		}

		#endregion

		#region Editing (lines of an indirect batch)

		public bool RecordInEdit { get { return saved != null; } }

		/// <summary>A line of a batch keeps its values from before the first change, so that the edit can be cancelled.</summary>
		void Editing()
		{
			// Only indirect lines snapshot on their own, and only on the first change; later
			// changes keep the first snapshot.
			if (Indirect && saved == null)
				((IEditableObject)this).BeginEdit();
		}

		void IEditableObject.BeginEdit()
		{
			if (saved == null)
				saved = new object[] { customerID, amount, amountPCT, dueDate, reference, description, postingDate, applicationMethod, paymentProfile, reasonID };
		}

		void IEditableObject.CancelEdit()
		{
			if (saved == null)
				return;
			object[] values = saved;
			saved = null;
			// Accounts are reloaded only when the customer differs, and the application method is
			// restored from the snapshot after that.
			if ((int)values[0] != customerID)
			{
				customerID = (int)values[0];
				LoadAccounts();
			}
			amount = (decimal)values[1];
			amountPCT = (decimal?)values[2];
			dueDate = (DateTime?)values[3];
			reference = (string)values[4];
			description = (string)values[5];
			postingDate = (DateTime)values[6];
			applicationMethod = (AccountApplicationMethod)values[7];
			paymentProfile = (int)values[8];
			reasonID = (int)values[9];
			// Applications may belong to the restored amount or account, so they are read again
			// when needed.
			applications = null;
			OnPropertyChanged(null);
		}

		void IEditableObject.EndEdit()
		{
			// Keeps the current values and drops the snapshot.
			saved = null;
		}

		/// <summary>
		/// Drops the handlers of the screens that showed the journal (a list that holds the
		/// journal, such as the lines of a batch, keeps its own).
		/// </summary>
		public void UnregisterEvents()
		{
			// The delegate is copied first, and each handler whose target is not an IBindingList
			// is removed.
			PropertyChangedEventHandler handlers = PropertyChanged;
			if (handlers == null)
				return;
			foreach (PropertyChangedEventHandler handler in handlers.GetInvocationList())
				if (!(handler.Target is IBindingList))
					PropertyChanged -= handler;
		}

		#endregion

		void OnPropertyChanged(string name)
		{
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null)
				handler(this, new PropertyChangedEventArgs(name));
			// Only named changes reach the batch; a full refresh (null) does not.
			if (name != null && Batch != null)
				Batch.LineChanged(this);
		}
	}
}
