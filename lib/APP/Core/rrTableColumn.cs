using MELDADEX.RMS.Forms;

namespace MELDADEX.APP.Core
{
	/// <summary>
	/// A column of a table that a list or a filter works on: its SQL name, the caption shown for
	/// it and the kind of value it holds.
	/// </summary>
	public class rrTableColumn
	{
		public rrTableColumn(string name, string caption, rrTableColumnType type)
		{
			Name	= name;
			Caption	= string.IsNullOrEmpty(caption) ? name : caption;
			Type	= type;
		}

		public string				Name	{ get; private set; }
		public string				Caption	{ get; private set; }
		public rrTableColumnType	Type	{ get; private set; }
		/// <summary>The SQL name of the table the column belongs to (set by its rrTable).</summary>
		public string				Table	{ get; set; }

		/// <summary>A text typed by the user as a value of this column (null when it is none).</summary>
		public object Parse(string text)
		{
			if (text == null) return null;
			text = text.Trim();
			if (text.Length == 0) return null;
			switch (Type)
			{
				case rrTableColumnType.Integer:	return System.Convert.ToInt32(text);
				case rrTableColumnType.Decimal:	return System.Convert.ToDecimal(text);
				case rrTableColumnType.Date:	return System.Convert.ToDateTime(text);
				case rrTableColumnType.Boolean:	return text == "1" || string.Equals(text, "true", System.StringComparison.OrdinalIgnoreCase) || string.Equals(text, "yes", System.StringComparison.OrdinalIgnoreCase);
				default:						return text;
			}
		}

		public override string ToString()
		{
			return Caption;
		}
	}
}
