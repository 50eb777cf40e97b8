namespace MELDADEX.AR.DB
{
	/// <summary>How the list's Edit and Copy open a record: for editing.</summary>
	public enum borNumberSeriesEditMode
	{
		nsEditOnly
	}
}
