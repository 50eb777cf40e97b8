namespace MELDADEX.APP.DB
{
	/// <summary>Which accounts the aging report lists.</summary>
	public enum AccountAgingInclude
	{
		/// <summary>Every account.</summary>
		AllAccounts = 0,
		/// <summary>Accounts whose balance is not zero.</summary>
		WithBalance = 1,
		/// <summary>Accounts with an amount past due.</summary>
		PastDue = 2,
	}
}
