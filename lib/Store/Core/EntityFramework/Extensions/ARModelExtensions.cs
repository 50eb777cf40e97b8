using MELDADEX.RMS.AR.BO;
using MELDADEX.Store.Core.EntityFramework.Models;

namespace MELDADEX.Store.Core.EntityFramework.Extensions
{
	/// <summary>
	/// Fills the store's models from the A/R business objects.
	/// </summary>
	public static class ARModelExtensions
	{
		/// <summary>
		/// Copies the account's ID, number and group; the caller sets the name parts, dates and
		/// credit check.
		/// </summary>
		public static ARAccountModel CopyFrom(this ARAccountModel model, borAccountEdit account)
		{
			model.ID = account.ID;
			model.Number = account.Number ?? string.Empty;
			model.GroupID = account.GroupID;
			return model;
		}
	}
}
