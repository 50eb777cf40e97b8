namespace MELDADEX.APP.Common
{
	/// <summary>The SMTP server that e-mail goes through.</summary>
	public interface ISmtpConnection
	{
		string Host { get; }

		int Port { get; }

		/// <summary>Throws a ValidationException when the server is not set.</summary>
		void Validate();
	}
}
