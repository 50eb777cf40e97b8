using System;
using System.Collections.Generic;

using MELDADEX.APP.Core;

namespace MELDADEX.APP.DB
{
	/// <summary>
	/// A table that a query and the filter controls work on: its SQL name and the columns a user
	/// may filter by, found by name (table["GroupID"]).
	/// </summary>
	public class rrTable
	{
		readonly List<rrTableColumn> columns = new List<rrTableColumn>();

		public rrTable(string name, string caption, params rrTableColumn[] columns)
		{
			Name	= name;
			Caption	= caption;
			this.columns.AddRange(columns);
			foreach (rrTableColumn column in columns) column.Table = name;
		}

		public string Name		{ get; private set; }
		public string Caption	{ get; private set; }

		public IList<rrTableColumn> Columns
		{
			get { return columns.AsReadOnly(); }
		}

		public rrTableColumn this[string name]
		{
			get
			{
				foreach (rrTableColumn column in columns)
					if (string.Equals(column.Name, name, StringComparison.OrdinalIgnoreCase)) return column;
				throw new ArgumentException("Unknown column " + name + " of " + Name, "name");
			}
		}
	}
}
