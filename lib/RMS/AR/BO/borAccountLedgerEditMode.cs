namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// How a ledger entry is opened on its card. ReadOnly: its amounts and dates stay as posted;
	/// only the hold reason and the comment may change.
	/// </summary>
	public enum borAccountLedgerEditMode
	{
		ReadOnly = 0
	}
}
