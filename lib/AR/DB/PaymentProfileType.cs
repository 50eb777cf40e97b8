namespace MELDADEX.AR.DB
{
	/// <summary>
	/// How a charge is split into payments: None is one payment of the whole amount; Actual takes
	/// the payments that the request (or the user) gives.
	/// </summary>
	public enum PaymentProfileType : short
	{
		None = 0,
		Actual = 1
	}
}
