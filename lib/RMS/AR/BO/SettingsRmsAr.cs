using MELDADEX.APP.BO;
using MELDADEX.APP.Resources;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// The A/R settings that other modules read (through IAccountSettingsAddIn): the accounting
	/// defaults and the integration switches, each the same record the configuration forms save.
	/// </summary>
	public class SettingsRmsAr
	{
		public SettingsRmsAr()
		{
			Account = new AccountSettings();
			Integration = new AccountPosIntegration();
		}

		public AccountSettings Account { get; set; }
		public AccountPosIntegration Integration { get; set; }
	}
}
