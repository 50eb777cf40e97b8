namespace MELDADEX.AR.DB
{
	/// <summary>
	/// The document behind a ledger entry. None is an entry registered by hand.
	/// </summary>
	public enum AccountDocumentType
	{
		None = 0,
		Invoice = 1,
		Order = 2,
		Payment = 3,
		Cash = 4,
		Debit = 5,
		Transfer = 6,
		PendingSale = 7
	}
}
