namespace MELDADEX.AR.DB
{
	/// <summary>
	/// What the due date of a payment term counts from: the statement's closing date or the
	/// invoice date. The value is the position in the card's combo (Closing, then Invoice).
	/// </summary>
	public enum PaymentTermsDateDue
	{
		Closing	= 0,
		Invoice	= 1
	}
}
