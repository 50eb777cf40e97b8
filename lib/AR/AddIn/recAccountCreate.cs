using System;

namespace MELDADEX.AR.AddIn
{
	/// <summary>
	/// The contact (a store customer or another insured person) for which an account is created
	/// or to which one is linked.
	/// </summary>
	[Serializable]
	public class recAccountCreate
	{
		public recAccountCreate()
		{
			Address = new recAddress();
		}

		public AccountLinkType LinkType { get; set; }
		/// <summary>The contact's own ID (e.g. the store customer's ID).</summary>
		public int ContactID { get; set; }
		public int StoreID { get; set; }
		/// <summary>The contact's own number (e.g. the store customer's account number).</summary>
		public string Number { get; set; }
		public string Title { get; set; }
		public string FirstName { get; set; }
		public string LastName { get; set; }
		public string Company { get; set; }
		public recAddress Address { get; set; }

		public string FullName
		{
			get { return string.Join(" ", new[] { FirstName, LastName }).Trim(); }
		}

		/// <summary>The name shown for the contact: its full name, or else its company.</summary>
		public string Name
		{
			get { return FullName.Length > 0 ? FullName : (Company ?? string.Empty); }
		}

		[Serializable]
		public class recAddress
		{
			public string Line1 { get; set; }
			public string Line2 { get; set; }
			public string City { get; set; }
			public string State { get; set; }
			public string Zip { get; set; }
			public string Country { get; set; }
			public string Phone { get; set; }
			public string Mobile { get; set; }
			public string Fax { get; set; }
			public string EMail { get; set; }
			public string HomePage { get; set; }
		}
	}
}
