using MELDADEX.APP.Common;
using MELDADEX.AR.BO;
using MELDADEX.RMS.BO;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// A row of the store customer import worksheet: the store customer (read-only columns), what
	/// to do with it (Action, GroupID, AccountCode) and, for a balance import, whether to post its
	/// balance (ImportBalance).
	/// </summary>
	public class borRmsCustImport : IRecord
	{
		public borRmsCustImport()
		{
			AccountNumber = Title = FirstName = LastName = Company = string.Empty;
			Address1 = Address2 = City = State = Zip = Country = PhoneNumber = EMail = string.Empty;
			AccountCode = Error = string.Empty;
		}

		/// <summary>The store customer's ID (the row's key).</summary>
		public int ID { get; internal set; }

		public string AccountNumber { get; internal set; }
		public string Title { get; internal set; }
		public string FirstName { get; internal set; }
		public string LastName { get; internal set; }
		public string Company { get; internal set; }
		public decimal AccountBalance { get; internal set; }
		public string Address1 { get; internal set; }
		public string Address2 { get; internal set; }
		public string City { get; internal set; }
		public string State { get; internal set; }
		public string Zip { get; internal set; }
		public string Country { get; internal set; }
		public string PhoneNumber { get; internal set; }
		public string EMail { get; internal set; }

		/// <summary>The account group of the account to make (ID).</summary>
		public int GroupID { get; set; }

		public RmsCustImportAction Action { get; set; }

		/// <summary>The number of the account the customer is (or is to be) linked to.</summary>
		public string AccountCode { get; set; }

		/// <summary>The ID of the account of AccountCode, when it was chosen or found.</summary>
		public int AccountID { get; internal set; }

		/// <summary>Post the customer's balance to its account.</summary>
		public bool ImportBalance { get; set; }

		/// <summary>Why the row could not be imported (empty when it could).</summary>
		public string Error { get; internal set; }

		/// <summary>Links the customer to the account that the account lookup gave.</summary>
		public void SetAccount(borAccountBase account)
		{
			if (account == null)
				return;
			AccountID = account.ID;
			AccountCode = account.Number;
			Action = RmsCustImportAction.Assign;
		}
	}
}
