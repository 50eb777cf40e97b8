namespace MELDADEX.APP.Forms
{
	/// <summary>
	/// One access rule: a right key under an application number (e.g. 110 "10.80.04"), with
	/// the text that names it in the rights editor and in "access denied" messages.
	/// </summary>
	public class rrAccessRule
	{
		public rrAccessRule(int number, string key, string title)
		{
			this.Number = number;
			this.Key = key;
			this.Title = title;
		}

		public int Number { get; private set; }

		public string Key { get; private set; }

		public string Title { get; private set; }

		/// <summary>The right as the session's right lists write it: "number:key".</summary>
		public string Right
		{
			get { return this.Number + ":" + this.Key; }
		}

		public override string ToString()
		{
			return this.Key + " " + this.Title;
		}
	}
}
