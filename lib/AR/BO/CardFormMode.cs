namespace MELDADEX.AR.BO
{
	/// <summary>
	/// The mode of a card: Normal adds, copies and edits records; ReadOnly only shows and edits
	/// the records it is opened on (no new record, no copy).
	/// </summary>
	public enum CardFormMode
	{
		Normal,
		ReadOnly
	}
}
