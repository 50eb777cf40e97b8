using MELDADEX.APP.Common;
using MELDADEX.APP.Core.Shared;
using MELDADEX.APP.DB;

namespace MELDADEX.APP.BO
{
	/// <summary>
	/// The business context of a session: the access manager of its user, the settings storage,
	/// the lookup dictionaries and the proxy of the application objects, all on one database.
	/// </summary>
	public class BusinessContext : IBusinessContext, IDatabaseContext
	{
		public BusinessContext(IAccessManager access)
			: this(access, DatabaseScope.Default)
		{
		}

		public BusinessContext(IAccessManager access, DatabaseScope scope)
		{
			Access		= access;
			Database	= new DatabaseContext(scope);
			Storage		= new SettingsStorage(this);
			Dictionary	= new LookupDictionary(this);
			Proxy		= new ObjectProxy();
		}

		public IAccessManager		Access		{ get; private set; }
		public SettingsStorage		Storage		{ get; private set; }
		public LookupDictionary		Dictionary	{ get; private set; }
		public ObjectProxy			Proxy		{ get; private set; }
		public DatabaseContext		Database	{ get; private set; }

		/// <summary>The application session (ApplicationSession.Current).</summary>
		public ApplicationSession Application
		{
			get { return ApplicationSession.Current; }
		}
	}
}
