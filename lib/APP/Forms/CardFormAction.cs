namespace MELDADEX.APP.Forms
{
	/// <summary>
	/// The action a card is opened with. The add action carries every name the forms use for it
	/// (Copy too: the cards make a copy when an add comes with the ID of a record), so that what a
	/// list passes reaches the add branch of its card.
	/// </summary>
	public enum CardFormAction
	{
		Add					= 1,
		AddNew				= Add,
		New					= Add,
		ActionNew			= Add,
		cfaAdd				= Add,
		Insert				= Add,
		Copy				= Add,
		Edit				= 2,
		EditReadOnly		= 3,
		EditFromPrimeKey	= 4,
		View				= 5
	}
}
