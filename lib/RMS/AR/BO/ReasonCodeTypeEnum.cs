namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// What a reason code is used for. The value is the position in the card's type combo, so the
	/// order stays Blank, Adjustment, Hold, Reversal, Unapply; Adjust and Undo are the names the
	/// ledger uses for the same types.
	/// </summary>
	public enum ReasonCodeTypeEnum
	{
		Blank		= 0,
		Adjustment	= 1,
		Adjust		= Adjustment,
		Hold		= 2,
		Reversal	= 3,
		Undo		= Reversal,
		Unapply		= 4
	}
}
