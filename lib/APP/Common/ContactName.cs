namespace MELDADEX.APP.Common
{
	/// <summary>
	/// The parts of a person's name (IContact.DetailName), as the name editor shows them.
	/// </summary>
	public class ContactName
	{
		public string Title		{ get; set; }
		public string First		{ get; set; }
		public string Middle	{ get; set; }
		public string Last		{ get; set; }
		public string Suffix	{ get; set; }

		/// <summary>The parts that are given, joined by spaces: "Mr John A Smith Jr".</summary>
		public string FullName
		{
			get
			{
				var parts = new System.Collections.Generic.List<string>();
				foreach (string part in new[] { Title, First, Middle, Last, Suffix })
					if (!string.IsNullOrWhiteSpace(part)) parts.Add(part.Trim());
				return string.Join(" ", parts);
			}
		}

		public ContactName Clone()
		{
			return (ContactName)MemberwiseClone();
		}

		public override string ToString()
		{
			return FullName;
		}
	}
}
