using MELDADEX.APP.DB;

namespace MELDADEX.RMSPOP.DB
{
	/// <summary>
	/// A session on the store database: the connection string the program uses.
	/// </summary>
	public class RmsSession
	{
		readonly DatabaseScope scope;

		public RmsSession(DatabaseScope scope)
		{
			this.scope = scope;
		}

		public string ConnectionString
		{
			get { return scope.ConnectionString; }
		}
	}
}
