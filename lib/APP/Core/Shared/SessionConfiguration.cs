using System;
using System.Configuration;

using MELDADEX.AR.DB;

namespace MELDADEX.APP.Core.Shared
{
	/// <summary>
	/// The store configuration of the session, from the settings file: StoreID (the store this
	/// session works for; 0 = not bound to one store), StoreType (a StoreDatabaseType name,
	/// Single when not set) and CentralServerURL (the central store server's address).
	/// </summary>
	public class SessionConfiguration
	{
		public SessionConfiguration()
		{
			string storeId = ConfigurationManager.AppSettings["StoreID"];
			this.StoreID = string.IsNullOrEmpty(storeId) ? 0 : Convert.ToInt32(storeId);
			string storeType = ConfigurationManager.AppSettings["StoreType"];
			this.StoreType = string.IsNullOrEmpty(storeType)
				? StoreDatabaseType.Single
				: (StoreDatabaseType)Enum.Parse(typeof(StoreDatabaseType), storeType, true);
			this.CentralServerURL = (ConfigurationManager.AppSettings["CentralServerURL"] ?? "").TrimEnd('/');
		}

		public int StoreID { get; private set; }

		public StoreDatabaseType StoreType { get; private set; }

		public string CentralServerURL { get; private set; }
	}
}
