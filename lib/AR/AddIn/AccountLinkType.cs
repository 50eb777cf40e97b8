namespace MELDADEX.AR.AddIn
{
	/// <summary>
	/// What a link of an account points at: a store customer or another insured person.
	/// </summary>
	public enum AccountLinkType
	{
		None = 0,
		Customer = 1,
		OtherInsured = 2
	}
}
