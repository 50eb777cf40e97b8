using System;
using System.Collections.Generic;
using System.Configuration;

using MELDADEX.APP.Core;
using MELDADEX.APP.Forms;

namespace MELDADEX.APP.BO
{
	/// <summary>
	/// The rights of the session user, read from the settings file:
	/// UserID (number of the user), UserAnonymous (true for a session without a user),
	/// UserRights (the rights held: "*" for every right, or a list separated by ';' of
	/// "number", "number:*" or "number:key"; a key covers the keys under it, "10.80" covers
	/// "10.80.04"), UserViewOnly (true: the user changes nothing) and UserViewOnlyRights (rights,
	/// written the same way, on which the user may only look). Without settings the user is 1
	/// and holds every right.
	/// </summary>
	public class AccessManager : IAccessManager
	{
		private readonly List<string> rights;
		private readonly List<string> viewOnlyRights;

		public AccessManager()
			: this(Setting("UserID", "1"), Setting("UserAnonymous", "false"), Setting("UserRights", "*"),
				Setting("UserViewOnly", "false"), Setting("UserViewOnlyRights", ""))
		{
		}

		private AccessManager(string userId, string anonymous, string rights, string viewOnly, string viewOnlyRights)
		{
			this.UserID = Convert.ToInt32(userId);
			this.IsAnonymous = Convert.ToBoolean(anonymous);
			this.HasViewOnlyAccess = Convert.ToBoolean(viewOnly);
			this.rights = Split(rights);
			this.viewOnlyRights = Split(viewOnlyRights);
		}

		public int UserID { get; private set; }

		public bool IsAnonymous { get; private set; }

		public bool HasViewOnlyAccess { get; private set; }

		public bool CheckHasViewOnlyAccess(string right)
		{
			return Covers(this.viewOnlyRights, right);
		}

		public bool AccessOK(string right)
		{
			return Covers(this.rights, right);
		}

		public bool Probe(int number)
		{
			return Covers(this.rights, number.ToString());
		}

		public bool Probe(int number, string key)
		{
			return Covers(this.rights, number + ":" + key);
		}

		public void Deny(rrAccessRule rule)
		{
			throw new MessageException("Access denied: you do not have the right \"" + (rule == null ? "" : rule.Title) + "\".");
		}

		/// <summary>
		/// Whether one of the held rights covers the asked one. A right without a number
		/// ("10.80.04") stands for that key under any number.
		/// </summary>
		private static bool Covers(List<string> held, string asked)
		{
			if (string.IsNullOrEmpty(asked))
				return false;
			string number, key;
			SplitRight(asked, out number, out key);
			foreach (string right in held)
			{
				if (right == "*")
					return true;
				string hnumber, hkey;
				SplitRight(right, out hnumber, out hkey);
				if (number != null && hnumber != null && hnumber != number)
					continue;
				if (hkey == null || hkey == "*")
				{
					if (hnumber != null)
						return true;
					continue;
				}
				if (key == null)
				{
					// an application is reached by any right under it
					if (number != null)
						return true;
					continue;
				}
				if (key == hkey || key.StartsWith(hkey + ".", StringComparison.Ordinal))
					return true;
			}
			return false;
		}

		/// <summary>"110:10.80" gives 110 and 10.80; "110" gives 110 and no key; "10.80" gives no number.</summary>
		private static void SplitRight(string right, out string number, out string key)
		{
			int colon = right.IndexOf(':');
			if (colon >= 0)
			{
				number = right.Substring(0, colon).Trim();
				key = right.Substring(colon + 1).Trim();
				if (key.Length == 0)
					key = null;
				return;
			}
			int n;
			if (int.TryParse(right, out n))
			{
				number = right.Trim();
				key = null;
				return;
			}
			number = null;
			key = right.Trim();
		}

		private static List<string> Split(string list)
		{
			var result = new List<string>();
			foreach (string part in (list ?? "").Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
			{
				if (part.Trim().Length > 0)
					result.Add(part.Trim());
			}
			return result;
		}

		private static string Setting(string name, string value)
		{
			return ConfigurationManager.AppSettings[name] ?? value;
		}
	}
}
