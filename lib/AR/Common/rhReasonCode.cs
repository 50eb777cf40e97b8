namespace MELDADEX.AR.Common
{
	/// <summary>The reason code table, and the option texts of its type.</summary>
	public class rhReasonCode
	{
		public const string TableName = "AR_ReasonCode";

		public static class Field
		{
			public const string Type = "Type";
		}

		public static class Option
		{
			/// <summary>The ReasonCodeTypeEnum items ("value=text|..."), with the blank type first if asked.</summary>
			public static string Type(bool showBlank)
			{
				string items = "Adjustment=Adjustment|Hold=Hold|Reversal=Reversal|Unapply=Unapply";
				return showBlank ? "Blank= |" + items : items;
			}
		}
	}
}
