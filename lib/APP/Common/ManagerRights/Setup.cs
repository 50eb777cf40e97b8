/*
 * Right keys for the receivable setup lists, each passed to IAccessManager.AccessOK, as
 * ModuleAppMainBase.GetApplicationItem does to enable a menu item.
 */
namespace MELDADEX.APP.Common.ManagerRights
{
	/// <summary>Rights of the setup lists, each "application:rule" (see arArSetup).</summary>
	public static class Setup
	{
		public static class Customer
		{
			public static class AccountReceivable
			{
				/// <summary>
				/// All share application 110 and rule group 90, one rule per setup list.
				/// </summary>
				public const string ACCOUNTING_DEFAULTS = "110:90.10";
				public const string NUMBER_SERIES = "110:90.20";
				public const string ACCOUNT_GROUPS = "110:90.30";
				public const string ACCOUNT_MANAGERS = "110:90.40";
				public const string FINANCE_CHARGES = "110:90.50";
				public const string PAYMENT_TERMS = "110:90.60";
				public const string REASON_CODES = "110:90.70";
				public const string STATEMENT_TYPES = "110:90.80";
			}
		}
	}
}
