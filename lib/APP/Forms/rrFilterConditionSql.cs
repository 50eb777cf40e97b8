using System.Collections.Generic;

namespace MELDADEX.APP.Forms
{
	/// <summary>
	/// A filter condition given as SQL text with its values; the text names them @0, @1, ... in
	/// the order given, and ToSql renumbers them after the parameters already in use.
	/// </summary>
	public class rrFilterConditionSql
	{
		public rrFilterConditionSql(string sql, params object[] values)
		{
			Sql		= sql;
			Values	= values ?? new object[0];
		}

		public string	Sql		{ get; private set; }
		public object[]	Values	{ get; private set; }

		public string ToSql(List<object> args)
		{
			string sql = Sql;
			// Highest first, so that @1 does not replace the start of @10.
			for (int i = Values.Length - 1; i >= 0; i--)
				sql = sql.Replace("@" + i, "@p" + (args.Count + i));
			args.AddRange(Values);
			return "(" + sql + ")";
		}
	}
}
