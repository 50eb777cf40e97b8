namespace MELDADEX.AR.Common
{
	/// <summary>
	/// The ledger table (the entries of the accounts, with what is still open of each) and the
	/// texts of its option fields.
	/// </summary>
	public static class rhAccountLedger
	{
		public static string TableName { get { return "AR_Ledger"; } }

		/// <summary>The texts of an option field as option strings (the form FormOptionText and OptionText read).</summary>
		public static class Option
		{
			public static string LedgerType(bool list) { return "Charge=Charge|Payment=Payment|Adjustment=Adjustment|FinanceCharge=Finance Charge"; }
			public static string DocumentType(bool list) { return "None= |Invoice=Invoice|Order=Order|Payment=Payment|Transfer=Transfer"; }
			public static string LinkType(bool list) { return "None= |Customer=Customer|OtherInsured=Other Insured"; }
		}
	}
}
