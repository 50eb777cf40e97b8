using System;

using MELDADEX.AR.DB;

namespace MELDADEX.APP.DB
{
	/// <summary>
	/// A store transaction record written for a POS posting on account (aoTransaction posts it and
	/// sets its ID).
	/// </summary>
	[Serializable]
	public class dorTransaction
	{
		public int ID { get; set; }
		public int UserID { get; set; }
		public DateTime PostingDate { get; set; }
		public int CustomerID { get; set; }
		public int OrderID { get; set; }
		public TransactionDocType DocumentType { get; set; }
		public int DocumentID { get; set; }
		public decimal Amount { get; set; }
		public decimal Balance { get; set; }
		public int BatchNumber { get; set; }
		public int CashierID { get; set; }
		public int TenderID { get; set; }
		public int ReceivableID { get; set; }
		public string Reference { get; set; }
	}
}
