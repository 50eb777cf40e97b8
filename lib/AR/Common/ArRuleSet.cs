using System.Collections.Generic;

using MELDADEX.APP.Forms;

namespace MELDADEX.AR.Common
{
	/// <summary>
	/// One rule set of the A/R application (number 110): its keys with their texts, in order.
	/// </summary>
	internal class ArRuleSet
	{
		public const int APPLICATION = 110;

		private readonly List<rrAccessRule> rules = new List<rrAccessRule>();

		public ArRuleSet(params string[] keysAndTitles)
		{
			for (int i = 0; i + 1 < keysAndTitles.Length; i += 2)
				this.rules.Add(new rrAccessRule(APPLICATION, keysAndTitles[i], keysAndTitles[i + 1]));
		}

		public rrAccessRule[] Build()
		{
			return this.rules.ToArray();
		}

		/// <summary>The rule of the key; a key outside the set is named by itself.</summary>
		public rrAccessRule Get(string key)
		{
			foreach (rrAccessRule rule in this.rules)
			{
				if (rule.Key == key)
					return rule;
			}
			return new rrAccessRule(APPLICATION, key, key);
		}
	}
}
