namespace MELDADEX.APP.Forms
{
	/// <summary>
	/// A column of a list layout: the row property it shows (Key), its place and width, whether it
	/// shows at first, whether it holds text the user types (editable: the fast search and
	/// FindByKey look into those columns; the forms set the cells' activation themselves), and
	/// whether it stays fixed at the left when the user scrolls.
	/// </summary>
	public class rrGridColumn
	{
		public rrGridColumn(string key, int position, int width)
			: this(key, position, width, true, false, false)
		{
		}

		public rrGridColumn(string key, int position, int width, bool visible, bool editable)
			: this(key, position, width, visible, editable, false)
		{
		}

		public rrGridColumn(string key, int position, int width, bool visible, bool editable, bool locked)
		{
			Key			= key;
			Position	= position;
			Width		= width;
			Visible		= visible;
			Editable	= editable;
			Locked		= locked;
		}

		public string	Key			{ get; private set; }
		public int		Position	{ get; set; }
		public int		Width		{ get; set; }
		public bool		Visible		{ get; set; }
		public bool		Editable	{ get; set; }
		public bool		Locked		{ get; set; }
	}
}
