using System.Collections.Generic;

using MELDADEX.APP.Forms;
using MELDADEX.AR.DB;

namespace MELDADEX.APP.DB
{
	/// <summary>
	/// The view of a list object (IListObject.View): which of its rows the list shows. Holds the
	/// query with its fixed parameter, the conditions that the list form sets (CreateFilters, then
	/// CopySystemFilters), the system filters that the object itself always keeps, the extra
	/// filters made effective by ApplyFilters, and the most rows to read.
	/// </summary>
	public class rrTableView
	{
		rrFilterConditions conditions = new rrFilterConditions();
		List<rrFilterCondition> applied = new List<rrFilterCondition>();

		public rrTableView()
			: this(null)
		{
		}

		public rrTableView(rrTable table)
		{
			Query			= new rrTableQuery(table);
			SystemFilters	= new rrFilterConditions();
			Filters			= new List<rrFilterCondition>();
		}

		public rrTableQuery				Query			{ get; private set; }
		/// <summary>Conditions the list object always applies (set by its owner).</summary>
		public rrFilterConditions		SystemFilters	{ get; private set; }
		/// <summary>Extra conditions; they take effect at ApplyFilters.</summary>
		public List<rrFilterCondition>	Filters			{ get; private set; }
		/// <summary>The most rows a load reads; 0 reads all.</summary>
		public int						MaxRecords		{ get; set; }
		/// <summary>The date column that the list's period filter acts on.</summary>
		public string					FilterColumn	{ get; set; }

		public rrFilterConditions CreateFilters()
		{
			return new rrFilterConditions();
		}

		/// <summary>
		/// Makes the given conditions the view's own, with the system filters added to them, so
		/// that rebuilding the form's conditions never drops those.
		/// </summary>
		public void CopySystemFilters(rrFilterConditions filters)
		{
			filters.AddRange(SystemFilters);
			conditions = filters;
		}

		public void ApplyFilters()
		{
			applied = new List<rrFilterCondition>(Filters);
		}

		/// <summary>
		/// Wraps the list object's SELECT so that it returns the rows of this view:
		/// "SELECT * FROM (sql) AS v WHERE ... LIMIT n". The values of sql itself must already be
		/// in args (as @p0, @p1, ...); the view's values follow them.
		/// </summary>
		public string Select(string sql, List<object> args)
		{
			var parts = new List<string>();
			string where = Query.Where(args);
			if (where.Length > 0) parts.Add(where);
			if (conditions.Count == 0 && SystemFilters.Count > 0)
				conditions.AddRange(SystemFilters);
			where = conditions.ToSql(args);
			if (where.Length > 0) parts.Add(where);
			foreach (rrFilterCondition filter in applied)
				parts.Add(filter.ToSql(args));

			if (parts.Count == 0 && MaxRecords <= 0) return sql;

			string select = "SELECT * FROM (" + sql + ") AS v";
			if (parts.Count > 0) select += " WHERE " + string.Join(" AND ", parts);
			if (MaxRecords > 0) select += " LIMIT " + MaxRecords;
			return select;
		}
	}
}
