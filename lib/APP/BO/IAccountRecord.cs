using MELDADEX.AR.AddIn;

namespace MELDADEX.APP.BO
{
	/// <summary>
	/// An account as other modules see it (a copy, not the live business object).
	/// </summary>
	public interface IAccountRecord
	{
		int ID { get; }
		string Number { get; }
		string Name { get; }
		int BillingAccount { get; }
		AccountStatus Status { get; }
		decimal CreditLimit { get; }
		decimal Balance { get; }
	}
}
