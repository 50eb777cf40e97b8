using System;
using System.Collections.Generic;
using System.Data;

using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.AR.AddIn;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// The links of one account (Open): the store customers and other insured people it serves.
	/// Add links a customer or another contact; Delete removes a link.
	/// </summary>
	public class boAccountLink : boListBase<borAccountLink>
	{
		internal const string RIGHT = "10.80";
		internal const string RIGHT_VIEW = "10.80.01";

		public boAccountLink(BusinessContext context)
			: base(context)
		{
		}

		/// <summary>The account whose links are listed.</summary>
		public int AccountID { get; private set; }

		/// <summary>MenuAccess views the links; any other kind changes them.</summary>
		public bool AccessOK(AccessTokenType access)
		{
			if (Context.Access == null)
				return true;
			if (access == AccessTokenType.MenuAccess)
				return CH.AccessOK(RIGHT_VIEW);
			return CH.AccessOK(RIGHT, access);
		}

		/// <summary>Reads the links of the account.</summary>
		public void Open(int accountID)
		{
			AccountID = accountID;
			Load();
		}

		protected override string SelectSql(List<object> args)
		{
			args.Add(AccountID);
			return "SELECT * FROM " + borAccountLink.TABLE_NAME + " WHERE [AccountID] = @p0";
		}

		protected override string OrderBy
		{
			get { return "[Number]"; }
		}

		protected override borAccountLink CreateRow(DataRow row)
		{
			var link = new borAccountLink(Context);
			link.Load(row);
			return link;
		}

		/// <summary>Links the store customer to the account; returns the link's ID.</summary>
		public int Add(borCustomerBase c)
		{
			if (c == null) throw new ArgumentNullException("c");
			borAccountLink link = LinkCustomer(Context, AccountID, c, 0);
			Load();
			return link.ID;
		}

		/// <summary>Links the contact (e.g. an other-insured patient) to the account; returns the link's ID.</summary>
		public int Add(IContact rec, AccountLinkType type)
		{
			if (rec == null) throw new ArgumentNullException("rec");
			var link = new borAccountLink(Context);
			link.AccountID = AccountID;
			link.LinkType = type;
			IRecord record = rec as IRecord;
			link.ContactID = record == null ? 0 : record.ID;
			link.Number = rec.Number;
			ContactName name = rec.DetailName;
			if (name != null)
			{
				link.Title = name.Title;
				link.FirstName = name.First;
				link.LastName = name.Last;
			}
			if (string.IsNullOrEmpty(link.FirstName) && string.IsNullOrEmpty(link.LastName))
				link.LastName = rec.Name;
			link.Update();
			Load();
			return link.ID;
		}

		/// <summary>Removes the link of this ID from the account.</summary>
		public override void Delete(int ID)
		{
			DB.Execute("DELETE FROM " + borAccountLink.TABLE_NAME + " WHERE [ID] = @p0 AND [AccountID] = @p1", ID, AccountID);
			RemoveRow(ID);
		}

		/// <summary>
		/// Links a store customer to an account (replacing a link of the customer to another
		/// account) and writes the account's number into the customer's custom field that the
		/// accounting defaults name.
		/// </summary>
		internal static borAccountLink LinkCustomer(BusinessContext context, int accountID, borCustomerBase c, int storeID)
		{
			var link = new borAccountLink(context);
			link.AccountID = accountID;
			link.LinkType = AccountLinkType.Customer;
			link.ContactID = c.ID;
			link.StoreID = storeID;
			link.Number = c.AccountNumber;
			link.Title = c.Title;
			link.FirstName = c.FirstName;
			link.LastName = c.LastName;
			link.Company = c.Company;
			link.Address1 = c.Address1;
			link.Address2 = c.Address2;
			link.City = c.City;
			link.State = c.State;
			link.Zip = c.Zip;
			link.Country = c.Country;
			link.PhoneNumber = c.PhoneNumber;
			link.EMail = c.EMail;
			link.Update();

			int field = context.Storage.Get<AccountSettings>().CustomField;
			if (field != 0)
			{
				object number = context.Database.DefaultScope.Scalar("SELECT [Number] FROM " + MELDADEX.AR.BO.borAccountBase.TABLE_NAME + " WHERE [ID] = @p0", accountID);
				c.SetCustomText(field, Convert.ToString(number));
			}
			return link;
		}
	}
}
