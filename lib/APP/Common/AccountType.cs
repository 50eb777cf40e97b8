namespace MELDADEX.APP.Common
{
	/// <summary>
	/// The account types. Their captions come from rhAccount.Option.Text.Type, listed in the
	/// order of these values.
	/// </summary>
	public enum AccountType
	{
		Personal = 0,
		Business = 1
	}
}
