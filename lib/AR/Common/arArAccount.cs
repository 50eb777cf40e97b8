/*
 * Keeps the fifteen account rules in one static ArRuleSet built on first use. Build returns them
 * in declaration order, and Get looks one up by key.
 */
using MELDADEX.APP.Forms;

namespace MELDADEX.AR.Common
{
	/// <summary>Access rules of the accounts (application 110, "10").</summary>
	public static class arArAccount
	{
		/// <summary>
		/// The arguments alternate key and title. An odd argument left at the end would be dropped
		/// by the constructor's loop.
		/// </summary>
		private static readonly ArRuleSet rules = new ArRuleSet(
			"10", "Accounts",
			"10.03", "Change account details",
			"10.05", "Store customers",
			"10.70", "Account ledger",
			"10.70.01", "View the account ledger",
			"10.70.50", "Print ledger entries",
			"10.70.60", "Apply ledger entries",
			"10.70.70", "Unapply ledger entries",
			"10.80", "Account links",
			"10.80.01", "View account links",
			"10.80.03", "Add accounts",
			"10.80.04", "Update existing accounts",
			"10.90", "Account statements",
			"10.90.01", "View account statements",
			"10.90.50", "Print, export and purge lists");

		public static rrAccessRule[] Build()
		{
			return rules.Build();
		}

		public static rrAccessRule Get(string key)
		{
			return rules.Get(key);
		}
	}
}
