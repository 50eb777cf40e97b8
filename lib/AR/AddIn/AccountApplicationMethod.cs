namespace MELDADEX.AR.AddIn
{
	/// <summary>
	/// How payments of an account are applied to its open entries.
	/// </summary>
	public enum AccountApplicationMethod : byte
	{
		Manual = 0,
		OlderThenThePayment = 1
	}
}
