using System;
using System.Collections.Generic;

using MELDADEX.APP.DB;
using MELDADEX.AR.DB;

namespace MELDADEX.AR.AddIn
{
	/// <summary>
	/// A request of the POS: a payment on account (DocumentType 0) or a sale or order charged to an
	/// account (1 invoice, 2 order). Amounts are as the POS sees them; the GUID names the pending
	/// batch that PostTransaction posts.
	/// </summary>
	[Serializable]
	public class recAccountRequest
	{
		public recAccountRequest()
		{
			Payments = new List<PaymentProfile>();
		}

		public string GUID { get; set; }
		/// <summary>The store customer (0: look it up).</summary>
		public int CustomerID { get; set; }
		public int DocumentType { get; set; }
		public int DocumentID { get; set; }
		public string DocumentNo { get; set; }
		public int OrderID { get; set; }
		public bool POSV3 { get; set; }
		public DateTime? PostingDate { get; set; }
		public DateTime? DueDate { get; set; }
		public decimal Amount { get; set; }
		public decimal Balance { get; set; }
		public string Reference { get; set; }
		public string Description { get; set; }
		public int BatchNumber { get; set; }
		public int CashierID { get; set; }
		public int TenderID { get; set; }
		public int ReceivableID { get; set; }
		/// <summary>An AccountApplicationMethod value.</summary>
		public byte ApplyMethod { get; set; }
		public PaymentProfileType PaymentProfileType { get; set; }
		public List<PaymentProfile> Payments { get; set; }
	}
}
