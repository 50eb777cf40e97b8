namespace MELDADEX.RMSPOP.DB
{
	/// <summary>
	/// The store database that the program works on.
	/// </summary>
	public class RmsDatabase
	{
		public RmsDatabase(RmsSession session)
		{
			Session = session;
		}

		public RmsSession Session { get; private set; }
	}
}
