using MELDADEX.APP.BO;
using MELDADEX.APP.Core.Shared;

namespace MELDADEX.APP.Common
{
	/// <summary>
	/// What a business object works with: the user's access rights, the settings kept in the
	/// database, the lookup dictionaries, the database, the application objects (ao*) and the
	/// application session (licences, store).
	/// </summary>
	public interface IBusinessContext
	{
		IAccessManager		Access		{ get; }
		SettingsStorage		Storage		{ get; }
		LookupDictionary	Dictionary	{ get; }
		ObjectProxy			Proxy		{ get; }
		DatabaseContext		Database	{ get; }
		ApplicationSession	Application	{ get; }
	}
}
