namespace MELDADEX.APP.Common
{
	/// <summary>A record with its database ID.</summary>
	public interface IRecord
	{
		int ID { get; }
	}
}
