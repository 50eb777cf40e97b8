namespace MELDADEX.RMS.AR.BO
{
	/// <summary>The store's general settings that the A/R forms read (kept in the settings storage).</summary>
	public class CoreSettings
	{
		public CoreSettings()
		{
			General = new CoreGeneralSettings();
		}

		public CoreGeneralSettings General { get; set; }
	}
}
