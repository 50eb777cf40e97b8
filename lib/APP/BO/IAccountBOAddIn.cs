using MELDADEX.AR.AddIn;

namespace MELDADEX.APP.BO
{
	/// <summary>
	/// Account data for other modules, without a screen.
	/// </summary>
	public interface IAccountBOAddIn
	{
		/// <summary>The account with this ID, or null.</summary>
		IAccountRecord Get(int ID);
		/// <summary>The account linked to the contact (a store customer or other insured) with this ID, or null.</summary>
		IAccountRecord GetFor(int ID, AccountLinkType type);
		/// <summary>Creates (ID 0) or updates the account and returns it as saved.</summary>
		IAccountRecord Update(recAccountUpdate rec);
		/// <summary>Creates or updates the account and links it to the contact.</summary>
		IAccountRecord UpdateFor(recAccountUpdate rec, int ID, int StoreID, AccountLinkType type);
	}
}
