namespace MELDADEX.AR.Common
{
	/// <summary>
	/// The ledger detail table (every amount that made up or changed an entry) and the texts of
	/// its option fields.
	/// </summary>
	public static class rhAccountLedgerDetail
	{
		public static string TableName { get { return "AR_LedgerDetail"; } }

		/// <summary>The texts of an option field, as option strings (the form FormOptionText and OptionText read).</summary>
		public static class Option
		{
			public static string DetailType(bool list) { return "Initial=Initial Entry|Application=Application|Unapply=Unapply|Undo=Undo"; }
		}
	}
}
