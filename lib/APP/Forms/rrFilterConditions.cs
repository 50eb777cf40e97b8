using System.Collections.Generic;

using MELDADEX.AR.DB;

namespace MELDADEX.APP.Forms
{
	/// <summary>
	/// A set of filter conditions that all must hold (a list view's filter, a query's conditions).
	/// </summary>
	public class rrFilterConditions : List<rrFilterCondition>
	{
		public rrFilterCondition AddFilter(string column)
		{
			var condition = new rrFilterCondition(column);
			Add(condition);
			return condition;
		}

		public rrFilterCondition AddFilter(string column, string op, object value)
		{
			var condition = new rrFilterCondition(column, op, value);
			Add(condition);
			return condition;
		}

		/// <summary>
		/// The conditions joined with AND, "" when there are none; their values are added to args.
		/// </summary>
		public string ToSql(List<object> args)
		{
			var parts = new List<string>();
			foreach (rrFilterCondition condition in this)
				parts.Add(condition.ToSql(args));
			return string.Join(" AND ", parts);
		}
	}
}
