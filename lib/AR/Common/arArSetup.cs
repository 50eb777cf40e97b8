/*
 * Keeps the nine setup rules in one static ArRuleSet. Build returns them in declaration order. Get
 * scans them for a key and, when none matches, falls back to a new rule whose title is the key.
 */
using MELDADEX.APP.Forms;

namespace MELDADEX.AR.Common
{
	/// <summary>Access rules of the setup lists (application 110, "90").</summary>
	public static class arArSetup
	{
		private static readonly ArRuleSet rules = new ArRuleSet(
			"90", "Accounts receivable setup",
			"90.10", "Accounting defaults",
			"90.20", "Number series",
			"90.30", "Account groups",
			"90.40", "Account managers",
			"90.50", "Finance charges",
			"90.60", "Payment terms",
			"90.70", "Reason codes",
			"90.80", "Statement types");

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
