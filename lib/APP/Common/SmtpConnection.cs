/*
 * Holds an SMTP host and port exactly as given; nothing is checked until Validate, which throws
 * ValidationException naming the setting at fault.
 */
using MELDADEX.APP.Core;

namespace MELDADEX.APP.Common
{
	/// <summary>The SMTP server of the settings file (see ConfigCommand.ReadSmtpConnection).</summary>
	public class SmtpConnection : ISmtpConnection
	{
		public SmtpConnection(string host, int port)
		{
			Host = host;
			Port = port;
		}

		public string Host { get; private set; }

		public int Port { get; private set; }

		public void Validate()
		{
			if (string.IsNullOrEmpty(Host))
				throw new ValidationException("The SMTP server is not set (setting SmtpHost).");
			// Accepts ports 1 through 65535; 0, negatives and larger values fail.
			if (Port <= 0 || Port > 65535)
				throw new ValidationException("The SMTP port is not valid (setting SmtpPort).");
		}
	}
}
