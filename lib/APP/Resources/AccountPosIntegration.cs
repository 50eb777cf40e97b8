namespace MELDADEX.APP.Resources
{
	/// <summary>
	/// Which other store modules the POS account functions work with (kept in the settings storage).
	/// </summary>
	public class AccountPosIntegration
	{
		/// <summary>Charges on optical orders go to the optical order's document.</summary>
		public bool Optical { get; set; }
	}
}
