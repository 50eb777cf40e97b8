using MELDADEX.APP.Forms;

namespace MELDADEX.APP.Common
{
	/// <summary>Access rules of the A/R transactions (application 110, "20").</summary>
	public static class arArTransaction
	{
		private static readonly rrAccessRule[] rules =
		{
			new rrAccessRule(110, "20", "Transactions"),
			new rrAccessRule(110, "20.10", "Register transactions"),
			new rrAccessRule(110, "20.10.10", "Post sales on account"),
			new rrAccessRule(110, "20.10.20", "Receive payments"),
			new rrAccessRule(110, "20.10.30", "Register ledger entries")
		};

		public static rrAccessRule[] Build()
		{
			return (rrAccessRule[])rules.Clone();
		}

		/// <summary>The rule of the key; a key outside the set is named by itself.</summary>
		public static rrAccessRule Get(string key)
		{
			foreach (rrAccessRule rule in rules)
			{
				if (rule.Key == key)
					return rule;
			}
			return new rrAccessRule(110, key, key);
		}
	}
}
