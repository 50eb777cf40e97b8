namespace MELDADEX.AR.Common
{
	/// <summary>The payment terms table, and the option texts of its due-date type.</summary>
	public class rhPaymentTerms
	{
		public const string TableName = "AR_PaymentTerms";

		public static class Field
		{
			public const string DateDueType		= "DateDueType";
			public const string GracePeriod		= "GracePeriod";
			public const string MinimumPayment	= "MinimumPayment";
		}

		public static class Option
		{
			/// <summary>The PaymentTermsDateDue items ("value=text|..."), with a blank item first if asked.</summary>
			public static string DateDueType(bool ShowBlankOption)
			{
				string items = "Closing=Closing date|Invoice=Invoice date";
				return ShowBlankOption ? "-1= |" + items : items;
			}
		}
	}
}
