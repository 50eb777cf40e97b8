namespace MELDADEX.AR.DB
{
	/// <summary>
	/// Kind of contact offered by the optical lookup.
	/// </summary>
	public enum OpticalContactType
	{
		Patient = 0
	}
}
