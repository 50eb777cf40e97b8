namespace MELDADEX.APP.Common
{
	/// <summary>The rule a lookup runs under (given by the module context to the forms' lookups).</summary>
	public interface ILookupFormRule
	{
	}
}
