using System;

namespace MELDADEX.APP.DB
{
	/// <summary>
	/// One payment of a POS request: an instalment of a charge (DueDate, Reference, Description,
	/// Amount) or, for a payment, the amount to apply to the ledger entry LedgerEntryID.
	/// </summary>
	[Serializable]
	public class PaymentProfile
	{
		public int LedgerEntryID { get; set; }
		public DateTime? DueDate { get; set; }
		public string Reference { get; set; }
		public string Description { get; set; }
		public decimal Amount { get; set; }
	}
}
