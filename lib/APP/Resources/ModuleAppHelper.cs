using System;
using System.Globalization;

namespace MELDADEX.APP.Resources
{
	/// <summary>
	/// The keys of menu entries: a type letter, a colon and the number ("F:101113010"). F is a
	/// form, J a job (wizard), R a report, W a worksheet and O an object ("O:ACC").
	/// </summary>
	public static class ModuleAppHelper
	{
		public static string CreateFormKey(int number)
		{
			return CreateKey("F", number);
		}

		public static string CreateJobKey(int number)
		{
			return CreateKey("J", number);
		}

		public static string CreateReportKey(int number)
		{
			return CreateKey("R", number);
		}

		/// <summary>The type letter of the key, or an empty string when it has none.</summary>
		public static string GetKeyType(string key)
		{
			if (string.IsNullOrEmpty(key))
				return string.Empty;
			int colon = key.IndexOf(':');
			return colon < 0 ? string.Empty : key.Substring(0, colon);
		}

		/// <summary>The number of the key, or 0 when it has none.</summary>
		public static int GetKeyNumber(string key)
		{
			if (string.IsNullOrEmpty(key))
				return 0;
			int colon = key.IndexOf(':');
			int number;
			return int.TryParse(key.Substring(colon + 1), NumberStyles.Integer, CultureInfo.InvariantCulture, out number) ? number : 0;
		}

		private static string CreateKey(string type, int number)
		{
			return type + ":" + number.ToString(CultureInfo.InvariantCulture);
		}
	}
}
