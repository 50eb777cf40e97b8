namespace MELDADEX.AR.AddIn
{
	/// <summary>
	/// State of an account. A deleted account keeps its row and only gets the Deleted status.
	/// </summary>
	public enum AccountStatus
	{
		Active = 0,
		Hold = 1,
		Closed = 2,
		Deleted = 3
	}
}
