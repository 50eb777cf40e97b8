using System;

using MELDADEX.APP.DB;
using MELDADEX.Store.Core.EntityFramework.Models;

namespace MELDADEX.Store.Core.EntityFramework
{
	/// <summary>
	/// Writes the store's copy of the A/R data.
	/// </summary>
	public class ARService
	{
		/// <summary>
		/// Stores the account's store-side values (number, group, name parts, dates, credit check,
		/// sync identifier): updates the row model.ID, else the row of its number, else adds a row;
		/// model gets the row's ID.
		/// </summary>
		public void AccountSave(ARAccountModel model)
		{
			if (model == null)
				throw new ArgumentNullException("model");

			object[] values = new object[] {
				model.Number ?? string.Empty, model.GroupID,
				model.FirstName ?? string.Empty, model.MiddleName ?? string.Empty, model.LastName ?? string.Empty, model.Suffix ?? string.Empty,
				DateOrNull(model.DateOpened), (int)model.CreditLimitCheck, DateOrNull(model.LastUpdated),
				model.SyncGuid == Guid.Empty ? null : model.SyncGuid.ToString("D"), model.ID };

			if (model.ID <= 0)
			{
				object id = DatabaseScope.Default.Scalar("SELECT [ID] FROM [" + ARAccountService.TABLE + "] WHERE [Number] = @p0", values[0]);
				model.ID = id == null ? 0 : Convert.ToInt32(id);
				values[values.Length - 1] = model.ID;
			}

			int updated = 0;
			if (model.ID > 0)
				updated = DatabaseScope.Default.Execute(
					"UPDATE [" + ARAccountService.TABLE + "] SET [Number] = @p0, [GroupID] = @p1, [FirstName] = @p2, [MiddleName] = @p3, [LastName] = @p4, [Suffix] = @p5, "
					+ "[DateOpened] = @p6, [CreditLimitCheck] = @p7, [LastUpdated] = @p8, [SyncGuid] = @p9 WHERE [ID] = @p10", values);

			if (updated == 0)
				model.ID = DatabaseScope.Default.Insert(
					"INSERT INTO [" + ARAccountService.TABLE + "] ([Number], [GroupID], [FirstName], [MiddleName], [LastName], [Suffix], [DateOpened], [CreditLimitCheck], [LastUpdated], [SyncGuid]) "
					+ "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)", values);
		}

		static object DateOrNull(DateTime date)
		{
			return date <= DateTime.MinValue ? (object)null : date;
		}
	}
}
