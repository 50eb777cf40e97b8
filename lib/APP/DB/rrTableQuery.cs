using System;
using System.Collections.Generic;

using MELDADEX.APP.Forms;

namespace MELDADEX.APP.DB
{
	/// <summary>
	/// A query over a table: the fixed parameter its owner sets ("StoreID:12", several joined by
	/// ';') and the conditions that the filter controls write into it (RrStdFilter.Apply,
	/// RrAdvFilter.Apply).
	/// </summary>
	public class rrTableQuery
	{
		public rrTableQuery(rrTable table)
		{
			Table	= table;
			Filters	= new rrFilterConditions();
			SqlFilters = new List<rrFilterConditionSql>();
		}

		public rrTable				Table		{ get; private set; }
		public string				Parameter	{ get; set; }
		public rrFilterConditions	Filters		{ get; private set; }
		public List<rrFilterConditionSql> SqlFilters { get; private set; }

		/// <summary>
		/// The query's conditions as SQL joined with AND ("" when there are none); their values
		/// are added to args.
		/// </summary>
		public string Where(List<object> args)
		{
			var parts = new List<string>();
			if (!string.IsNullOrEmpty(Parameter))
			{
				foreach (string item in Parameter.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
				{
					int colon = item.IndexOf(':');
					if (colon <= 0) continue;
					parts.Add("[" + item.Substring(0, colon).Trim() + "] = @p" + args.Count);
					args.Add(item.Substring(colon + 1).Trim());
				}
			}
			string filters = Filters.ToSql(args);
			if (filters.Length > 0) parts.Add(filters);
			foreach (rrFilterConditionSql sql in SqlFilters)
				parts.Add(sql.ToSql(args));
			return string.Join(" AND ", parts);
		}

		/// <summary>
		/// Wraps a SELECT so that only the rows that the query lets through are returned:
		/// "SELECT * FROM (sql) AS q WHERE ...". The values of sql itself must already be in args.
		/// </summary>
		public string Select(string sql, List<object> args)
		{
			string where = Where(args);
			return where.Length == 0 ? sql : "SELECT * FROM (" + sql + ") AS q WHERE " + where;
		}
	}
}
