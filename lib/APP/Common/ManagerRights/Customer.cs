namespace MELDADEX.APP.Common.ManagerRights
{
	/// <summary>
	/// Rights of the customer menu, each "application:rule" (see the arAr* rule sets).
	/// </summary>
	public static class Customer
	{
		public const string ACCOUNT = "110:10";
		public const string CUSTOMERS = "110:10.05";
		public const string CLOSE_BILLING = "110:30.10";
		public const string PRINT_STATEMENTS = "110:30.20";
	}
}
