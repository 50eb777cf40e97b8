using System.Configuration;

using MELDADEX.APP.Common;

namespace MELDADEX.APP.DB
{
	/// <summary>Reads the e-mail settings of the settings file (appSettings).</summary>
	public static class ConfigCommand
	{
		public const string KEY_SMTP_HOST = "SmtpHost";
		public const string KEY_SMTP_PORT = "SmtpPort";
		public const string KEY_EMAIL_SUBJECT = "StatementEmailSubject";
		public const string KEY_EMAIL_BODY = "StatementEmailBody";
		public const string KEY_EMAIL_SIGNATURE = "StatementEmailSignature";

		/// <summary>The statement e-mail texts; null when the settings give none of them.</summary>
		public static EmailSettings ReadEmailSettings()
		{
			var settings = new EmailSettings
			{
				Subject = Read(KEY_EMAIL_SUBJECT),
				MessageBody = Read(KEY_EMAIL_BODY),
				Signature = Read(KEY_EMAIL_SIGNATURE)
			};
			if (settings.Subject == null && settings.MessageBody == null && settings.Signature == null)
				return null;
			return settings;
		}

		/// <summary>The SMTP host and port of the settings (port 25 when not given).</summary>
		public static ISmtpConnection ReadSmtpConnection()
		{
			int port;
			if (!int.TryParse(Read(KEY_SMTP_PORT), out port))
				port = 25;
			return new SmtpConnection(Read(KEY_SMTP_HOST), port);
		}

		static string Read(string key)
		{
			string value = ConfigurationManager.AppSettings[key];
			return string.IsNullOrEmpty(value) ? null : value;
		}
	}
}
