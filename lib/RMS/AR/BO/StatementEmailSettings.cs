using System.Net.Mail;

using MELDADEX.APP.Core;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>How statements are e-mailed: the sender's address.</summary>
	public class StatementEmailSettings
	{
		public string From { get; set; }

		/// <summary>Throws a ValidationException when the sender is missing or not an address.</summary>
		public void Validate()
		{
			if (string.IsNullOrEmpty(From))
				throw new ValidationException("The sender of statement e-mail is not set (statement parameters).");
			try
			{
				new MailAddress(From);
			}
			catch (System.FormatException)
			{
				throw new ValidationException(string.Format("\"{0}\" is not an e-mail address.", From));
			}
		}
	}
}
