namespace MELDADEX.APP.Common
{
	/// <summary>The columns that every setup list (lookup table) has.</summary>
	public class rhSysLookup
	{
		public static class Field
		{
			public const string ID			= "ID";
			public const string Code		= "Code";
			public const string Name		= "Name";
			public const string Inactive	= "Inactive";
		}
	}
}
