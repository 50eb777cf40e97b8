namespace MELDADEX.AR.BO
{
	/// <summary>What a list form is opened for: to work with its rows, or to pick one (lookup).</summary>
	public enum ListFormAction
	{
		Default,
		Lookup
	}
}
