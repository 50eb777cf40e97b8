namespace MELDADEX.APP.BO
{
	/// <summary>The application's settings, read from the settings file.</summary>
	public static class AppSettings
	{
		private static DatabaseSettings database;

		public static DatabaseSettings Database
		{
			get { return database ?? (database = new DatabaseSettings()); }
		}
	}
}
