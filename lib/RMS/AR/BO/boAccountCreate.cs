using System;

using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.APP.Core;
using MELDADEX.AR.AddIn;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// Creates or finds the account of a contact (a store customer or other insured person) and
	/// links them: Init takes the contact and finds the account it is linked to, InitAccount makes
	/// a new account from the contact, EditAccount opens an existing one, Link saves the account
	/// and links the contact to it.
	/// </summary>
	public class boAccountCreate : boBase
	{
		private boAccount account;
		private recAccountCreate contact = new recAccountCreate();
		private borAccount linked;

		public boAccountCreate(BusinessContext context)
			: base(context)
		{
		}

		/// <summary>The accounts.</summary>
		public boAccount ACCOUNT
		{
			get { return account ?? (account = ObjectFactory.GetObject<boAccount>(Context)); }
		}

		/// <summary>The contact the account is for.</summary>
		public recAccountCreate Contact
		{
			get { return contact; }
		}

		/// <summary>Where the contact comes from (the store's customers or another insured person).</summary>
		public AccountLinkType ContactOrigin
		{
			get { return contact.LinkType; }
		}

		/// <summary>The account the contact is linked to; 0 for none.</summary>
		public int AccountID
		{
			get { return linked == null ? 0 : linked.ID; }
		}

		/// <summary>Whether an account was saved or linked since Init.</summary>
		public bool HasChanges { get; private set; }

		#region Init

		/// <summary>Takes the store customer of this ID and the account it is linked to.</summary>
		public void Init(int customerid)
		{
			var customer = new borCustomerBase(Context);
			if (!customer.Read(customerid))
				throw new ValidationException(string.Format("There is no store customer with the ID {0}.", customerid));
			Init(ToContact(customer));
		}

		/// <summary>Takes the contact and the account it is linked to.</summary>
		public void Init(recAccountCreate rec)
		{
			if (rec == null) throw new ArgumentNullException("rec");
			contact = rec;
			if (contact.Address == null) contact.Address = new recAccountCreate.recAddress();
			linked = rec.LinkType == AccountLinkType.None || rec.ContactID == 0 ? null : ACCOUNT.GetFor(rec.LinkType, rec.ContactID, borAccountViewMode.Normal);
			HasChanges = false;
		}

		private static recAccountCreate ToContact(borCustomerBase customer)
		{
			var rec = new recAccountCreate();
			rec.LinkType = AccountLinkType.Customer;
			rec.ContactID = customer.ID;
			rec.Number = customer.AccountNumber;
			rec.Title = customer.Title;
			rec.FirstName = customer.FirstName;
			rec.LastName = customer.LastName;
			rec.Company = customer.Company;
			rec.Address.Line1 = customer.Address1;
			rec.Address.Line2 = customer.Address2;
			rec.Address.City = customer.City;
			rec.Address.State = customer.State;
			rec.Address.Zip = customer.Zip;
			rec.Address.Country = customer.Country;
			rec.Address.Phone = customer.PhoneNumber;
			rec.Address.Fax = customer.FaxNumber;
			rec.Address.EMail = customer.EMail;
			return rec;
		}

		#endregion

		#region The contact and its account as the wizard shows them

		public string ContactCode { get { return contact.Number; } }
		public string ContactName { get { return contact.Name; } }
		public string ContactFullName { get { return contact.FullName; } }
		public string ContactCompany { get { return contact.Company; } }
		public string ContactAddress1 { get { return contact.Address.Line1; } }
		public string ContactAddress2 { get { return contact.Address.Line2; } }
		public string ContactCity { get { return contact.Address.City; } }
		public string ContactState { get { return contact.Address.State; } }
		public string ContactZip { get { return contact.Address.Zip; } }
		public string ContactCountry { get { return contact.Address.Country; } }
		public string ContactPhone { get { return contact.Address.Phone; } }
		public string ContactMobile { get { return contact.Address.Mobile; } }
		public string ContactFax { get { return contact.Address.Fax; } }
		public string ContactEMail { get { return contact.Address.EMail; } }
		public string ContactHomePage { get { return contact.Address.HomePage; } }

		public string AccountCode { get { return linked == null ? string.Empty : linked.Number; } }
		public string AccountName { get { return linked == null ? string.Empty : linked.Name; } }
		public string AccountFullName { get { return linked == null ? string.Empty : linked.FullName; } }
		public string AccountCompany { get { return linked == null ? string.Empty : linked.Company; } }
		public string AccountAddress1 { get { return linked == null ? string.Empty : linked.AddressLine1; } }
		public string AccountAddress2 { get { return linked == null ? string.Empty : linked.AddressLine2; } }
		public string AccountCity { get { return linked == null ? string.Empty : linked.AddressCity; } }
		public string AccountState { get { return linked == null ? string.Empty : linked.AddressState; } }
		public string AccountZip { get { return linked == null ? string.Empty : linked.AddressZip; } }
		public string AccountCountry { get { return linked == null ? string.Empty : linked.AddressCountry; } }
		public string AccountPhone { get { return linked == null ? string.Empty : linked.AddressPhone; } }

		#endregion

		#region Accounts

		/// <summary>The account of this ID opened for editing; null when there is none.</summary>
		public borAccountEdit EditAccount(int AccountID)
		{
			return ACCOUNT.Edit(AccountID, borAccountEditMode.Edit);
		}

		/// <summary>
		/// A new account for the contact: its name, company and address, numbered by the series
		/// (or with the store customer's own number when the defaults say so).
		/// </summary>
		public borAccountEdit InitAccount()
		{
			return InitAccount(CH.Settings.Account.UseRmsNumber);
		}

		/// <summary>
		/// A new account for the contact; with useRmsNumber it takes the store customer's own number
		/// (when it has one), else the next number of the series.
		/// </summary>
		public borAccountEdit InitAccount(bool useRmsNumber)
		{
			string number = useRmsNumber && !string.IsNullOrWhiteSpace(contact.Number) ? contact.Number : null;
			borAccountEdit edit = ACCOUNT.Init(number);
			edit.SetName(new MELDADEX.APP.Common.ContactName { Title = contact.Title, First = contact.FirstName, Last = contact.LastName });
			edit.Company = contact.Company;
			edit.Name = contact.Name;
			edit.CopyAddress(contact.Address);
			edit.AcceptChanges();
			return edit;
		}

		/// <summary>Saves the account and links the contact to it.</summary>
		public borAccountEdit Link(borAccountEdit Account)
		{
			return Link(Account, contact.ContactID, contact.StoreID, contact.LinkType);
		}

		/// <summary>
		/// Saves the account (a new one is inserted) and links the contact of this ID and store to
		/// it, replacing the contact's link to another account.
		/// </summary>
		public borAccountEdit Link(borAccountEdit loc_account, int ID, int StoreID, AccountLinkType type)
		{
			if (loc_account == null) throw new ArgumentNullException("loc_account");
			if (type == AccountLinkType.None) throw new ArgumentException("The link needs a link type.", "type");

			// A customer is read first: a refused link saves nothing.
			var customer = new borCustomerBase(Context);
			if (type == AccountLinkType.Customer && !customer.Read(ID))
				throw new ValidationException(string.Format("There is no store customer with the ID {0}.", ID));

			if (loc_account.ID == 0 || loc_account.HasChanges())
				loc_account.Update();

			if (type == AccountLinkType.Customer)
			{
				boAccountLink.LinkCustomer(Context, loc_account.ID, customer, StoreID);
			}
			else
			{
				var link = new borAccountLink(Context);
				link.AccountID = loc_account.ID;
				link.LinkType = type;
				link.ContactID = ID;
				link.StoreID = StoreID;
				bool same = ID == contact.ContactID && type == contact.LinkType;
				link.Number = same ? contact.Number : null;
				link.Title = same ? contact.Title : null;
				link.FirstName = same ? contact.FirstName : loc_account.FirstName;
				link.LastName = same ? contact.LastName : loc_account.LastName;
				link.Company = same ? contact.Company : loc_account.Company;
				recAccountCreate.recAddress address = same ? contact.Address : null;
				link.Address1 = address == null ? loc_account.AddressLine1 : address.Line1;
				link.Address2 = address == null ? loc_account.AddressLine2 : address.Line2;
				link.City = address == null ? loc_account.AddressCity : address.City;
				link.State = address == null ? loc_account.AddressState : address.State;
				link.Zip = address == null ? loc_account.AddressZip : address.Zip;
				link.Country = address == null ? loc_account.AddressCountry : address.Country;
				link.PhoneNumber = address == null ? loc_account.AddressPhone : address.Phone;
				link.EMail = address == null ? loc_account.AddressEMail : address.EMail;
				link.Update();
			}

			linked = ACCOUNT.Get(loc_account.ID, borAccountViewMode.Normal);
			HasChanges = true;
			return loc_account;
		}

		/// <summary>The linked account as other modules see it; null when there is none.</summary>
		public IAccountRecord GetRecord()
		{
			if (linked == null) return null;
			borAccount current = ACCOUNT.Get(linked.ID, borAccountViewMode.Normal);
			return current == null ? null : current.GetRecord();
		}

		#endregion
	}
}
