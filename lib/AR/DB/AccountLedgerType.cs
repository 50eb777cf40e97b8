namespace MELDADEX.AR.DB
{
	/// <summary>
	/// The kind of a ledger entry (and of the journal that posts it). Charges are positive,
	/// payments negative; an adjustment may be either.
	/// </summary>
	public enum AccountLedgerType
	{
		Charge = 0,
		Payment = 1,
		Adjustment = 2,
		FinanceCharge = 3
	}
}
