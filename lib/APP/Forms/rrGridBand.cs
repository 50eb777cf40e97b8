using System.Collections.Generic;

namespace MELDADEX.APP.Forms
{
	/// <summary>
	/// The columns of one band of a list layout, in the order given unless a position is given.
	/// </summary>
	public class rrGridBand
	{
		readonly List<rrGridColumn> columns = new List<rrGridColumn>();

		public IList<rrGridColumn> Columns
		{
			get { return columns; }
		}

		public rrGridColumn AddColumn(rrGridColumn column)
		{
			columns.Add(column);
			return column;
		}

		public rrGridColumn AddColumn(string key, int width, bool visible, bool editable)
		{
			return AddColumn(new rrGridColumn(key, columns.Count, width, visible, editable, false));
		}

		public rrGridColumn AddColumn(string key, int width, bool visible, bool editable, bool locked)
		{
			return AddColumn(new rrGridColumn(key, columns.Count, width, visible, editable, locked));
		}

		public rrGridColumn this[string key]
		{
			get
			{
				foreach (rrGridColumn column in columns)
					if (column.Key == key) return column;
				return null;
			}
		}
	}
}
