/*
 * Lists the store's categories from the Category table in code order, loading each data row into a
 * category record, and deletes a category by first reading its record.
 */
using System.Collections.Generic;
using System.Data;

using MELDADEX.APP.BO;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// The store's categories (HQID, ID, DepartmentID, Code, Name).
	/// </summary>
	public class boCategoryList : boListBase<borCategory>
	{
		public boCategoryList(BusinessContext context)
			: base(context)
		{
		}

		protected override string SelectSql(List<object> args)
		{
			return "SELECT [ID], [HQID], [DepartmentID], [Code], [Name] FROM [Category]";
		}

		protected override string OrderBy
		{
			get { return "[Code]"; }
		}

		protected override borCategory CreateRow(DataRow row)
		{
			var record = new borCategory(Context);
			record.Load(row);
			return record;
		}

		public override void Delete(int ID)
		{
			var record = new borCategory(Context);
			// An ID that no longer reads deletes nothing, but its row still leaves the list.
			if (record.Read(ID))
				record.Delete();
			RemoveRow(ID);
		}
	}
}
