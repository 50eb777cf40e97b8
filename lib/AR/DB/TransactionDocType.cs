namespace MELDADEX.AR.DB
{
	/// <summary>
	/// The kind of a store transaction recorded for a POS posting (the request's DocumentType).
	/// </summary>
	public enum TransactionDocType
	{
		Payment = 0,
		Invoice = 1,
		Order = 2
	}
}
