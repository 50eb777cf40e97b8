using MELDADEX.APP.DB;

namespace MELDADEX.APP.BO
{
	/// <summary>The database of a business context: DefaultScope is the scope its objects use.</summary>
	public class DatabaseContext
	{
		public DatabaseContext(DatabaseScope scope)
		{
			DefaultScope = scope;
		}

		public DatabaseScope DefaultScope { get; private set; }
	}
}
