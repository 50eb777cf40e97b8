namespace MELDADEX.APP.Common
{
	/// <summary>The number series table: a prefix, the count of digits and the last number used.</summary>
	public class rhNumberSeries
	{
		public const string TableName = "NumberSeries";

		public static class Field
		{
			public const string Prefix		= "Prefix";
			public const string NoOfDigit	= "NoOfDigit";
			public const string LastUsed	= "LastUsed";
		}
	}
}
