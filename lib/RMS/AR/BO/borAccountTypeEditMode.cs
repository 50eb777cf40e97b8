namespace MELDADEX.RMS.AR.BO
{
	/// <summary>How the list's Edit and Copy open a record: for editing.</summary>
	public enum borAccountTypeEditMode
	{
		Recreated
	}
}
