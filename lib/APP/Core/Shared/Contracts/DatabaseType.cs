namespace MELDADEX.APP.Core.Shared.Contracts
{
	/// <summary>
	/// The kinds of database the application runs on. Single is a plain single-store SQL
	/// database; the others are the variants whose forms differ.
	/// </summary>
	public enum DatabaseType
	{
		Single = 0,
		Local,
		Managed,
		Headquarters,
		RetailEnterpriseStore,
		SingleStoreEodSups,
		SQLServerExpress,
		SqlCE,
		SqlEncryptColumn,
		SqLite,
		ORACLE,
		FoodTouch,
		Lightspeed3
	}
}
