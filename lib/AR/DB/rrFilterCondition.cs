using System;
using System.Collections.Generic;

using MELDADEX.APP.Core;
using MELDADEX.APP.DB;

namespace MELDADEX.AR.DB
{
	/// <summary>
	/// One condition of a list filter: column, operator and value, optionally negated. It writes
	/// itself as SQL with its value as a parameter.
	/// </summary>
	public class rrFilterCondition
	{
		public rrFilterCondition(string column)
			: this(column, rrFilterComparisionOperator.Equal, null)
		{
		}

		public rrFilterCondition(string column, string op, object value)
		{
			Column		= column;
			Operator	= op;
			Value		= value;
		}

		public rrFilterCondition(rrTableColumn column, string op, object value)
			: this(column.Name, op, value)
		{
		}

		public string	Column		{ get; set; }
		public string	Operator	{ get; set; }
		public object	Value		{ get; set; }
		public bool		LogicalNot	{ get; set; }

		/// <summary>
		/// The condition as SQL, e.g. "[Status] &lt;&gt; @p2"; its value is added to args, whose
		/// count gives the parameter's number.
		/// </summary>
		public string ToSql(List<object> args)
		{
			string sql;
			if (Operator == rrFilterComparisionOperator.IsNull)
			{
				sql = "[" + Column + "] IS NULL";
			}
			else
			{
				object value = Value;
				if (value is Enum) value = Convert.ToInt32(value);
				if (value == null)
				{
					sql = Operator == rrFilterComparisionOperator.NotEquals ? "[" + Column + "] IS NOT NULL" : "[" + Column + "] IS NULL";
				}
				else
				{
					sql = "[" + Column + "] " + Operator + " @p" + args.Count;
					args.Add(value);
				}
			}
			return LogicalNot ? "NOT (" + sql + ")" : sql;
		}
	}
}
