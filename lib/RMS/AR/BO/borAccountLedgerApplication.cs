using System;

using MELDADEX.APP.Common;
using MELDADEX.AR.DB;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>
	/// An application of a ledger entry: the detail (ID) that applied part of it to another entry
	/// (LedgerEntryID), with that entry's data.
	/// </summary>
	public class borAccountLedgerApplication : IRecord
	{
		public int ID { get; set; }
		public int LedgerEntryID { get; set; }
		public DateTime ApplicationDate { get; set; }
		public string ApplicationReference { get; set; }
		/// <summary>The amount applied, as it changed the listed entry's balance.</summary>
		public decimal Amount { get; set; }
		public DateTime PostingDate { get; set; }
		public DateTime? DueDate { get; set; }
		public AccountLedgerType LedgerType { get; set; }
		public int CurrencyID { get; set; }
		public bool Open { get; set; }
		public DateTime? ClosingDate { get; set; }
		public AccountDocumentType DocumentType { get; set; }
		public int DocumentID { get; set; }
		public string Reference { get; set; }
		public string Description { get; set; }
		public int ReasonID { get; set; }
	}
}
