namespace MELDADEX.AR.AddIn
{
	/// <summary>
	/// Which credit limit a sale is checked against: the billing account's, the customer
	/// account's, or both.
	/// </summary>
	public enum AccountCreditLimitCheck : byte
	{
		Account = 0,
		Customer = 1,
		Both = 2
	}
}
