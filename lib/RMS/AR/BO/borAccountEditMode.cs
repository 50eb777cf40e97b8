namespace MELDADEX.RMS.AR.BO
{
	/// <summary>How an account is opened for editing: to change it, or to show it only (Update refuses).</summary>
	public enum borAccountEditMode
	{
		Edit = 0,
		ReadOnly = 1
	}
}
