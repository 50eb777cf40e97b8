namespace MELDADEX.RMS.AddIn
{
	/// <summary>
	/// The A/R module's settings as other modules read them.
	/// </summary>
	public interface IAccountSettingsAddIn
	{
		int DefaultAccountGroup { get; }
		int DefaultCustomerGroup { get; }
		int DefaultNumberSeries { get; }
		bool UseRmsAccountNumber { get; }
		int RmsCustomerCustomField { get; }
		bool OpticalIntegration { get; }
	}
}
