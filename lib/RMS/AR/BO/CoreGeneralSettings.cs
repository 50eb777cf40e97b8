namespace MELDADEX.RMS.AR.BO
{
	/// <summary>The general part of the store's settings.</summary>
	public class CoreGeneralSettings
	{
		public CoreGeneralSettings()
		{
			Rounding = new CoreRoundingSettings();
		}

		public CoreRoundingSettings Rounding { get; set; }
	}
}
