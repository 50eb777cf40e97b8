using System;
using System.Data;

using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.APP.Core.Shared;
using MELDADEX.AR.AddIn;
using MELDADEX.AR.BO;
using MELDADEX.RMS.BO;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// The accounts: reads an account (Get, GetFor), opens one for editing (Edit) and makes new
	/// ones (Init, Copy). A new account takes its number from the number series that the accounting
	/// defaults name.
	/// </summary>
	public class boAccount : boBase
	{
		/// <summary>The rule keys of the accounts (application 110).</summary>
		internal const string RIGHT = "10";
		internal const string RIGHT_MODIFY = "10.03";
		internal const string RIGHT_APPEND = "10.80.03";

		public boAccount(BusinessContext context)
			: base(context)
		{
		}

		/// <summary>
		/// MenuAccess reads the accounts, Create adds accounts, any other kind changes account
		/// details (and is refused to a view-only user).
		/// </summary>
		public bool AccessOK(AccessTokenType access)
		{
			if (Context.Access == null)
				return true;
			switch (access)
			{
				case AccessTokenType.MenuAccess:
					return CH.AccessOK(RIGHT);
				case AccessTokenType.Create:
					return CH.AccessOK(RIGHT_APPEND, access);
				default:
					return CH.AccessOK(RIGHT_MODIFY, access);
			}
		}

		/// <summary>The account of this ID; null when there is none.</summary>
		public borAccount Get(int ID, borAccountViewMode mode)
		{
			var account = new borAccount(Context);
			return ID != 0 && account.Read(ID) ? account : null;
		}

		/// <summary>
		/// The account of this number; null when there is none (or, with account set, when it is
		/// not a billing account). Deleted accounts are not found.
		/// </summary>
		public borAccount Get(string number, bool account, borAccountViewMode mode)
		{
			if (string.IsNullOrWhiteSpace(number)) return null;
			object id = DB.Scalar("SELECT [ID] FROM " + borAccountBase.TABLE_NAME + " WHERE [Number] = @p0 AND [Status] <> @p1",
				number.Trim(), (int)AccountStatus.Deleted);
			if (id == null) return null;
			borAccount found = Get(Convert.ToInt32(id), mode);
			if (found != null && account && found.BillingAccount != 0) return null;
			return found;
		}

		/// <summary>The account linked to the contact of this ID (a store customer or other insured); null when none is.</summary>
		public borAccount GetFor(AccountLinkType type, int ID, borAccountViewMode mode)
		{
			object id = DB.Scalar("SELECT [AccountID] FROM " + borAccountLink.TABLE_NAME + " WHERE [LinkType] = @p0 AND [ContactID] = @p1 ORDER BY [StoreID] LIMIT 1",
				(int)type, ID);
			return id == null ? null : Get(Convert.ToInt32(id), mode);
		}

		/// <summary>The account of this ID opened for editing; null when there is none.</summary>
		public borAccountEdit Edit(int ID, borAccountEditMode mode)
		{
			var account = new borAccountEdit(Context, mode);
			return ID != 0 && account.Read(ID) ? account : null;
		}

		/// <summary>A new account with the defaults: the next number of the series, the default group and statement type.</summary>
		public borAccountEdit Init()
		{
			return Init(null);
		}

		/// <summary>A new account with the values of the account of this ID (its own number, no balances).</summary>
		public borAccountEdit Copy(int ID)
		{
			var source = new borAccount(Context);
			if (!source.Read(ID)) return null;
			borAccountEdit account = Init();
			account.CopyFrom(source);
			account.AcceptChanges();
			return account;
		}

		/// <summary>A new account; number null takes the next number of the series.</summary>
		internal borAccountEdit Init(string number)
		{
			AccountSettings settings = CH.Settings.Account;
			var account = new borAccountEdit(Context, borAccountEditMode.Edit);
			account.Number = string.IsNullOrWhiteSpace(number) ? NextNumber(settings) : number.Trim();
			account.DateOpened = DateTime.Today;
			account.StoreID = ApplicationSession.Configuration.StoreID;
			account.GroupID = settings.AccountGroup;
			if (account.StatementTypeID == 0) account.StatementTypeID = settings.StatementType;
			account.AcceptChanges();
			return account;
		}

		/// <summary>
		/// Takes the next number of the series the defaults name (else of the default group's
		/// series); empty when neither names one, and the number is then typed in.
		/// </summary>
		private string NextNumber(AccountSettings settings)
		{
			int series = settings.NumberSeries;
			if (series == 0 && settings.AccountGroup != 0)
			{
				lorAccountGroup group = CH.Dictionary.AccountGroups[settings.AccountGroup];
				if (group != null) series = group.NumberSeriesID;
			}
			if (series == 0) return string.Empty;
			return ObjectFactory.GetObject<boNumberSeriesList>(Context).NextNumber(series);
		}

		/// <summary>Deletes the account of this ID (it gets the Deleted status).</summary>
		internal void Delete(int ID)
		{
			borAccountEdit account = Edit(ID, borAccountEditMode.Edit);
			if (account != null) account.Delete();
		}
	}
}
