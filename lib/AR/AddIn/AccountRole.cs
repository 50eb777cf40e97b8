namespace MELDADEX.AR.AddIn
{
	/// <summary>
	/// Role of an account: a billing account (no billing account of its own) or a customer
	/// account (billed through its billing account).
	/// </summary>
	public enum AccountRole
	{
		Account = 0,
		Customer = 1,
		Supplier = 2
	}
}
