namespace MELDADEX.RMS.BO
{
	/// <summary>
	/// The kind of a ledger detail line: the entry's own amount, an application to another entry,
	/// the unapply of an application, or the reversal (undo) of the entry.
	/// </summary>
	public enum AccountLedgerDetailType
	{
		Initial = 0,
		Application = 1,
		Unapply = 2,
		Undo = 3
	}
}
