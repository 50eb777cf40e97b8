namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// How much of an account Get reads: Normal and Default read the whole account, navCompact
	/// what a navigation or POS reply shows (the account row with its balances); all three read
	/// the same row here.
	/// </summary>
	public enum borAccountViewMode
	{
		Default = 0,
		Normal = 1,
		navCompact = 2
	}
}
