namespace MELDADEX.AR.DB
{
	/// <summary>The kind of store database the session works on (ApplicationSession.Configuration.StoreType).</summary>
	public enum StoreDatabaseType
	{
		/// <summary>One store's own database.</summary>
		Single
	}
}
