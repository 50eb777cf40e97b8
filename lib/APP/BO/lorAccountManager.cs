namespace MELDADEX.APP.BO
{
	/// <summary>An account manager in the dictionary.</summary>
	public class lorAccountManager : lorBase
	{
		public string PhoneNumber	{ get; internal set; }
		public string MobileNumber	{ get; internal set; }
		public string EMail			{ get; internal set; }
	}
}
