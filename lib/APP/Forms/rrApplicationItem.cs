using System.Drawing;

namespace MELDADEX.APP.Forms
{
	/// <summary>
	/// One menu entry of a module application: the key that ModuleContext.Execute runs, what it
	/// opens, its caption, its group and image, and whether the user may use it.
	/// </summary>
	public class rrApplicationItem
	{
		public rrApplicationItem(string key, rrAppItemType type, string title, string group)
			: this(key, type, title, group, null, null)
		{
		}

		public rrApplicationItem(string key, rrAppItemType type, string title, string group, string description, Image image)
		{
			this.Key = key;
			this.Type = type;
			this.Title = title;
			this.Group = group;
			this.Description = description;
			this.Image = image;
			this.Enabled = true;
		}

		public string Key { get; private set; }

		public rrAppItemType Type { get; private set; }

		public string Title { get; private set; }

		public string Group { get; private set; }

		public string Description { get; private set; }

		public Image Image { get; private set; }

		public bool Enabled { get; set; }

		public override string ToString()
		{
			return this.Title;
		}
	}
}
