/*
 * Keeps the two report rules in an ArRuleSet. Build lists both, and Get returns the match or a
 * rule titled with the key.
 */
using MELDADEX.APP.Forms;

namespace MELDADEX.AR.Common
{
	/// <summary>Access rules of the reports (application 110, "80").</summary>
	public static class arArReport
	{
		private static readonly ArRuleSet rules = new ArRuleSet(
			"80", "Reports",
			"80.10", "Customer statement report");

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
