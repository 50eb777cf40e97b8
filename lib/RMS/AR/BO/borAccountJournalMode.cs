namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// What a journal posts: a new entry (Add), the application of an open entry (Apply), the
	/// unapply of an application (Unapply) or the reversal of an entry (Undo).
	/// </summary>
	public enum borAccountJournalMode
	{
		Add = 0,
		Apply = 1,
		Unapply = 2,
		Undo = 3
	}
}
