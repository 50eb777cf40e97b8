using System.Text.RegularExpressions;

namespace MELDADEX.APP.PR
{
	/// <summary>E-mail helpers.</summary>
	public static class Mail
	{
		static readonly Regex Address = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$", RegexOptions.Compiled);

		/// <summary>Whether the text is one e-mail address (name@domain.tld).</summary>
		public static bool isValidEmail(string text)
		{
			return !string.IsNullOrEmpty(text) && Address.IsMatch(text.Trim());
		}
	}
}
