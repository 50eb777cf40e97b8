using MELDADEX.APP.Common;

namespace MELDADEX.APP.BO
{
	/// <summary>A row of a lookup dictionary (lo*): its ID, code and name.</summary>
	public class lorBase : IRecord
	{
		/// <summary>The column names of a lookup row (ValueMember, DisplayMember, grid keys).</summary>
		public static class Field
		{
			public const string ID			= "ID";
			public const string Code		= "Code";
			public const string Name		= "Name";
			public const string Inactive	= "Inactive";
		}

		public lorBase()
		{
			Code	= string.Empty;
			Name	= string.Empty;
		}

		public int		ID			{ get; internal set; }
		public string	Code		{ get; internal set; }
		public string	Name		{ get; internal set; }
		public bool		Inactive	{ get; internal set; }

		public override string ToString()
		{
			return Code;
		}
	}
}
