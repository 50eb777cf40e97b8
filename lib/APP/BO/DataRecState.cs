namespace MELDADEX.APP.BO
{
	/// <summary>The state of a record object: New (not yet in the database) or Stored.</summary>
	public enum DataRecState
	{
		Stored,
		New
	}
}
