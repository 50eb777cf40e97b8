using System.Collections.Generic;

using MELDADEX.APP.Forms;

namespace MELDADEX.APP.Core
{
	/// <summary>
	/// Collects the access rules of a module's rule sets, in the order added; a rule added twice
	/// (same number and key) is kept once.
	/// </summary>
	public class AccessRuleBuilder
	{
		private readonly List<rrAccessRule> rules = new List<rrAccessRule>();
		private readonly HashSet<string> rights = new HashSet<string>();

		public void Add(rrAccessRule[] set)
		{
			if (set == null)
				return;
			foreach (rrAccessRule rule in set)
			{
				if (rule != null && this.rights.Add(rule.Right))
					this.rules.Add(rule);
			}
		}

		public rrAccessRule[] Select()
		{
			return this.rules.ToArray();
		}
	}
}
