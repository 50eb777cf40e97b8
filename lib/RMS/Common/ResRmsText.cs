using System.Collections.Generic;

namespace MELDADEX.RMS.Common
{
	/// <summary>
	/// The texts of the store application by key (plain English). An unknown key gives the key.
	/// </summary>
	public static class ResRmsText
	{
		private static readonly Dictionary<string, string> texts = new Dictionary<string, string>
		{
			{ "FRM_NUMSERIES", "Number Series" }
		};

		public static string Text(string key)
		{
			string text;
			if (key != null && texts.TryGetValue(key, out text))
				return text;
			return key;
		}
	}
}
