namespace MELDADEX.AR.Common
{
	/// <summary>What a lookup list is opened for: to pick a row.</summary>
	public enum LookupFormAction
	{
		Select
	}
}
