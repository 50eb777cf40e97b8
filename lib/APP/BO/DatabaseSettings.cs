using System;
using System.Configuration;

using MELDADEX.APP.Core.Shared.Contracts;

namespace MELDADEX.APP.BO
{
	/// <summary>
	/// The kind of store database, from the setting DatabaseType (a DatabaseType name; a plain
	/// single-store database, Single, when it is not set).
	/// </summary>
	public class DatabaseSettings
	{
		public DatabaseSettings()
		{
			string value = ConfigurationManager.AppSettings["DatabaseType"];
			this.DatabaseType = string.IsNullOrEmpty(value)
				? DatabaseType.Single
				: (DatabaseType)Enum.Parse(typeof(DatabaseType), value, true);
		}

		public DatabaseType DatabaseType { get; private set; }
	}
}
