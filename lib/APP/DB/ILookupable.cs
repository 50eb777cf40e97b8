namespace MELDADEX.APP.DB
{
	/// <summary>A record that a lookup returns (ModuleContext.LookupTable).</summary>
	public interface ILookupable
	{
	}
}
