using MELDADEX.APP.Common;
using MELDADEX.APP.DB;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>The servers the module talks to: the SMTP server of the settings file.</summary>
	public class CommunicationSettings
	{
		public ISmtpConnection Smtp
		{
			get { return ConfigCommand.ReadSmtpConnection(); }
		}
	}
}
