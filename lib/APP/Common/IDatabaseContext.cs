namespace MELDADEX.APP.Common
{
	/// <summary>A context that reaches the database: Database.DefaultScope is its scope.</summary>
	public interface IDatabaseContext
	{
		MELDADEX.APP.BO.DatabaseContext Database { get; }
	}
}
