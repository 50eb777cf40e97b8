namespace MELDADEX.APP.Common
{
	/// <summary>
	/// The kind of access a form or business object asks for. MenuAccess only opens and reads;
	/// every other kind changes data and is refused to a view-only user.
	/// </summary>
	public enum AccessTokenType
	{
		MenuAccess = 0,
		Edit = 1,
		Create = 2,
		Write = 3,
		Design = 4,
		All = 5
	}
}
