using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

using MELDADEX.APP.Common;
using MELDADEX.APP.DB;

namespace MELDADEX.APP.BO
{
	/// <summary>
	/// A list object (bo*List) as the list forms use it (IListObject): Load reads the rows that
	/// the View lets through into List, one row object per row of SelectSql.
	/// </summary>
	public abstract class boListBase<T> : boBase, IListObject where T : class, IRecord
	{
		readonly BindingList<T> list = new BindingList<T>();

		protected boListBase(BusinessContext context)
			: this(context, null)
		{
		}

		/// <summary>table: the columns that the filter controls offer (may be null).</summary>
		protected boListBase(BusinessContext context, rrTable table)
			: base(context)
		{
			View = new rrTableView(table);
		}

		public rrTableView View { get; private set; }

		public BindingList<T> List
		{
			get { return list; }
		}

		IBindingList IListObject.List
		{
			get { return list; }
		}

		/// <summary>The SELECT of all the list's rows; its own values go into args (@p0, ...).</summary>
		protected abstract string SelectSql(List<object> args);

		/// <summary>The columns the rows are sorted by ("[Code]"), or null.</summary>
		protected virtual string OrderBy
		{
			get { return null; }
		}

		protected abstract T CreateRow(DataRow row);

		public virtual void Load()
		{
			var args = new List<object>();
			string sql = View.Select(SelectSql(args), args);
			if (!string.IsNullOrEmpty(OrderBy))
				sql = "SELECT * FROM (" + sql + ") AS o ORDER BY " + OrderBy;
			DataTable table = DB.Query(sql, args.ToArray());

			list.RaiseListChangedEvents = false;
			list.Clear();
			foreach (DataRow row in table.Rows)
				list.Add(CreateRow(row));
			list.RaiseListChangedEvents = true;
			list.ResetBindings();
		}

		public abstract void Delete(int ID);

		/// <summary>Takes the row of this ID out of List (after it was deleted).</summary>
		protected void RemoveRow(int ID)
		{
			for (int i = list.Count - 1; i >= 0; i--)
				if (list[i].ID == ID) list.RemoveAt(i);
		}
	}
}
