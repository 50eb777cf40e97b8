using System;

using MELDADEX.APP.BO;
using MELDADEX.AR.AddIn;
using MELDADEX.AR.Common;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// A link of an account (a row of AR_AccountLink): the store customer or other insured person
	/// that the account serves, with the contact's number, name and address as they were linked.
	/// </summary>
	public class borAccountLink : borBase
	{
		public static readonly string TABLE_NAME = "[" + rhAccountLink.TableName + "]";

		public borAccountLink(BusinessContext context)
			: base(context)
		{
		}

		protected override string TableName
		{
			get { return TABLE_NAME; }
		}

		protected override string[] Fields
		{
			get
			{
				return new[] { "AccountID", "LinkType", "ContactID", "StoreID", "Number", "Title", "FirstName", "LastName", "Company",
					"Address1", "Address2", "City", "State", "Zip", "Country", "PhoneNumber", "EMail", "LastUpdated" };
			}
		}

		public int AccountID { get; set; }
		public AccountLinkType LinkType { get; set; }
		/// <summary>The ID of the store customer (or other contact).</summary>
		public int ContactID { get; set; }
		public int StoreID { get; set; }
		public string Number { get; set; }
		public string Title { get; set; }
		public string FirstName { get; set; }
		public string LastName { get; set; }
		public string Company { get; set; }
		public string Address1 { get; set; }
		public string Address2 { get; set; }
		public string City { get; set; }
		public string State { get; set; }
		public string Zip { get; set; }
		public string Country { get; set; }
		public string PhoneNumber { get; set; }
		public string EMail { get; set; }
		public DateTime? LastUpdated { get; set; }

		/// <summary>
		/// Writes the link. A contact is linked to one account only, so a link of the same contact
		/// to another account is replaced.
		/// </summary>
		public override void Update()
		{
			if (AccountID == 0)
				throw new InvalidOperationException("The link has no account.");
			if (LinkType == AccountLinkType.None)
				throw new InvalidOperationException("The link has no link type.");
			if (ContactID != 0)
				DB.Execute("DELETE FROM " + TABLE_NAME + " WHERE [LinkType] = @p0 AND [ContactID] = @p1 AND [StoreID] = @p2 AND [ID] <> @p3",
					(int)LinkType, ContactID, StoreID, ID);
			LastUpdated = DateTime.Now;
			base.Update();
		}
	}
}
