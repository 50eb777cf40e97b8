/*
 * Holds one account while a form or wizard edits it, on top of the account fields it inherits. It
 * tracks two flags: RecordState, which is New until Load or Update, and a private changed flag
 * that any field change sets. Code properties turn typed codes into IDs using setup lists read
 * once from the context dictionary. Name properties turn IDs back into names. The billing-account
 * members keep the billing number, name and ID in step. Validate enforces numbering, naming,
 * credit and a single level of billing accounts. Update and Delete refuse an account opened
 * read-only.
 */
using System;
using System.Collections.Generic;

using MELDADEX.APP.BO;
using MELDADEX.APP.Core;
using MELDADEX.APP.DB;
using MELDADEX.AR.AddIn;
using MELDADEX.AR.BO;
using MELDADEX.RMS.Forms;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// An account opened for editing (boAccount.Init, Edit, Copy): the card and the wizard bind
	/// to it; the setup lists are picked by code; Update writes it (a new account is inserted).
	/// </summary>
	public class borAccountEdit : borAccount
	{
		/// <summary>
		/// Set once by the constructor; Update reads it only to refuse saving in ReadOnly mode.
		/// </summary>
		private readonly borAccountEditMode mode;
		/// <summary>
		/// Set by OnFieldChanged for every field, including those the switch ignores; cleared by
		/// Load, AcceptChanges and Update.
		/// </summary>
		private bool changed;
		private loAccountGroup groups;
		private loAccountManager managers;
		private loPaymentTerms payTerms;
		private loFinanceCharge finCharges;
		private loStatementType statementTypes;

		public borAccountEdit(BusinessContext context)
			: this(context, borAccountEditMode.Edit)
		{
		}

		/// <summary>
		/// The public constructor always passes Edit, so only code in this assembly can open an
		/// account as ReadOnly.
		/// </summary>
		internal borAccountEdit(BusinessContext context, borAccountEditMode mode)
			: base(context)
		{
			this.mode = mode;
			RecordState = DataRecState.New;
		}

		/// <summary>New until the account is read or written.</summary>
		public DataRecState RecordState { get; private set; }

		/// <summary>Whether a value was changed since the account was read or written.</summary>
		public bool HasChanges()
		{
			return changed;
		}

		/// <summary>Forgets the changes made so far (after the defaults of a new account are set).</summary>
		internal void AcceptChanges()
		{
			changed = false;
		}

		/// <summary>
		/// The flag is cleared after base.Load, so any field change raised while the row is read
		/// does not count as a user change.
		/// </summary>
		protected internal override void Load(System.Data.DataRow row)
		{
			base.Load(row);
			RecordState = DataRecState.Stored;
			changed = false;
		}

		/// <summary>
		/// Each case raises the derived code, name, role or full-name properties, so bound controls
		/// refresh the text shown beside an ID.
		/// </summary>
		protected override void OnFieldChanged(string property)
		{
			changed = true;
			switch (property)
			{
				case "GroupID":
					// A new account takes the defaults of its group.
					if (RecordState == DataRecState.New) ApplyGroup();
					OnPropertyChanged("GroupCode");
					OnPropertyChanged("GroupName");
					break;
				case "ManagerID":
					OnPropertyChanged("ManagerCode");
					OnPropertyChanged("ManagerName");
					break;
				case "PayTermsID":
					OnPropertyChanged("PayTermsCode");
					OnPropertyChanged("PayTermsName");
					break;
				case "FinChargeID":
					OnPropertyChanged("FinChargeCode");
					OnPropertyChanged("FinChargeName");
					break;
				case "StatementTypeID":
					OnPropertyChanged("StatementTypeCode");
					OnPropertyChanged("StatementTypeName");
					break;
				case "BillingAccount":
					OnPropertyChanged("Role");
					break;
				case "Title":
				case "FirstName":
				case "MiddleName":
				case "LastName":
				case "Suffix":
					OnPropertyChanged("FullName");
					break;
			}
		}

		#region Setup lists by code

		/// <summary>
		/// Each list is fetched from the dictionary on first use and then kept for the life of this
		/// object.
		/// </summary>
		private loAccountGroup Groups { get { return groups ?? (groups = Context.Dictionary.Get<loAccountGroup>()); } }
		private loAccountManager Managers { get { return managers ?? (managers = Context.Dictionary.Get<loAccountManager>()); } }
		private loPaymentTerms PayTerms { get { return payTerms ?? (payTerms = Context.Dictionary.Get<loPaymentTerms>()); } }
		private loFinanceCharge FinCharges { get { return finCharges ?? (finCharges = Context.Dictionary.Get<loFinanceCharge>()); } }
		private loStatementType StatementTypes { get { return statementTypes ?? (statementTypes = Context.Dictionary.Get<loStatementType>()); } }

		/// <summary>
		/// The getter turns the ID into a code, and a missing entry shows as empty. The setter goes
		/// through IDOf, so an unknown code throws and the ID keeps its old value. For example, "
		/// retail" finds the group whose code is "RETAIL", because the code is trimmed and case is
		/// ignored.
		/// </summary>
		public string GroupCode { get { return CodeOf(Groups[GroupID]); } set { GroupID = IDOf(Groups, value, "account group"); } }
		public string GroupName { get { return NameOf(Groups[GroupID]); } }
		public string ManagerCode { get { return CodeOf(Managers[ManagerID]); } set { ManagerID = IDOf(Managers, value, "account manager"); } }
		public string ManagerName { get { return NameOf(Managers[ManagerID]); } }
		public string PayTermsCode { get { return CodeOf(PayTerms[PayTermsID]); } set { PayTermsID = IDOf(PayTerms, value, "payment terms"); } }
		public string PayTermsName { get { return NameOf(PayTerms[PayTermsID]); } }
		public string FinChargeCode { get { return CodeOf(FinCharges[FinChargeID]); } set { FinChargeID = IDOf(FinCharges, value, "finance charge"); } }
		public string FinChargeName { get { return NameOf(FinCharges[FinChargeID]); } }
		public string StatementTypeCode { get { return CodeOf(StatementTypes[StatementTypeID]); } set { StatementTypeID = IDOf(StatementTypes, value, "statement type"); } }
		public string StatementTypeName { get { return NameOf(StatementTypes[StatementTypeID]); } }

		private static string CodeOf(lorBase row)
		{
			return row == null ? string.Empty : row.Code;
		}

		private static string NameOf(lorBase row)
		{
			return row == null ? string.Empty : row.Name;
		}

		/// <summary>The ID of the entry with this code; 0 for an empty code.</summary>
		private static int IDOf<T>(IEnumerable<T> list, string code, string what) where T : lorBase
		{
			// An empty or blank code gives 0, which clears the link instead of failing.
			if (string.IsNullOrWhiteSpace(code)) return 0;
			foreach (T row in list)
				if (string.Equals(row.Code, code.Trim(), StringComparison.CurrentCultureIgnoreCase)) return row.ID;
			// The message quotes the code as typed, before trimming.
			throw new ValidationException(string.Format("There is no {0} with the code {1}.", what, code));
		}

		/// <summary>Takes the defaults of the account's group (terms, finance charge, credit, statement type, manager).</summary>
		private void ApplyGroup()
		{
			// If the indexer returns no group, the account keeps its current values.
			lorAccountGroup group = Groups[GroupID];
			if (group == null) return;
			CreditLimit = group.CreditLimit;
			CreditLimitCheck = group.CreditLimitCheck;
			ApplicationMethod = group.ApplicationMethod;
			ManagerID = group.ManagerID;
			PayTermsID = group.PayTermsID;
			FinChargeID = group.FinChargeID;
			// Every other default is copied even when it is 0, so a group with no manager clears
			// ManagerID. A group with no statement type keeps the account's current one.
			if (group.StatementTypeID != 0) StatementTypeID = group.StatementTypeID;
		}

		#endregion

		#region Billing account

		/// <summary>The billing account's number; typing a number picks that account, an empty one clears it.</summary>
		public override string BillingAccountCode
		{
			get { return base.BillingAccountCode; }
			set
			{
				// While the base class is loading, the number is stored as it is, with no lookup
				// and no check.
				if (Loading)
				{
					base.BillingAccountCode = value;
					return;
				}
				if (string.IsNullOrWhiteSpace(value))
				{
					SetBillingAccount(null);
					return;
				}
				// Typing the current number again, in any case, returns before the database is
				// queried.
				if (string.Equals(value.Trim(), base.BillingAccountCode, StringComparison.CurrentCultureIgnoreCase)) return;
				var account = new borAccountBase(Context);
				// The number is trimmed and passed as a parameter. If no ID comes back, or that ID
				// cannot be read, the value is refused.
				object id = DB.Scalar("SELECT [ID] FROM " + TABLE_NAME + " WHERE [Number] = @p0", value.Trim());
				if (id == null || !account.Read(Convert.ToInt32(id)))
					throw new ValidationException(string.Format("There is no account with the number {0}.", value));
				SetBillingAccount(account);
			}
		}

		/// <summary>Makes the account a customer account of the given billing account (null: a billing account).</summary>
		public void SetBillingAccount(borAccountBase bor)
		{
			// The check needs a nonzero ID, so a new account with ID 0 is never refused here.
			// Validate repeats the rule when the account is saved.
			if (bor != null && bor.ID != 0 && bor.ID == ID)
				throw new ValidationException("An account cannot be its own billing account.");
			base.BillingAccountCode = bor == null ? string.Empty : bor.Number;
			BillingAccountName = bor == null ? string.Empty : bor.Name;
			BillingAccount = bor == null ? 0 : bor.ID;
		}

		#endregion

		#region Copies

		/// <summary>Takes the address and phones of a contact (the store customer).</summary>
		public void CopyAddress(recAccountCreate.recAddress address)
		{
			if (address == null) return;
			AddressLine1 = address.Line1;
			AddressLine2 = address.Line2;
			AddressCity = address.City;
			AddressState = address.State;
			AddressZip = address.Zip;
			AddressCountry = address.Country;
			AddressPhone = address.Phone;
			AddressMobile = address.Mobile;
			AddressFax = address.Fax;
			AddressEMail = address.EMail;
			AddressHomePage = address.HomePage;
		}

		/// <summary>Takes the values of a record from another module (the ID stays; an empty number keeps the account's).</summary>
		public void CopyRecord(recAccountUpdate rec)
		{
			if (rec == null) throw new ArgumentNullException("rec");
			// A blank number keeps the account's own number, and a GroupID of 0 keeps its group.
			if (!string.IsNullOrWhiteSpace(rec.Number)) Number = rec.Number.Trim();
			if (rec.GroupID != 0) GroupID = rec.GroupID;
			FirstName = rec.FirstName;
			LastName = rec.LastName;
			Company = rec.Company;
			Name = rec.Name;
			AddressLine1 = rec.AddressLine1;
			AddressLine2 = rec.AddressLine2;
			AddressCity = rec.AddressCity;
			AddressState = rec.AddressState;
			AddressZip = rec.AddressZip;
			AddressCountry = rec.AddressCountry;
			AddressPhone = rec.AddressPhone;
			AddressMobile = rec.AddressMobile;
			AddressEMail = rec.AddressEMail;
			Status = rec.Status;
			// CreditLimit is assigned after GroupID, so the record's limit is what remains even if
			// a group change filled in a default.
			CreditLimit = rec.CreditLimit;
			// The billing account is read only when it differs from the current one. A 0 in the
			// record clears it, and an ID that cannot be read throws.
			if (rec.BillingAccount != BillingAccount)
			{
				borAccountBase billing = null;
				if (rec.BillingAccount != 0)
				{
					billing = new borAccountBase(Context);
					if (!billing.Read(rec.BillingAccount))
						throw new ValidationException(string.Format("There is no billing account with the ID {0}.", rec.BillingAccount));
				}
				SetBillingAccount(billing);
			}
		}

		/// <summary>Takes the values of another account (a copy gets no number, balances or statements of its own).</summary>
		internal void CopyFrom(borAccountBase source)
		{
			// ID, Number and balances are not copied, so the copy must be given its own number
			// before Validate accepts it.
			Type = source.Type;
			Name = source.Name;
			SetName(source.DetailName);
			JobTitle = source.JobTitle;
			Company = source.Company;
			// GroupID is set before the manager, terms, charge and statement type, so the source's
			// own values override any group defaults.
			GroupID = source.GroupID;
			ManagerID = source.ManagerID;
			PayTermsID = source.PayTermsID;
			FinChargeID = source.FinChargeID;
			StatementTypeID = source.StatementTypeID;
			if (source.BillingAccount != 0)
			{
				var billing = new borAccountBase(Context);
				// A billing account that can no longer be read is skipped without an error, and
				// the copy stays a billing account.
				if (billing.Read(source.BillingAccount)) SetBillingAccount(billing);
			}
			CreditLimit = source.CreditLimit;
			CreditLimitCheck = source.CreditLimitCheck;
			ApplicationMethod = source.ApplicationMethod;
			StatementDelivery = source.StatementDelivery;
			StatementAddress = source.StatementAddress;
			AddressLine1 = source.AddressLine1;
			AddressLine2 = source.AddressLine2;
			AddressCity = source.AddressCity;
			AddressState = source.AddressState;
			AddressZip = source.AddressZip;
			AddressCountry = source.AddressCountry;
			AddressPhone = source.AddressPhone;
			AddressMobile = source.AddressMobile;
			AddressFax = source.AddressFax;
			AddressEMail = source.AddressEMail;
			AddressHomePage = source.AddressHomePage;
			CustomText1 = source.CustomText1;
			CustomText2 = source.CustomText2;
			CustomText3 = source.CustomText3;
			CustomText4 = source.CustomText4;
			CustomText5 = source.CustomText5;
			CustomNumber1 = source.CustomNumber1;
			CustomNumber2 = source.CustomNumber2;
			CustomNumber3 = source.CustomNumber3;
			CustomNumber4 = source.CustomNumber4;
			CustomNumber5 = source.CustomNumber5;
			CustomDate1 = source.CustomDate1;
			CustomDate2 = source.CustomDate2;
			CustomDate3 = source.CustomDate3;
			CustomDate4 = source.CustomDate4;
			CustomDate5 = source.CustomDate5;
			Notes = source.Notes;
			StoreID = source.StoreID;
		}

		#endregion

		#region Update

		protected override void Validate()
		{
			if (string.IsNullOrWhiteSpace(Number))
				throw new ValidationException("The account needs a number.");
			Number = Number.Trim();
			// The account's own ID is excluded. A new account has ID 0, so every existing row with
			// this number counts.
			if (Convert.ToInt32(DB.Scalar("SELECT COUNT(*) FROM " + TABLE_NAME + " WHERE [Number] = @p0 AND [ID] <> @p1", Number, ID)) > 0)
				throw new ValidationException(string.Format("The account number {0} is already in use.", Number));

			if (string.IsNullOrWhiteSpace(Name))
				Name = FullName.Length > 0 ? FullName : (Company ?? string.Empty).Trim();
			if (string.IsNullOrWhiteSpace(Name))
				throw new ValidationException("The account needs a name.");

			if (CreditLimit < 0)
				throw new ValidationException("The credit limit cannot be negative.");

			// Billing is one level deep. If A bills B, then B cannot bill anyone (628). A cannot
			// get a billing account of its own (632). A deleted account cannot bill anyone.
			if (BillingAccount != 0)
			{
				if (BillingAccount == ID)
					throw new ValidationException("An account cannot be its own billing account.");
				var billing = new borAccountBase(Context);
				if (!billing.Read(BillingAccount))
					throw new ValidationException("The billing account does not exist.");
				if (billing.BillingAccount != 0)
					throw new ValidationException(string.Format("The account {0} is a customer account and cannot be a billing account.", billing.Number));
				if (billing.Status == AccountStatus.Deleted)
					throw new ValidationException(string.Format("The billing account {0} is deleted.", billing.Number));
				// Skipped for a new account, since no row can refer to an ID of 0 yet.
				if (ID != 0 && Convert.ToInt32(DB.Scalar("SELECT COUNT(*) FROM " + TABLE_NAME + " WHERE [BillingAccount] = @p0", ID)) > 0)
					throw new ValidationException(string.Format("The account {0} bills other accounts and cannot have a billing account.", Number));
			}
		}

		/// <summary>Writes the account (a new one is inserted and gets its ID).</summary>
		public override void Update()
		{
			if (mode == borAccountEditMode.ReadOnly)
				throw new ValidationException("The account was opened to be viewed and cannot be saved.");
			// The opening date is stamped only when it was never set; the last-updated time is
			// stamped on every write.
			if (DateOpened <= DateTime.MinValue) DateOpened = DateTime.Today;
			LastUpdated = DateTime.Now;
			base.Update();
			// These are set only after base.Update returns, so a failed write leaves the account
			// New and its changes flagged.
			RecordState = DataRecState.Stored;
			changed = false;
			// Raised because an insert gives the account its ID.
			OnPropertyChanged("ID");
		}

		/// <summary>Deletes the account: it keeps its row and gets the Deleted status.</summary>
		public override void Delete()
		{
			// An account that was never written has no row, so nothing happens.
			if (ID == 0) return;
			// Both the account's own balance (null counts as 0) and the customer balance must be
			// zero.
			if ((Balance ?? 0) != 0 || CustomerBalance != 0)
				throw new ValidationException(string.Format("The account {0} has a balance and cannot be deleted.", Number));
			Status = AccountStatus.Deleted;
			// This goes through Update, so deleting an account opened ReadOnly throws as well.
			Update();
		}

		#endregion
	}
}
