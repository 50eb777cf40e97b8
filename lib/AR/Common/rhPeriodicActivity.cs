namespace MELDADEX.AR.Common
{
	/// <summary>
	/// The periodic activities (closing a billing cycle, printing statements): the texts of their
	/// option fields.
	/// </summary>
	public static class rhPeriodicActivity
	{
		/// <summary>The texts of an option field, as option strings (the form FormOptionText and OptionText read).</summary>
		public static class Option
		{
			/// <summary>Which accounts an activity takes: all (0), those of the standard filter (1) or of the advanced filter (2).</summary>
			public static string FilterType { get { return "All Accounts|Standard Filter|Advanced Filter"; } }

			/// <summary>The print dialog's choices of StatementPrintMode.</summary>
			public static string StatementMode { get { return "StatementDate=Statement Date|StatementDateInterval=Date Interval|StatementNumber=Statement Number"; } }
		}
	}
}
