using MELDADEX.APP.BO;
using MELDADEX.AR.AddIn;
using MELDADEX.AR.BO;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>An account as boAccount.Get reads it: the account with its credit state.</summary>
	public class borAccount : borAccountBase
	{
		public borAccount(BusinessContext context)
			: base(context)
		{
		}

		/// <summary>
		/// What can still be charged: the credit limit less the balance (for a customer account,
		/// less the balance of what was registered for it).
		/// </summary>
		public decimal AvailableCredit
		{
			get
			{
				decimal used = BillingAccount == 0 ? (Balance ?? 0) : CustomerBalance;
				return CreditLimit - used;
			}
		}

		/// <summary>A copy of the account for other modules.</summary>
		public IAccountRecord GetRecord()
		{
			return new recAccountUpdate
			{
				ID = ID,
				Number = Number,
				Name = Name,
				FirstName = FirstName,
				LastName = LastName,
				Company = Company,
				AddressLine1 = AddressLine1,
				AddressLine2 = AddressLine2,
				AddressCity = AddressCity,
				AddressState = AddressState,
				AddressZip = AddressZip,
				AddressCountry = AddressCountry,
				AddressPhone = AddressPhone,
				AddressMobile = AddressMobile,
				AddressEMail = AddressEMail,
				GroupID = GroupID,
				BillingAccount = BillingAccount,
				Status = Status,
				CreditLimit = CreditLimit,
				Balance = Balance ?? 0
			};
		}
	}
}
