using MELDADEX.APP.BO;

namespace MELDADEX.APP.Common
{
	/// <summary>
	/// Served by a module (QueryInterface) that adds statement datasets of its own. A dataset with
	/// the ID of another replaces it.
	/// </summary>
	public interface IStatementManager
	{
		IStatementDataset[] Register();
	}
}
