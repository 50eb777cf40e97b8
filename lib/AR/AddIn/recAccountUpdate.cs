using System;
using MELDADEX.APP.BO;

namespace MELDADEX.AR.AddIn
{
	/// <summary>
	/// An account's values as they travel between modules: returned by the account add-in and
	/// given back to it to create (ID 0) or update an account.
	/// </summary>
	[Serializable]
	public class recAccountUpdate : IAccountRecord
	{
		public int ID { get; set; }
		public string Number { get; set; }
		public string Name { get; set; }
		public string FirstName { get; set; }
		public string LastName { get; set; }
		public string Company { get; set; }
		public string AddressLine1 { get; set; }
		public string AddressLine2 { get; set; }
		public string AddressCity { get; set; }
		public string AddressState { get; set; }
		public string AddressZip { get; set; }
		public string AddressCountry { get; set; }
		public string AddressPhone { get; set; }
		public string AddressMobile { get; set; }
		public string AddressEMail { get; set; }
		public int GroupID { get; set; }
		public int BillingAccount { get; set; }
		public AccountStatus Status { get; set; }
		public decimal CreditLimit { get; set; }
		/// <summary>Read only: the account's balance when the record was taken.</summary>
		public decimal Balance { get; set; }
	}
}
