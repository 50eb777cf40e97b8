/*
 * Keeps the three periodic-job rules in one static ArRuleSet built on first use. Build lists them
 * in order, and Get finds one by key.
 */
using MELDADEX.APP.Forms;

namespace MELDADEX.AR.Common
{
	/// <summary>Access rules of the periodic jobs (application 110, "30").</summary>
	public static class arArPeriodic
	{
		private static readonly ArRuleSet rules = new ArRuleSet(
			"30", "Periodic activities",
			"30.10", "Close the billing cycle",
			"30.20", "Print statements");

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
