namespace MELDADEX.AR.Common
{
	/// <summary>The columns that every record has.</summary>
	public class rhSysRecord
	{
		public static class Field
		{
			public const string ID			= "ID";
			public const string LastUpdated	= "LastUpdated";
		}
	}
}
