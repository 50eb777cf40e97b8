/*
 * Keeps the three maintenance rules in one ArRuleSet. Build returns them in order, and Get returns
 * the match or a new rule titled with the key.
 */
using MELDADEX.APP.Forms;

namespace MELDADEX.AR.Common
{
	/// <summary>Access rules of the maintenance tasks (application 110, "50").</summary>
	public static class arArMaintenance
	{
		private static readonly ArRuleSet rules = new ArRuleSet(
			"50", "Maintenance",
			"50.10", "Design",
			"50.10.60", "Design custom fields and label printers");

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
