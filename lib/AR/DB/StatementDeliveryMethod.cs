namespace MELDADEX.AR.DB
{
	/// <summary>
	/// How an account's statements are delivered. The files spell the members several ways; each
	/// spelling is an alias of the same value, so what one file sets another reads.
	/// </summary>
	public enum StatementDeliveryMethod
	{
		Print = 0,
		DeliveryPost = Print,

		Email = 1,
		EMail = Email,
		DeliveryMail = Email,
		Mail = Email,

		/// <summary>Batch only: each account's own method decides.</summary>
		Both = 2,
	}
}
