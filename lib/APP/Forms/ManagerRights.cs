/*
 * Re-exports right keys as constants that follow the same nesting as
 * MELDADEX.APP.Common.ManagerRights, so a path such as
 * Setup.Customer.AccountReceivable.PAYMENT_TERMS reads the same from either namespace. Each value
 * is a const, which C# copies in at compile time: a key changed in the common class reaches
 * callers only after this class and they are recompiled.
 */
namespace MELDADEX.APP.Forms
{
	/// <summary>
	/// The rights of the manager's menus (the same keys as MELDADEX.APP.Common.ManagerRights),
	/// for the files that name them through MELDADEX.APP.Forms.
	/// </summary>
	public static class ManagerRights
	{
		/// <summary>
		/// Menu rights of the customer screens; each constant takes the common key of the same
		/// name.
		/// </summary>
		public static class Customer
		{
			public const string ACCOUNT = MELDADEX.APP.Common.ManagerRights.Customer.ACCOUNT;
			public const string CUSTOMERS = MELDADEX.APP.Common.ManagerRights.Customer.CUSTOMERS;
			public const string CLOSE_BILLING = MELDADEX.APP.Common.ManagerRights.Customer.CLOSE_BILLING;
			public const string PRINT_STATEMENTS = MELDADEX.APP.Common.ManagerRights.Customer.PRINT_STATEMENTS;
		}

		public static class Setup
		{
			public static class Customer
			{
				/// <summary>
				/// The setup rights of the A/R module. A new key must first exist in the common
				/// class, since each constant here names one there.
				/// </summary>
				public static class AccountReceivable
				{
					public const string ACCOUNTING_DEFAULTS = MELDADEX.APP.Common.ManagerRights.Setup.Customer.AccountReceivable.ACCOUNTING_DEFAULTS;
					public const string NUMBER_SERIES = MELDADEX.APP.Common.ManagerRights.Setup.Customer.AccountReceivable.NUMBER_SERIES;
					public const string ACCOUNT_GROUPS = MELDADEX.APP.Common.ManagerRights.Setup.Customer.AccountReceivable.ACCOUNT_GROUPS;
					public const string ACCOUNT_MANAGERS = MELDADEX.APP.Common.ManagerRights.Setup.Customer.AccountReceivable.ACCOUNT_MANAGERS;
					public const string FINANCE_CHARGES = MELDADEX.APP.Common.ManagerRights.Setup.Customer.AccountReceivable.FINANCE_CHARGES;
					public const string PAYMENT_TERMS = MELDADEX.APP.Common.ManagerRights.Setup.Customer.AccountReceivable.PAYMENT_TERMS;
					public const string REASON_CODES = MELDADEX.APP.Common.ManagerRights.Setup.Customer.AccountReceivable.REASON_CODES;
					public const string STATEMENT_TYPES = MELDADEX.APP.Common.ManagerRights.Setup.Customer.AccountReceivable.STATEMENT_TYPES;
				}
			}
		}
	}
}
