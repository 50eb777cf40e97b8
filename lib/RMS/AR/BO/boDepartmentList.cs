/*
 * Lists the store's departments from the Department table in code order, loading each data row
 * into a department record, and deletes one through its record.
 */
using System.Collections.Generic;
using System.Data;

using MELDADEX.APP.BO;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// The store's departments (HQID, ID, Code, Name).
	/// </summary>
	public class boDepartmentList : boListBase<borDepartment>
	{
		public boDepartmentList(BusinessContext context)
			: base(context)
		{
		}

		protected override string SelectSql(List<object> args)
		{
			return "SELECT [ID], [HQID], [Code], [Name] FROM [Department]";
		}

		protected override string OrderBy
		{
			get { return "[Code]"; }
		}

		protected override borDepartment CreateRow(DataRow row)
		{
			var record = new borDepartment(Context);
			record.Load(row);
			return record;
		}

		public override void Delete(int ID)
		{
			var record = new borDepartment(Context);
			// When the record cannot be read nothing is deleted, yet the row still leaves the
			// list.
			if (record.Read(ID))
				record.Delete();
			RemoveRow(ID);
		}
	}
}
