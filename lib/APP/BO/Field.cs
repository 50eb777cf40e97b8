namespace MELDADEX.APP.BO
{
	/// <summary>
	/// Field names of the ledger rows that the journal screens show: the constants are the column
	/// keys of the payment lines; the properties are the captions of the application grid.
	/// </summary>
	public static class Field
	{
		public const string Amount = "Amount";
		public const string AmountPCT = "AmountPCT";
		public const string Description = "Description";
		public const string DueDate = "DueDate";
		public const string Reference = "Reference";

		public static string PostingDate { get { return "Posting Date"; } }
		public static string LedgerType { get { return "Type"; } }
		public static string CurrencyID { get { return "Currency"; } }
		public static string Balance { get { return "Balance"; } }
		public static string DocumentType { get { return "Document Type"; } }
		public static string CustomerID { get { return "Customer"; } }
		public static string StoreID { get { return "Store"; } }
		public static string ReasonID { get { return "Reason"; } }
		public static string HoldReasonID { get { return "Hold Reason"; } }
		public static string UndoReasonID { get { return "Undo Reason"; } }
	}
}
