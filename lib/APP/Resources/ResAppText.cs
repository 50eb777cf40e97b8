namespace MELDADEX.APP.Resources
{
	/// <summary>The application's composed messages.</summary>
	public static class ResAppText
	{
		/// <summary>"The value x of field f in table t is not valid."</summary>
		public static string ValueInvalid(object table, object field, object value)
		{
			return string.Format("The value \"{2}\" of {1} ({0}) is not valid.", table, field, value);
		}

		public static string ErrorReportData()
		{
			return "There is no data for the report.";
		}

		public static string QuestionCancel()
		{
			return "Do you want to cancel?";
		}

		public static string MessageCancelling()
		{
			return "Cancelling...";
		}
	}
}
