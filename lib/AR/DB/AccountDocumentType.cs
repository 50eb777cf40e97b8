namespace MELDADEX.AR.DB
{
	/// <summary>
	/// The document behind a ledger entry. None is an entry registered by hand. Cash, Debit and
	/// PendingSale are the register's names of a payment, a sale on account and an order.
	/// </summary>
	public enum AccountDocumentType
	{
		None = 0,
		Invoice = 1,
		Order = 2,
		Payment = 3,
		Cash = Payment,
		Debit = Invoice,
		Transfer = 6,
		PendingSale = Order
	}
}
